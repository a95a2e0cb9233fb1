/*
 * Resolves which assignment metadata applies to an entity kind and carries one assignment row; it
 * also holds an auto-report record with its detail lines. A fixed set of static AssignmentType
 * instances, each pairing an object type name with a table, a sequence column and a stored
 * procedure name, is built once. The constructors pick one of them directly, by exact System.Type
 * match, or by the suffix of a type name, and ObjectType exposes the choice. Only Assignment's
 * nine public properties are serialized, not the chosen AssignmentType. AutoReport writes its
 * scalars and then its detail list, with each ARDetail writing its own four fields.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Assignment : IServiceData
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public int Sort { get; set; }
        public bool Inherited { get; set; }
        public bool Assigned { get; set; }
        public int OrgID { get; set; }
        public bool Excluded { get; set; }
        public int ParentID { get; set; }

        /// <summary>
        /// Null after the parameterless constructor. It is otherwise one of the shared static
        /// instances below, so changing its public fields changes them for every Assignment of that
        /// kind. It is not written by Serialize.
        /// </summary>
        protected AssignmentType _type;
        /// <summary>
        /// Yields the chosen type's object name, or an empty string when no type was chosen (for
        /// example after the parameterless constructor or Deserialize).
        /// </summary>
        public string ObjectType
        {
            get
            {
                if (_type != null)
                    return _type.objectType;
                else
                    return "";
            }
        }
        /// <summary>
        /// Created once when the class is first used. Constructor arguments are, in order: object
        /// type name, assignment table, sequence column, stored procedure name.
        /// </summary>
        static readonly protected AssignmentType Supplier = new AssignmentType("Supplier", "supplier_assignment", "supplier_seq", "usp_Supplier_GetAssignment");
        static readonly protected AssignmentType InventoryItem = new AssignmentType("InventoryItem", "inventory_item_assignment", "item_seq", "usp_InventoryItem_GetAssignment");
        static readonly protected AssignmentType MenuItem = new AssignmentType("MenuItem", "menu_item_assignment", "mi_seq", "usp_MenuItem_GetAssignment");
        static readonly protected AssignmentType SupplierItem = new AssignmentType("SupplierItem", "supplier_item_assignment", "supplier_item_seq", "usp_SupplierItem_GetAssignment");
        static readonly protected AssignmentType Employee = new AssignmentType("Employee", "employee_assignment", "ea_emp_seq", "usp_employee_GetAssignment");
        static readonly protected AssignmentType PriceEvent = new AssignmentType("PriceEvent", "price_event_assignment", "price_event_seq", "usp_PriceEvent_GetAssignment");
        static readonly protected AssignmentType Contest = new AssignmentType("Contest", "contest_assignment", "contest_seq" , "usp_Contest_GetAssignment");
        static readonly protected AssignmentType ServiceCharge = new AssignmentType("ServiceCharge", "service_charge_assignment", "service_charge_seq", "usp_ServiceCharge_GetAssignment");
        static readonly protected AssignmentType Reason = new AssignmentType("Reason", "reason_assignment", "reason_seq", " usp_Reason_GetAssignment");
        static readonly protected AssignmentType POSMessaging = new AssignmentType("POSMessaging", "emp_message_assignment", "message_seq", "usp_POSmessage_assignment");
        static readonly protected AssignmentType PreShiftCommunication = new AssignmentType("PreShiftCommunication", "emp_pre_shift_com_assignment", "com_seq", "usp_empPreShiftCom_assignment");
        static readonly protected AssignmentType Certification = new AssignmentType("Certification", "employee_certification_assignment", "cert_seq", "usp_EmployeeCertification_GetAssignment");
        static readonly protected AssignmentType TenderButton = new AssignmentType("TenderButton", "tender_button_assignment", "tender_button_seq", "usp_TenderButton_GetAssignment");
        static readonly protected AssignmentType Discount = new AssignmentType("Discount", "discount_assignment", "da_di_seq", "usp_Discount_GetAssignment");
        static readonly protected AssignmentType WaitlistReason = new AssignmentType("WaitlistReason", "waitlist_reason_assignment", "waitlist_reason_seq", "usp_WaitlistReason_GetAssignment");
        static readonly protected AssignmentType WaitlistOccasion = new AssignmentType("WaitlistOccasion", "waitlist_occasion_assignment", "occasion_seq", "usp_WaitlistOccasion_GetAssignment");
        static readonly protected AssignmentType Checklist = new AssignmentType("Checklist", "checklist_assignment", "checklist_seq", "usp_Checklist_GetAssignment");
        static readonly protected AssignmentType MenuEvent = new AssignmentType("MenuEvent", "menu_event_assignment", "menu_event_seq", "usp_MenuEvent_GetAssignment");

        /// <summary>
        /// Metadata describing where one kind of assignment is stored; its four public fields are
        /// mutable and shared through the static instances above.
        /// </summary>
        public class AssignmentType : IServiceData
        {
            public string objectType;
            public string tableName;
            public string seqField;
            public string storedProcedure;

            /// <summary>
            /// storedProcedure is not assigned here and stays null until Deserialize sets all four
            /// fields.
            /// </summary>
            public AssignmentType()
            {
                objectType = "";
                tableName = "";
                seqField = "";
            }

            public AssignmentType(string objectType, string tableName, string seqField, string storedProcedure)
            {
                this.objectType = objectType;
                this.tableName = tableName;
                this.seqField = seqField;
                this.storedProcedure = storedProcedure;
            }

            /// <summary>
            /// Writes the four strings in constructor-argument order; Deserialize reads them back
            /// in the same order.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteString(objectType);
                serializer.WriteString(tableName);
                serializer.WriteString(seqField);
                serializer.WriteString(storedProcedure);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                objectType = serializer.ReadString(buffer);
                tableName = serializer.ReadString(buffer);
                seqField = serializer.ReadString(buffer);
                storedProcedure = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// Sets every property to a neutral value but leaves _type null, so ObjectType returns an
        /// empty string.
        /// </summary>
        public Assignment()
        {
            ID = 0;
            Name = "";
            Type = "";
            Sort = 0;
            Inherited = false;
            Assigned = false;
            OrgID = 0;
            Excluded = false;
            ParentID = 0;
        }

        /// <summary>
        /// Stores the given instance as is, even null. Name, Type and the other properties keep
        /// language defaults (null strings, zeros, false) instead of the empty strings set by the
        /// parameterless constructor.
        /// </summary>
        public Assignment(AssignmentType AType)
        {
            _type = AType;
        }
        /// <summary>
        /// Exact Type lookup; an unlisted type throws before the object is usable.
        /// </summary>
        public Assignment(Type OType)
        {
            _type = getAssignmentType(OType);
        }

        /// <summary>
        /// Suffix-based lookup on a name; it throws for a name that matches no listed suffix.
        /// </summary>
        public Assignment(string OTypeName)
        {
            _type = getAssignmentType(OTypeName);
        }

        /// <summary>
        /// Compares with ==, so only the exact type matches; a subclass of Supplier falls through
        /// and throws. Inside typeof each name resolves to the class, while in the return statement
        /// the same name resolves to the static field. A null argument fails every comparison and
        /// then throws NullReferenceException on type.ToString().
        /// </summary>
        public static AssignmentType getAssignmentType(Type type)
        {
            if (type == typeof(Supplier))
            {
                return Supplier;
            }
            else if (type == typeof(InventoryItem))
            {
                return InventoryItem;
            }
            else if (type == typeof(MenuItem))
            {
                return MenuItem;
            }
            else if (type == typeof(SupplierItem))
            {
                return SupplierItem;
            }
            else if (type == typeof(Employee))
            {
                return Employee;
            }
            else if (type == typeof(Tender.TenderButton))
            {
                return TenderButton;
            }
            else if (type == typeof(Discount))
            {
                return Discount;
            }
            else if (type == typeof(PriceEvent))
            {
                return PriceEvent;
            }
            else if (type == typeof(Contest))
            {
                return Contest;
            }
            else if (type == typeof(ServiceCharge))
            {
                return ServiceCharge;
            }
            else if (type == typeof(Reason))
            {
                return Reason;
            }
            else if (type == typeof(POSMessaging))
            {
                return POSMessaging;
            }
            else if (type == typeof(PreShiftCommunication))
            {
                return PreShiftCommunication;
            }
            else if (type == typeof(Certification))
            {
                return Certification;
            }
            else if (type == typeof(Waitlist.Reason))
            {
                return WaitlistReason;
            }
            else if (type == typeof(Waitlist.Occasion))
            {
                return WaitlistOccasion;
            }
            else if (type == typeof(Checklist))
            {
                return Checklist;
            }
            else if (type == typeof(MenuEvent))
            {
                return MenuEvent;
            }
            else
                throw new Exception("Type '" + type.ToString() + "' is not a defined assignment type.");
        }

        /// <summary>
        /// Uses case-sensitive suffix matching, so "ValbeTia.Supplier" and "MySupplier" both map to
        /// Supplier, while "supplier" throws. The first matching suffix wins, so a branch must come
        /// after any shorter suffix that would also match its names. A null TypeName throws
        /// NullReferenceException on the first EndsWith.
        /// </summary>
        protected AssignmentType getAssignmentType(string TypeName)
        {
            if (TypeName.EndsWith("Supplier"))
            {
                return Supplier;
            }
            else if (TypeName.EndsWith("InventoryItem"))
            {
                return InventoryItem; 
            }
            else if (TypeName.EndsWith("MenuItem"))
            {
                return MenuItem;
            }
            else if (TypeName.EndsWith("SupplierItem"))
            {
                return SupplierItem;
            }
            else if (TypeName.EndsWith("Employee"))
            {
                return Employee;
            }
            else if (TypeName.EndsWith("PriceEvent"))
            {
                return PriceEvent;
            }
            else if (TypeName.EndsWith("Contest"))
            {
                return Contest; 
            }
            else if (TypeName.EndsWith("ServiceCharge"))
            {
                return ServiceCharge;
            }
            else if (TypeName.EndsWith("Reason") && !TypeName.EndsWith("WaitlistReason"))
            {
                return Reason;
            }
            else if (TypeName.EndsWith("POSMessaging"))
            {
                return POSMessaging;
            }
            else if (TypeName.EndsWith("PreShiftCommunication"))
            {
                return PreShiftCommunication;
            }
            else if (TypeName.EndsWith("Certification"))
            {
                return Certification;
            }
            else if (TypeName.EndsWith("TenderButton"))
            {
                return TenderButton;
            }
            else if (TypeName.EndsWith("Discount"))
            {
                return Discount;
            }
            else if (TypeName.EndsWith("WaitlistReason"))
            {
                return WaitlistReason;
            }
            else if (TypeName.EndsWith("WaitlistOccasion"))
            {
                return WaitlistOccasion;
            }
            else if (TypeName.EndsWith("Checklist"))
            {
                return Checklist;
            }
            else if (TypeName.EndsWith("MenuEvent"))
            {
                return MenuEvent;
            }
            else
                throw new Exception("Type '" + TypeName + "' is not a defined assignment type.");
        }

		/// <summary>
		/// Writes the nine properties only; the selected AssignmentType is not part of the data, so
		/// a deserialized copy has no ObjectType.
		/// </summary>
		public void Serialize(IWSerializer serializer, Int16 dataVersion)
		{
			serializer.WriteInt32(ID);
			serializer.WriteString(Name);
			serializer.WriteString(Type);
			serializer.WriteInt32(Sort);
			serializer.WriteBool(Inherited);
			serializer.WriteBool(Assigned);
			serializer.WriteInt32(OrgID);
			serializer.WriteBool(Excluded);
			serializer.WriteInt32(ParentID);
		}

		/// <summary>
		/// Reads in the exact order of Serialize; reordering either side shifts every following
		/// value.
		/// </summary>
		public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
		{
			ID = serializer.ReadInt32(buffer);
			Name = serializer.ReadString(buffer);
			Type = serializer.ReadString(buffer);
			Sort = serializer.ReadInt32(buffer);
			Inherited = serializer.ReadBool(buffer);
			Assigned = serializer.ReadBool(buffer);
			OrgID = serializer.ReadInt32(buffer);
			Excluded = serializer.ReadBool(buffer);
			ParentID = serializer.ReadInt32(buffer);
		}
    }

    /// <summary>
    /// Report definition for a site with an ordered list of detail lines, serialized as four
    /// scalars followed by the list.
    /// </summary>
    public class AutoReport : IServiceData
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int SiteID { get; set; }
        public string Site { get; set; }
        public List<ARDetail> ARDetails { get; set; }

        public AutoReport()
        {
            ID = 0;
            Name = "";
            SiteID = 0;
            Site = "";
            // Starts with an empty list so a new report serializes zero details.
            ARDetails = new List<ARDetail>();
        }

        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteInt32(SiteID);
            serializer.WriteString(Site);

            // Passes dataVersion on, so each ARDetail.Serialize receives the same version.
            serializer.WriteList(ARDetails, dataVersion);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            SiteID = serializer.ReadInt32(buffer);
            Site = serializer.ReadString(buffer);

            // A fresh list replaces any existing one before ReadList fills it, so deserializing
            // into a reused object does not append to old details.
            ARDetails = new List<ARDetail>();
            serializer.ReadList(buffer, ARDetails);
        }

        public class ARDetail : IServiceData
        {
            public int ID { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Nothing here sorts by PrintOrder; the list is written and read back in its current
            /// order.
            /// </summary>
            public int PrintOrder { get; set; }
            public int ReportParamType { get; set; }

            public ARDetail()
            {
                ID = 0;
                Name = "";
                PrintOrder = 0;
                ReportParamType = 0;
            }

            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteInt32(PrintOrder);
                serializer.WriteInt32(ReportParamType);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                PrintOrder = serializer.ReadInt32(buffer);
                ReportParamType = serializer.ReadInt32(buffer);
            }
        }
    }
}

/*
 * Plain data types for suppliers, their items and item groups, states, countries and support
 * requests. Some of them also write themselves to, and read themselves from, a binary stream
 * through the IWSerializer passed in. Each Serialize emits values in a fixed order, and the
 * matching Deserialize reads them back in exactly that order from one buffer, so the two methods
 * must always change together or every later value is misread. SSupplierItem adds update fields to
 * SupplierItem and writes them ahead of the inherited ones. Supplier collects items, item groups
 * and assignments beside flags that mark edited parts and second copies of some lists; the
 * remaining classes only hold values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace ValbeTia
{
    //
    // Derived from SupplierItem with additional properties used during updating
    //
    public class SSupplierItem : SupplierItem, IServiceData
    {
        /// <summary>
        /// The first six values below extend the base item with update data. The constructor sets
        /// the text fields to empty, the Guid to Guid.Empty and both flags to false, so none of
        /// them is ever written as null by default.
        /// </summary>
        public string InventoryItem { get; set; }
        public string SupplierItemGroup { get; set; }
        public Guid SupplierItemGroupGUID { get; set; }
        public bool delete { get; set; }
        public bool changed { get; set; }
        /// <summary>
        /// ListIndex is not set by the constructor, so it starts at the int default of 0 and is
        /// written as 0 unless assigned.
        /// </summary>
        public int ListIndex { get; set; }

        public SSupplierItem()
        {
            this.InventoryItem = "";
            this.SupplierItemGroup = "";
            this.SupplierItemGroupGUID = Guid.Empty;
            this.delete = false;
            this.changed = false;
        }

        /// <summary>
        /// IServiceData is listed again on this class, so a call through that interface on an
        /// SSupplierItem reaches this method and not SupplierItem.Serialize. A call made through a
        /// SupplierItem-typed reference still reaches the base version, which writes only the
        /// inherited fields. The inherited values are written here by hand rather than by calling
        /// the base, so any change to the base layout must be copied here.
        /// </summary>
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            // The six update values go first, so a buffer written here cannot be read by
            // SupplierItem.Deserialize, which expects ID as its first value.
            serializer.WriteString(this.InventoryItem);
            serializer.WriteString(this.SupplierItemGroup);
            serializer.WriteGuid(this.SupplierItemGroupGUID);
            serializer.WriteBool(this.delete);
            serializer.WriteBool(this.changed);
            serializer.WriteInt32(this.ListIndex);
            // From here to the end, the order matches SupplierItem.Serialize value for value,
            // including ModifiedBy before CreatedBy. That order differs from the order in which
            // the properties are declared.
            serializer.WriteInt32(this.ID);
            serializer.WriteInt32(this.SupplierID);
            serializer.WriteString(this.Supplier);
            serializer.WriteInt32(this.GroupID);
            serializer.WriteInt32(this.ReceiveUOMID);
            serializer.WriteString(this.ReceiveUOM);
            serializer.WriteInt32(this.InventoryItemID);
            serializer.WriteString(this.Name);
            serializer.WriteString(this.ProductCode);
            serializer.WriteInt32(this.ExpenseGLAccountID);
            serializer.WriteDateTime(this.CreateOn);
            serializer.WriteInt32(this.ModifiedBy);
            serializer.WriteInt32(this.CreatedBy);
            serializer.WriteDateTime(this.ModifiedOn);
            serializer.WriteDecimal(this.CurrentCost);
            serializer.WriteDecimal(this.CurrentAllowance);
            serializer.WriteBool(this.CaseQty);
        }

        /// <summary>
        /// Reads the same 23 values that Serialize writes, in the same order. No offset is passed
        /// with buffer, so each read continues where the previous one stopped, and one skipped or
        /// reordered read shifts every value after it.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            // The update values come off the buffer first, mirroring Serialize, before the
            // inherited values starting at ID.
            this.InventoryItem = serializer.ReadString(buffer);
            this.SupplierItemGroup = serializer.ReadString(buffer);
            this.SupplierItemGroupGUID = serializer.ReadGuid(buffer);
            this.delete = serializer.ReadBool(buffer);
            this.changed = serializer.ReadBool(buffer);
            this.ListIndex = serializer.ReadInt32(buffer);
            this.ID = serializer.ReadInt32(buffer);
            this.SupplierID = serializer.ReadInt32(buffer);
            this.Supplier = serializer.ReadString(buffer);
            this.GroupID = serializer.ReadInt32(buffer);
            this.ReceiveUOMID = serializer.ReadInt32(buffer);
            this.ReceiveUOM = serializer.ReadString(buffer);
            this.InventoryItemID = serializer.ReadInt32(buffer);
            this.Name = serializer.ReadString(buffer);
            this.ProductCode = serializer.ReadString(buffer);
            this.ExpenseGLAccountID = serializer.ReadInt32(buffer);
            this.CreateOn = serializer.ReadDateTime(buffer);
            this.ModifiedBy = serializer.ReadInt32(buffer);
            this.CreatedBy = serializer.ReadInt32(buffer);
            this.ModifiedOn = serializer.ReadDateTime(buffer);
            this.CurrentCost = serializer.ReadDecimal(buffer);
            this.CurrentAllowance = serializer.ReadDecimal(buffer);
            this.CaseQty = serializer.ReadBool(buffer);
        }
    }

    /// <summary>
    /// Holds a state or province row with two int keys and two text fields. It serializes these
    /// four values in declaration order.
    /// </summary>
    public class State : IServiceData
    {
        public int ID { get; set; }
        public string abbrev { get; set; }
        public string name { get; set; }
        public int countryID { get; set; }

        /// <summary>
        /// Starting values are 0 and empty strings, so a new State written before assignment gives
        /// two zero ints and two empty strings.
        /// </summary>
        public State()
        {
            this.ID = 0;
            this.abbrev = "";
            this.name = "";
            this.countryID = 0;
        }
        
        /// <summary>
        /// The order is ID, abbrev, name, countryID. Deserialize below must read the same four
        /// values in this order.
        /// </summary>
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(this.ID);
            serializer.WriteString(this.abbrev);
            serializer.WriteString(this.name);
            serializer.WriteInt32(this.countryID);
        }

        /// <summary>
        /// Reads the four values back in the order Serialize writes them. Reordering either method
        /// without the other swaps the two ints or the two strings without any error.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            this.ID = serializer.ReadInt32(buffer);
            this.abbrev = serializer.ReadString(buffer);
            this.name = serializer.ReadString(buffer);
            this.countryID = serializer.ReadInt32(buffer);
        }
    }
    
    /// <summary>
    /// A minimal id and name pair, serialized as one Int32 followed by one string.
    /// </summary>
    public class Country : IServiceData
    {
        public int ID { get; set; }
        public string name { get; set; }

        public Country()
        {
            this.ID = 0;
            this.name = "";
        }

        /// <summary>
        /// Writes exactly two values, so Deserialize must consume exactly two and no more.
        /// </summary>
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(this.ID);
            serializer.WriteString(this.name);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            this.ID = serializer.ReadInt32(buffer);
            this.name = serializer.ReadString(buffer);
        }
    }

    //
    // 052213 Added to be used with associating a Phone Number with a Country
    //
    public class CountryCode
    {
        /// <summary>
        /// No constructor sets these values, so all five strings start as null, unlike the
        /// serializable types here, which start their text as empty.
        /// </summary>
        public string Name { get; set; }
        public string A2 { get; set; }
        public string A3 { get; set; }
        public string Num { get; set; }
        public string DialingCode { get; set; }
    }

    /// <summary>
    /// Holds a supplier's contact, EDI, FTP and export settings, its item groups, items and
    /// assignments, and flags that mark which parts were edited. Only SupplierItems, Assignments
    /// and OriginalAssignments are created with the object. SupplierItemGroups, EDIInfo,
    /// OriginalItemGroups and OriginalEDI stay null until assigned, so code that reads them must
    /// allow for null.
    /// </summary>
    public class Supplier
    {
        //object Types
        public int ID { get; set; }
        public string Name { get; set; }
        public int SupplierGroupID { get; set; }
        public string SupplierGroupName { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone_1 { get; set; }
        public string Phone_2 { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string ContactName { get; set; }
        public string ExternalID { get; set; }
        public string EDINumber { get; set; }
        public int ExportFileType { get; set; }
        public string FTPHost { get; set; }
        public string FTPUser { get; set; }
        public string FTPPassword { get; set; }
        public string FTPDirectory { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime DeletedOn { get; set; }
        public bool IsEDIOnly { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }

        public bool ContainsDetails { get; set; }

        public List<SupplierItemGroup> SupplierItemGroups { get; set; }

        public List<EDI> EDIInfo { get; set; }

        /// <summary>
        /// SupplierItems and Assignments are public fields, not properties, and start as empty
        /// lists, so items can be added without creating the list first.
        /// </summary>
        public List<SSupplierItem> SupplierItems = new List<SSupplierItem>();

        public List<Assignment> Assignments = new List<Assignment>();

        // EDI
        public bool EDIPost { get; set; }

        //
        // Update
        //
        public bool Changed { get; set; }
        /// <summary>
        /// Each area has its own flag so it can be marked as edited on its own. The class has no
        /// methods, so it never sets or clears these flags itself.
        /// </summary>
        public bool ChangedSupplierItems { get; set; }
        public bool ChangedItemGroups { get; set; }
        public bool ChangedCost { get; set; }
        public bool ChangedAssignment { get; set; }
        public bool ChangedEDIInformation { get; set; }
        public bool AssignmentUpdating { get; set; }
        /// <summary>
        /// This list is kept beside SupplierItemGroups. Assigning the same list instance to both
        /// would make them one list, so an edit through either name would show in the other; the
        /// same holds for OriginalEDI with EDIInfo and OriginalAssignments with Assignments.
        /// </summary>
        public List<SupplierItemGroup> OriginalItemGroups { get; set; }
        // EDI
        public List<EDI> OriginalEDI { get; set; }
        //
        // GL Info expansion
        //
        public bool changedGL { get; set; }
        public int OrgID { get; set; }
        public string Organization { get; set; }
        public bool PreventCostUpdate { get; set; }
        /// <summary>
        /// Unlike OriginalItemGroups and OriginalEDI, this copy starts as an empty list rather than
        /// null.
        /// </summary>
        public List<Assignment> OriginalAssignments = new List<Assignment>();
    }

    //
    // 042814: Added to support GL Info display and update
    //
    public class SupplierGL
    {
        /// <summary>
        /// Three int keys recorded together with who created the link and when; no values are set
        /// by default, so all ints start at 0 and CreatedOn at DateTime.MinValue.
        /// </summary>
        public int SupplierSeq { get; set; }
        public int GLSeq { get; set; }
        public int OrgSeq { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreadedBy { get; set; }
    }

    //
    // SupplierItem not in the inventory list
    //
    public class SupplierItem : IServiceData
    {
        //object Types
        public int ID { get; set; }
        public int SupplierID { get; set; }
        public string Supplier { get; set; }
        public int GroupID { get; set; }
        public int ReceiveUOMID { get; set; }
        public string ReceiveUOM { get; set; }
        public int InventoryItemID { get; set; }
        public string Name { get; set; }
        public string ProductCode { get; set; }
        public int ExpenseGLAccountID { get; set; }
        public DateTime CreateOn { get; set; }
        public int ModifiedBy { get; set; }
        public int CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public decimal CurrentCost { get; set; }
        public decimal CurrentAllowance { get; set; }
        public bool CaseQty { get; set; }

        /// <summary>
        /// Every value gets an explicit start: zero ids, empty strings, DateTime.MinValue for both
        /// timestamps, zero cost and allowance, and false for CaseQty. As a result, no string
        /// starts as null.
        /// </summary>
        public SupplierItem()
        {
            this.ID = 0;
            this.SupplierID = 0;
            this.Supplier = "";
            this.GroupID = 0;
            this.ReceiveUOMID = 0;
            this.ReceiveUOM = "";
            this.InventoryItemID = 0;
            this.Name = "";
            this.ProductCode = "";
            this.ExpenseGLAccountID = 0;
            this.CreateOn = DateTime.MinValue;
            this.CreatedBy = 0;
            this.ModifiedOn = DateTime.MinValue;
            this.ModifiedBy = 0;
            this.CurrentCost = decimal.Zero;
            this.CurrentAllowance = decimal.Zero;
            this.CaseQty = false;
        }

        /// <summary>
        /// Writes 17 values in a fixed order. SSupplierItem repeats this same order after its own
        /// six values, so both methods must change together.
        /// </summary>
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(this.ID);
            serializer.WriteInt32(this.SupplierID);
            serializer.WriteString(this.Supplier);
            serializer.WriteInt32(this.GroupID);
            serializer.WriteInt32(this.ReceiveUOMID);
            serializer.WriteString(this.ReceiveUOM);
            serializer.WriteInt32(this.InventoryItemID);
            serializer.WriteString(this.Name);
            serializer.WriteString(this.ProductCode);
            serializer.WriteInt32(this.ExpenseGLAccountID);
            serializer.WriteDateTime(this.CreateOn);
            serializer.WriteInt32(this.ModifiedBy);
            serializer.WriteInt32(this.CreatedBy);
            serializer.WriteDateTime(this.ModifiedOn);
            serializer.WriteDecimal(this.CurrentCost);
            serializer.WriteDecimal(this.CurrentAllowance);
            serializer.WriteBool(this.CaseQty);
        }

        /// <summary>
        /// Reads the 17 values back in the order Serialize writes them, taking each from buffer in
        /// turn. A buffer written by SSupplierItem starts with its update values instead, so this
        /// method would misread it.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            this.ID = serializer.ReadInt32(buffer);
            this.SupplierID = serializer.ReadInt32(buffer);
            this.Supplier = serializer.ReadString(buffer);
            this.GroupID = serializer.ReadInt32(buffer);
            this.ReceiveUOMID = serializer.ReadInt32(buffer);
            this.ReceiveUOM = serializer.ReadString(buffer);
            this.InventoryItemID = serializer.ReadInt32(buffer);
            this.Name = serializer.ReadString(buffer);
            this.ProductCode = serializer.ReadString(buffer);
            this.ExpenseGLAccountID = serializer.ReadInt32(buffer);
            this.CreateOn = serializer.ReadDateTime(buffer);
            this.ModifiedBy = serializer.ReadInt32(buffer);
            this.CreatedBy = serializer.ReadInt32(buffer);
            this.ModifiedOn = serializer.ReadDateTime(buffer);
            this.CurrentCost = serializer.ReadDecimal(buffer);
            this.CurrentAllowance = serializer.ReadDecimal(buffer);
            this.CaseQty = serializer.ReadBool(buffer);
        }
    }

    public class SupplierGroup
    {
        //object Types
        public int SupplierGroupSeq { get; set; }
        public string name { get; set; }

        public int OrgID { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
    }

    public class SupplierItemGroup
    {
        //object Types
        public int SupplierItemGroupSeq { get; set; }
        public string name { get; set; }
        // Used by update
        public Guid SIGGuid { get; set; }
    }

    /// <summary>
    /// A support request holding the sender, device and app details, the message, the closing data
    /// and the organization.
    /// </summary>
    public class SupportReq
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string email { get; set; }
        public string DeviceID { get; set; }
        public string DeviceModel { get; set; }
        public string Manufacture { get; set; }
        public string Platform { get; set; }
        public string PlatformVersion { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public string App { get; set; }
        public string AppVersion { get; set; }
        public DateTime CreatedOn { get; set; }

        //
        // Closed Support
        //
        public DateTime ClosedOn { get; set; }
        public int ClosedBy { get; set; }

        // Org
        public int OrgID { get; set; }
        public string OrgName { get; set; }

        /// <summary>
        /// Every string starts empty and both timestamps start at DateTime.MinValue. Until
        /// assigned, ClosedOn reads as MinValue and ClosedBy and OrgID as 0.
        /// </summary>
        public SupportReq()
        {
            this.ID = 0;
            this.UserID = 0;
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
            this.email = string.Empty;
            this.DeviceID = string.Empty;
            this.DeviceModel = string.Empty;
            this.Manufacture = string.Empty;
            this.Platform = string.Empty;
            this.PlatformVersion = string.Empty;
            this.Subject = string.Empty;
            this.Message = string.Empty;
            this.App = string.Empty;
            this.AppVersion = string.Empty;
            this.CreatedOn = DateTime.MinValue;
            this.ClosedOn = DateTime.MinValue;
            this.ClosedBy = 0;
            this.OrgID = 0;
            this.OrgName = string.Empty;
        }
    }
}

/*
 * Holds one organization unit's identity, address, contact details and its many settings, and
 * converts the whole record to and from bytes through the IWSerializer passed in. The constructor
 * gives every string an empty value, every number zero, every flag false and ModifiedOn
 * DateTime.MinValue, so no property is null when a new instance is written. Serialize and
 * Deserialize walk the same properties in the same order, and that shared order is the only thing
 * that makes the bytes readable again. Neither method looks at dataVersion. Of the nested classes,
 * only DayParts uses the same serialization scheme.
 */
using System;

using DaldaLia;

namespace ValbeTia {
    /// <summary>
    /// Holds the data of an Organizational unit
    /// </summary>
    public class Organization : IServiceData {
        #region "Attributes"
        /// <summary>
        /// The organization ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// The remaining organization properties have no documentation of their own, so their names
        /// are the only description. Each one is written and read by Serialize and Deserialize at
        /// its own fixed position.
        /// </summary>
        public int GUACAccountId { get; set; }
        public string Name { get; set; }
        public int HierarchyID { get; set; }
        public string Initials { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public int CountryID { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string SupportContact1 { get; set; }
        public string SupportContact2 { get; set; }
        /// <summary>
        /// ModifiedBy and ModifiedOn are plain values set by the caller; nothing in this class
        /// updates them when other properties change.
        /// </summary>
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// The Req...Add and Req...Edit flags come in pairs, all defaulting to false. Each pair is
        /// written as two consecutive bools, Add first, so swapping a pair in only one of the two
        /// methods would silently swap their meanings on the receiving side.
        /// </summary>
        public bool ReqWOTCAdd { get; set; }
        public bool ReqWOTCEdit { get; set; }
        public bool ReqSSNAdd { get; set; }
        public bool ReqSSNEdit { get; set; }
        public bool ReqPayrollIDAdd { get; set; }
        public bool ReqPayrollIDEdit { get; set; }
        public bool ReqPayrollGroupAdd { get; set; }
        public bool ReqPayrollGroupEdit { get; set; }
        public bool ReqAddressAdd { get; set; }
        public bool ReqAddressEdit { get; set; }
        /// <summary>
        /// MinAge, like MaxAgeReceive further down, is a plain integer with no range check here;
        /// zero is the constructor default.
        /// </summary>
        public int MinAge { get; set; }
        /// <summary>
        /// The AutoTerm values form two pairs of a day count and an integer reason. The class only
        /// stores them and validates neither number.
        /// </summary>
        public int AutoTermNeverWorkedDays { get; set; }
        public int AutoTermNeverWorkedReason { get; set; }
        public int AutoTermNoWorkDays { get; set; }
        public int AutoTermNoWorkreason { get; set; }
        /// <summary>
        /// The four AllowDuplicate flags split two kinds of value between an Org scope and a Site
        /// scope. The class only stores them and applies no duplicate checks itself.
        /// </summary>
        public bool AllowDuplicateSSNOrg { get; set; }
        public bool AllowDuplicateSSNSite { get; set; }
        public bool AllowDuplicatePayIDOrg { get; set; }
        public bool AllowDuplicatePayIDSite { get; set; }
        public bool ReqI9Add { get; set; }
        public bool ReqI9Edit { get; set; }
        public bool ReqAlcoholAdd { get; set; }
        public bool ReqAlcoholEdit { get; set; }
        public bool ReqSSNDateAdd { get; set; }
        public bool ReqSSNDateEdit { get; set; }
        public bool AutoPayID { get; set; }
        public int SalesForecastAllDeptID { get; set; }
        public bool NetSalesLabor { get; set; }
        public bool AllowMultiSites { get; set; }
        public int MaxAgeReceive { get; set; }
        public bool ReqDirectDepositAdd { get; set; }
        public bool ReqDirectDepositEdit { get; set; }
        /// <summary>
        /// OTRateType is an integer code whose meanings are not defined in this class.
        /// </summary>
        public int OTRateType { get; set; }
        /// <summary>
        /// StorageAcct, StoragePswd and the three path properties are plain strings. Serialize
        /// writes them as they are, with no transformation applied here.
        /// </summary>
        public string StorageAcct { get; set; }
        public string StoragePswd { get; set; }
        public string ReceiveImagePath { get; set; }
        public string ReceiveXmlPath { get; set; }
        public string ImageStoragePath { get; set; }
        /// <summary>
        /// posMinLgth keeps its lower-case name. Renaming it changes the public name callers see
        /// but not its place in the serialized layout, because that layout depends only on the
        /// order of the calls.
        /// </summary>
        public int posMinLgth { get; set; }

        /// <summary>
        /// Changed is a state flag held alongside the data. It defaults to false, and nothing here
        /// sets it to true. It is also serialized, so its value survives a round trip.
        /// </summary>
        public bool Changed { get; set; }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Gives every property a starting value so a fresh instance can be passed to Serialize
        /// without null strings. The order of these assignments has no effect.
        /// </summary>
        public Organization()
        {
            ID = 0;
            GUACAccountId = 0;
            Name = "";
            HierarchyID = 0;
            Initials = "";
            Address1 = "";
            Address2 = "";
            City = "";
            State = "";
            Zip = "";
            Country = "";
            CountryID = 0;
            Phone = "";
            Fax = "";
            Email = "";
            SupportContact1 = "";
            SupportContact2 = "";
            ModifiedBy = 0;
            // ModifiedOn starts at DateTime.MinValue because DateTime is a value type and cannot
            // be null, so callers can compare against MinValue to tell that no time has been set.
            ModifiedOn = DateTime.MinValue;
            ReqWOTCAdd = false;
            ReqWOTCEdit = false;
            ReqSSNAdd = false;
            ReqSSNEdit = false;
            ReqPayrollIDAdd = false;
            ReqPayrollIDEdit = false;
            ReqPayrollGroupAdd = false;
            ReqPayrollGroupEdit = false;
            ReqAddressAdd = false;
            ReqAddressEdit = false;
            MinAge = 0;
            AutoTermNeverWorkedDays = 0;
            AutoTermNeverWorkedReason = 0;
            AutoTermNoWorkDays = 0;
            AutoTermNoWorkreason = 0;
            AllowDuplicateSSNOrg = false;
            AllowDuplicateSSNSite = false;
            AllowDuplicatePayIDOrg = false;
            AllowDuplicatePayIDSite = false;
            ReqI9Add = false;
            ReqI9Edit = false;
            ReqAlcoholAdd = false;
            ReqAlcoholEdit = false;
            ReqSSNDateAdd = false;
            ReqSSNDateEdit = false;
            AutoPayID = false;
            SalesForecastAllDeptID = 0;
            NetSalesLabor = false;
            AllowMultiSites = false;
            MaxAgeReceive = 0;
            ReqDirectDepositAdd = false;
            ReqDirectDepositEdit = false;
            OTRateType = 0;
            StorageAcct = "";
            StoragePswd = "";
            ReceiveImagePath = "";
            ReceiveXmlPath = "";
            ImageStoragePath = "";
            posMinLgth = 0;

            Changed = false;
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Writes each property in a fixed order: ints with WriteInt32, text with WriteString,
        /// ModifiedOn with WriteDateTime and flags with WriteBool. This order is the byte layout,
        /// and Deserialize must read exactly the same sequence, so a new property has to be added
        /// at the same position in both methods. dataVersion is accepted but does not change what
        /// is written.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(GUACAccountId);
            serializer.WriteString(Name);
            serializer.WriteInt32(HierarchyID);
            serializer.WriteString(Initials);
            serializer.WriteString(Address1);
            serializer.WriteString(Address2);
            serializer.WriteString(City);
            serializer.WriteString(State);
            serializer.WriteString(Zip);
            serializer.WriteString(Country);
            serializer.WriteInt32(CountryID);
            serializer.WriteString(Phone);
            serializer.WriteString(Fax);
            serializer.WriteString(Email);
            serializer.WriteString(SupportContact1);
            serializer.WriteString(SupportContact2);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteBool(ReqWOTCAdd);
            serializer.WriteBool(ReqWOTCEdit);
            serializer.WriteBool(ReqSSNAdd);
            serializer.WriteBool(ReqSSNEdit);
            serializer.WriteBool(ReqPayrollIDAdd);
            serializer.WriteBool(ReqPayrollIDEdit);
            serializer.WriteBool(ReqPayrollGroupAdd);
            serializer.WriteBool(ReqPayrollGroupEdit);
            serializer.WriteBool(ReqAddressAdd);
            serializer.WriteBool(ReqAddressEdit);
            serializer.WriteInt32(MinAge);
            serializer.WriteInt32(AutoTermNeverWorkedDays);
            serializer.WriteInt32(AutoTermNeverWorkedReason);
            serializer.WriteInt32(AutoTermNoWorkDays);
            serializer.WriteInt32(AutoTermNoWorkreason);
            serializer.WriteBool(AllowDuplicateSSNOrg);
            serializer.WriteBool(AllowDuplicateSSNSite);
            serializer.WriteBool(AllowDuplicatePayIDOrg);
            serializer.WriteBool(AllowDuplicatePayIDSite);
            serializer.WriteBool(ReqI9Add);
            serializer.WriteBool(ReqI9Edit);
            serializer.WriteBool(ReqAlcoholAdd);
            serializer.WriteBool(ReqAlcoholEdit);
            serializer.WriteBool(ReqSSNDateAdd);
            serializer.WriteBool(ReqSSNDateEdit);
            serializer.WriteBool(AutoPayID);
            serializer.WriteInt32(SalesForecastAllDeptID);
            serializer.WriteBool(NetSalesLabor);
            serializer.WriteBool(AllowMultiSites);
            serializer.WriteInt32(MaxAgeReceive);
            serializer.WriteBool(ReqDirectDepositAdd);
            serializer.WriteBool(ReqDirectDepositEdit);
            serializer.WriteInt32(OTRateType);
            serializer.WriteString(StorageAcct);
            serializer.WriteString(StoragePswd);
            serializer.WriteString(ReceiveImagePath);
            serializer.WriteString(ReceiveXmlPath);
            serializer.WriteString(ImageStoragePath);
            serializer.WriteInt32(posMinLgth);

            // Changed is written last, so it is also the last value Deserialize reads.
            serializer.WriteBool(Changed);
        }
        /// <summary>
        /// Restores the properties by reading them in the order Serialize wrote them. The same
        /// buffer is passed to every read, so the serializer itself must advance through it between
        /// calls. If Serialize gained a field that this method lacked, every later value would come
        /// from the wrong bytes; for example, an extra string written after Name would be consumed
        /// here as HierarchyID's Int32.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            GUACAccountId = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            HierarchyID = serializer.ReadInt32(buffer);
            Initials = serializer.ReadString(buffer);
            Address1 = serializer.ReadString(buffer);
            Address2 = serializer.ReadString(buffer);
            City = serializer.ReadString(buffer);
            State = serializer.ReadString(buffer);
            Zip = serializer.ReadString(buffer);
            Country = serializer.ReadString(buffer);
            CountryID = serializer.ReadInt32(buffer);
            Phone = serializer.ReadString(buffer);
            Fax = serializer.ReadString(buffer);
            Email = serializer.ReadString(buffer);
            SupportContact1 = serializer.ReadString(buffer);
            SupportContact2 = serializer.ReadString(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ReqWOTCAdd = serializer.ReadBool(buffer);
            ReqWOTCEdit = serializer.ReadBool(buffer);
            ReqSSNAdd = serializer.ReadBool(buffer);
            ReqSSNEdit = serializer.ReadBool(buffer);
            ReqPayrollIDAdd = serializer.ReadBool(buffer);
            ReqPayrollIDEdit = serializer.ReadBool(buffer);
            ReqPayrollGroupAdd = serializer.ReadBool(buffer);
            ReqPayrollGroupEdit = serializer.ReadBool(buffer);
            ReqAddressAdd = serializer.ReadBool(buffer);
            ReqAddressEdit = serializer.ReadBool(buffer);
            MinAge = serializer.ReadInt32(buffer);
            AutoTermNeverWorkedDays = serializer.ReadInt32(buffer);
            AutoTermNeverWorkedReason = serializer.ReadInt32(buffer);
            AutoTermNoWorkDays = serializer.ReadInt32(buffer);
            AutoTermNoWorkreason = serializer.ReadInt32(buffer);
            AllowDuplicateSSNOrg = serializer.ReadBool(buffer);
            AllowDuplicateSSNSite = serializer.ReadBool(buffer);
            AllowDuplicatePayIDOrg = serializer.ReadBool(buffer);
            AllowDuplicatePayIDSite = serializer.ReadBool(buffer);
            ReqI9Add = serializer.ReadBool(buffer);
            ReqI9Edit = serializer.ReadBool(buffer);
            ReqAlcoholAdd = serializer.ReadBool(buffer);
            ReqAlcoholEdit = serializer.ReadBool(buffer);
            ReqSSNDateAdd = serializer.ReadBool(buffer);
            ReqSSNDateEdit = serializer.ReadBool(buffer);
            AutoPayID = serializer.ReadBool(buffer);
            SalesForecastAllDeptID = serializer.ReadInt32(buffer);
            NetSalesLabor = serializer.ReadBool(buffer);
            AllowMultiSites = serializer.ReadBool(buffer);
            MaxAgeReceive = serializer.ReadInt32(buffer);
            ReqDirectDepositAdd = serializer.ReadBool(buffer);
            ReqDirectDepositEdit = serializer.ReadBool(buffer);
            OTRateType = serializer.ReadInt32(buffer);
            StorageAcct = serializer.ReadString(buffer);
            StoragePswd = serializer.ReadString(buffer);
            ReceiveImagePath = serializer.ReadString(buffer);
            ReceiveXmlPath = serializer.ReadString(buffer);
            ImageStoragePath = serializer.ReadString(buffer);
            posMinLgth = serializer.ReadInt32(buffer);

            // The value read here replaces whatever Changed held before, so a deserialized
            // instance carries the writer's flag rather than the constructor's false.
            Changed = serializer.ReadBool(buffer);
        }
        #endregion

        #region "Subclasses"
        /// <summary>
        /// Holds the data of the GL Account - Org relationship
        /// </summary>
        public class OrgSalesLink
        {
            /// <summary>
            /// OrgSalesLink has no constructor and does not implement IServiceData, so its strings
            /// start as null and it cannot go through the Serialize/Deserialize path. Each ID
            /// property sits beside a matching name or number string, for example GLID with
            /// GLAcctNumber and GLAcctName.
            /// </summary>
            public int OrgID { get; set; }
            public int GLID { get; set; }
            public string GLAcctNumber { get; set; }
            public string GLAcctName { get; set; }
            public int MIHierarchyID { get; set; }
            public string MIHierarchy{ get; set; }
            public int DayPartID { get; set; }
            public string DayPart { get; set; }
        }
        /// <summary>
        /// DayParts describes one named time span belonging to an organization through OrgID. It
        /// follows the same IServiceData pattern as Organization, with its own shorter field order.
        /// </summary>
        public class DayParts: IServiceData
        {
            public int ID { get; set; }
            public string DayPart { get; set; }
            /// <summary>
            /// StartTime and EndTime are full DateTime values; nothing here checks that EndTime
            /// falls after StartTime.
            /// </summary>
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public int OrgID { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            /// <summary>
            /// Sets the one string to empty and every date to DateTime.MinValue, so a new instance
            /// serializes without nulls.
            /// </summary>
            public DayParts()
            {
                ID = 0;
                DayPart = "";
                StartTime = DateTime.MinValue;
                EndTime = DateTime.MinValue;
                OrgID = 0;
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
            }
            /// <summary>
            /// Writes the nine DayParts properties in declaration order. Deserialize below reads
            /// them back in the same sequence, so the two methods must change together.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(DayPart);
                serializer.WriteDateTime(StartTime);
                serializer.WriteDateTime(EndTime);
                serializer.WriteInt32(OrgID);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
            }
            /// <summary>
            /// Reads the fields in the order Serialize wrote them. DayParts has no Changed flag,
            /// unlike Organization, so its layout ends with ModifiedOn.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                DayPart = serializer.ReadString(buffer);
                StartTime = serializer.ReadDateTime(buffer);
                EndTime = serializer.ReadDateTime(buffer);
                OrgID = serializer.ReadInt32(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
            }
        }
        /// <summary>
        /// OrgRecReqmnts holds only a lower-case maxAge integer and has no serialization methods.
        /// Nothing shown here connects it to Organization's MaxAgeReceive.
        /// </summary>
        public class OrgRecReqmnts
        {
            public int maxAge { get; set; }
        }
        #endregion
    }
}

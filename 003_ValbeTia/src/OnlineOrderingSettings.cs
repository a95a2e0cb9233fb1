/*
 * Defines settings records for several online-ordering integrations as nested classes inside
 * OnlineOrderingSettings, which holds no data of its own. Each record implements IServiceData. Its
 * Serialize writes the properties one by one to an IWSerializer, and its Deserialize reads them
 * back from a byte buffer in exactly the same sequence, so the write order is the binary format.
 * PartnerDtl, HandoffModeMap and PaymentTypeMapping are nested inside OloSettings, but
 * OloSettings.Serialize does not write them; each is serialized on its own. Constructors, where
 * present, set ints to 0, strings to empty and dates to DateTime.MinValue.
 */
using System;
using Newtonsoft.Json;

namespace ValbeTia
{
    /// <summary>
    /// Acts only as a container, so callers reach the records as
    /// OnlineOrderingSettings.ChowlySettings, OnlineOrderingSettings.OloSettings and
    /// OnlineOrderingSettings.VinSUITE.
    /// </summary>
    public class OnlineOrderingSettings
    {
        /// <summary>
        /// One record is seven values in the stream: an Int32, two strings, three Int32 values and
        /// a DateTime.
        /// </summary>
        public class ChowlySettings : IServiceData
        {
            public Int32 SiteID { get; set; }
            public string URL { get; set; }
            public string APIKey { get; set; }
            public Int32 PriceRuleID { get; set; }
            public Int32 SalesDestID { get; set; }
            public int ServiceChargeID { get; set; }
            public DateTime ModifiedOn { get; set; }
            /// <summary>
            /// Starting every string as empty means no string property is null before Serialize
            /// runs on a freshly built object.
            /// </summary>
            public ChowlySettings()
            {
                SiteID = 0;
                URL = "";
                APIKey = "";
                PriceRuleID = 0;
                SalesDestID = 0;
                ServiceChargeID = 0;
                ModifiedOn = DateTime.MinValue;
            } //End Constructor
            /// <summary>
            /// The write sequence SiteID, URL, APIKey, PriceRuleID, SalesDestID, ServiceChargeID,
            /// ModifiedOn is the layout. Adding, dropping or reordering a write needs the same
            /// change in Deserialize, and buffers already written in the old order would then be
            /// read into the wrong properties.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(SiteID);
                serializer.WriteString(URL);
                serializer.WriteString(APIKey);
                serializer.WriteInt32(PriceRuleID);
                serializer.WriteInt32(SalesDestID);
                serializer.WriteInt32(ServiceChargeID);
                serializer.WriteDateTime(ModifiedOn);
            } //End Serialize
            /// <summary>
            /// Every call passes the same buffer, so the serializer tracks the read position itself
            /// and each assignment takes the next value. If a read here uses a different type than
            /// the matching write, for example ReadInt32 where WriteString was used, every later
            /// property receives misaligned data.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                SiteID = serializer.ReadInt32(buffer);
                URL = serializer.ReadString(buffer);
                APIKey = serializer.ReadString(buffer);
                PriceRuleID = serializer.ReadInt32(buffer);
                SalesDestID = serializer.ReadInt32(buffer);
                ServiceChargeID = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
            } //End Deserialize
        }//End ChowlySettings
        /// <summary>
        /// One record is thirteen values. SiteID comes first, then four strings (CloudAPIKey,
        /// OpsClientID, OpsSecret, OloSiteId), then Int32 and string values ending with ModifiedOn.
        /// </summary>
        public class OloSettings : IServiceData
        {
            public Int32 SiteID { get; set; }
            public string CloudAPIKey { get; set; }
            public string OpsClientID { get; set; }
            public string OpsSecret { get; set; }
            public string OloSiteId { get; set; }
            public Int32 Status { get; set; }
            public Int32 PriceRuleID { get; set; }
            public Int32 DiscountID { get; set; }
            public string DiscountName { get; set; }
            public Int32 TenderID { get; set; }
            public Int32 SalesDestID { get; set; }
            public int ServiceChargeID { get; set; }
            public DateTime ModifiedOn { get; set; }
            /// <summary>
            /// Defaults leave Status, PriceRuleID, DiscountID, TenderID, SalesDestID and
            /// ServiceChargeID at 0 until the object is loaded or set.
            /// </summary>
            public OloSettings()
            {
                SiteID = 0;
                CloudAPIKey = "";
                OpsClientID = "";
                OpsSecret = "";
                OloSiteId = "";
                Status = 0;
                PriceRuleID = 0;
                DiscountID = 0;
                DiscountName = "";
                TenderID = 0;
                SalesDestID = 0;
                ServiceChargeID = 0;
                ModifiedOn = DateTime.MinValue;
            } //End Constructor
            /// <summary>
            /// DiscountName is the only string after the first five values and sits between
            /// DiscountID and TenderID. Moving it changes where every later Int32 and the DateTime
            /// are found when reading.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(SiteID);
                serializer.WriteString(CloudAPIKey);
                serializer.WriteString(OpsClientID);
                serializer.WriteString(OpsSecret);
                serializer.WriteString(OloSiteId);
                serializer.WriteInt32(Status);
                serializer.WriteInt32(PriceRuleID);
                serializer.WriteInt32(DiscountID);
                serializer.WriteString(DiscountName);
                serializer.WriteInt32(TenderID);
                serializer.WriteInt32(SalesDestID);
                serializer.WriteInt32(ServiceChargeID);
                serializer.WriteDateTime(ModifiedOn);
            } //End Serialize
            /// <summary>
            /// Overwrites all thirteen properties in the same sequence Serialize used. The
            /// constructor defaults survive only if a caller skips this call.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                SiteID = serializer.ReadInt32(buffer);
                CloudAPIKey = serializer.ReadString(buffer);
                OpsClientID = serializer.ReadString(buffer);
                OpsSecret = serializer.ReadString(buffer);
                OloSiteId = serializer.ReadString(buffer);
                Status = serializer.ReadInt32(buffer);
                PriceRuleID = serializer.ReadInt32(buffer);
                DiscountID = serializer.ReadInt32(buffer);
                DiscountName = serializer.ReadString(buffer);
                TenderID = serializer.ReadInt32(buffer);
                SalesDestID = serializer.ReadInt32(buffer);
                ServiceChargeID = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
            } //End Deserialize
            /// <summary>
            /// A per-site row that pairs a Slug with a sales destination (SalesDestID and
            /// SalesDest), a tender (TenderID and TenderName) and a TaxExempt flag, plus
            /// modification audit fields.
            /// </summary>
            public class PartnerDtl : IServiceData
            {
                public Int32 ID { get; set; }
                public Int32 SiteID { get; set; }
                public string Slug { get; set; }
                public Int32 SalesDestID { get; set; }
                public string SalesDest { get; set; }
                public Int32 TenderID { get; set; }
                public string TenderName { get; set; }
                public bool TaxExempt { get; set; }
                public DateTime ModifiedOn { get; set; }
                public Int32 ModifiedBy { get; set; }
                /// <summary>
                /// Newtonsoft skips Changed when writing or reading JSON. An object rebuilt from
                /// JSON therefore keeps the false set by the constructor, whatever the flag was
                /// before.
                /// </summary>
                [JsonIgnore]
                public bool Changed { get; set; }
                /// <summary>
                /// Changed starts false, so a new row counts as unchanged until a caller sets the
                /// flag.
                /// </summary>
                public PartnerDtl()
                {
                    ID = 0;
                    SiteID = 0;
                    Slug = "";
                    SalesDestID = 0;
                    SalesDest = "";
                    TenderID = 0;
                    TenderName = "";
                    TaxExempt = false;
                    ModifiedOn = DateTime.MinValue;
                    ModifiedBy = 0;
                    Changed = false;
                } //End Constructor
                /// <summary>
                /// Eleven values, ending with TaxExempt, ModifiedOn, ModifiedBy and Changed.
                /// </summary>
                public void Serialize(IWSerializer serializer, Int16 dataVersion)
                {
                    serializer.WriteInt32(ID);
                    serializer.WriteInt32(SiteID);
                    serializer.WriteString(Slug);
                    serializer.WriteInt32(SalesDestID);
                    serializer.WriteString(SalesDest);
                    serializer.WriteInt32(TenderID);
                    serializer.WriteString(TenderName);
                    serializer.WriteBool(TaxExempt);
                    serializer.WriteDateTime(ModifiedOn);
                    serializer.WriteInt32(ModifiedBy);
                    // Unlike JSON, the binary format does carry Changed as its last value, so a
                    // binary round trip keeps the flag.
                    serializer.WriteBool(Changed);
                } //End Serialize
                /// <summary>
                /// Reads ReadBool twice, once for TaxExempt and once for the trailing Changed.
                /// Their positions must match the two WriteBool calls in Serialize.
                /// </summary>
                public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
                {
                    ID = serializer.ReadInt32(buffer);
                    SiteID = serializer.ReadInt32(buffer);
                    Slug = serializer.ReadString(buffer);
                    SalesDestID = serializer.ReadInt32(buffer);
                    SalesDest = serializer.ReadString(buffer);
                    TenderID = serializer.ReadInt32(buffer);
                    TenderName = serializer.ReadString(buffer);
                    TaxExempt = serializer.ReadBool(buffer);
                    ModifiedOn = serializer.ReadDateTime(buffer);
                    ModifiedBy = serializer.ReadInt32(buffer);
                    Changed = serializer.ReadBool(buffer);
                } //End Deserialize
            } //End PartnerDtl class
            /// <summary>
            /// A per-site row that maps a HandOffMode string to a sales destination (SalesDestID
            /// and SalesDest). It carries both created and modified audit pairs.
            /// </summary>
            public class HandoffModeMap :  IServiceData
            {
                public Int32 ID { get; set; }
                public Int32 SiteID { get; set; }
                public string HandOffMode { get; set; }
                public Int32 SalesDestID { get; set; }
                public string SalesDest { get; set; }
                public Int32 CreatedBy { get; set; }
                public DateTime CreatedOn { get; set; }
                public Int32 ModifiedBy { get; set; }
                public DateTime ModifiedOn { get; set; }
                public HandoffModeMap()
                {
                    ID = 0;
                    SiteID = 0;
                    HandOffMode = "";
                    SalesDestID = 0;
                    SalesDest = "";
                    CreatedBy = 0;
                    CreatedOn = DateTime.MinValue;
                    ModifiedBy = 0;
                    ModifiedOn = DateTime.MinValue;
                } //End Constructor
                /// <summary>
                /// Nine values: ID, SiteID, HandOffMode, SalesDestID, SalesDest, then
                /// CreatedBy/CreatedOn and ModifiedBy/ModifiedOn. Each pair is written as Int32
                /// then DateTime.
                /// </summary>
                public void Serialize(IWSerializer serializer, Int16 dataVersion)
                {
                    serializer.WriteInt32(ID);
                    serializer.WriteInt32(SiteID);
                    serializer.WriteString(HandOffMode);
                    serializer.WriteInt32(SalesDestID);
                    serializer.WriteString(SalesDest);
                    serializer.WriteInt32(CreatedBy);
                    serializer.WriteDateTime(CreatedOn);
                    serializer.WriteInt32(ModifiedBy);
                    serializer.WriteDateTime(ModifiedOn);
                } //End Serialize
                /// <summary>
                /// Mirrors Serialize value for value. Swapping the Created and Modified pairs would
                /// read without error, because the types line up, but would exchange the audit data
                /// silently.
                /// </summary>
                public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
                {
                    ID = serializer.ReadInt32(buffer);
                    SiteID = serializer.ReadInt32(buffer);
                    HandOffMode = serializer.ReadString(buffer);
                    SalesDestID = serializer.ReadInt32(buffer);
                    SalesDest = serializer.ReadString(buffer);
                    CreatedBy = serializer.ReadInt32(buffer);
                    CreatedOn = serializer.ReadDateTime(buffer);
                    ModifiedBy = serializer.ReadInt32(buffer);
                    ModifiedOn = serializer.ReadDateTime(buffer);
                } //End Deserialize
            } //End HandoffModeMap class
            /// <summary>
            /// With no constructor, PaymentType and TenderName start as null rather than empty, and
            /// ModifiedOn starts as default(DateTime), which equals DateTime.MinValue.
            /// </summary>
            public class PaymentTypeMapping : IServiceData
            {
                public Int32 Id { get; set; }
                public Int32 SiteId { get; set; }
                public string PaymentType { get; set; }
                public Int32 TenderId { get; set; }
                public string TenderName { get; set; }
                public DateTime ModifiedOn { get; set; }
                public Int32 ModifiedBy { get; set; }

                /// <summary>
                /// Seven values: Id, SiteId, PaymentType, TenderId, TenderName, ModifiedOn,
                /// ModifiedBy. ModifiedOn comes before ModifiedBy here, matching PartnerDtl,
                /// whereas HandoffModeMap writes ModifiedBy first.
                /// </summary>
                public void Serialize(IWSerializer serializer, Int16 dataVersion)
                {
                    serializer.WriteInt32(Id);
                    serializer.WriteInt32(SiteId);
                    serializer.WriteString(PaymentType);
                    serializer.WriteInt32(TenderId);
                    serializer.WriteString(TenderName);
                    serializer.WriteDateTime(ModifiedOn);
                    serializer.WriteInt32(ModifiedBy);
                }//End Serialize

                /// <summary>
                /// Reads the seven values back in the order Serialize wrote them, replacing any
                /// null defaults with whatever strings the buffer holds.
                /// </summary>
                public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
                {
                    Id = serializer.ReadInt32(buffer);
                    SiteId = serializer.ReadInt32(buffer);
                    PaymentType = serializer.ReadString(buffer);
                    TenderId = serializer.ReadInt32(buffer);
                    TenderName = serializer.ReadString(buffer);
                    ModifiedOn = serializer.ReadDateTime(buffer);
                    ModifiedBy = serializer.ReadInt32(buffer);
                }//End Deserialize
            }//End PaymentTypeMapping class
        }//END OLOSettings
        /// <summary>
        /// One record is sixteen values. It holds two credential pairs as plain string properties
        /// (UserName/Password and CompliantUser/CompliantPswd), two boolean flags, and destination
        /// and discount IDs.
        /// </summary>
        public class VinSUITE : IServiceData
        {
            public Int32 ID { get; set; }
            public Int32 SiteID { get; set; }
            public string UserName { get; set; }
            public string Password { get; set; }
            public bool Shippable { get; set; }
            public bool Compliant { get; set; }
            public string CompliantUser { get; set; }
            public string CompliantPswd { get; set; }
            public string GoogleAPI { get; set; }
            public Int32 POSDestID { get; set; }
            public string POSDest { get; set; }
            public Int32 DefaultDiscID { get; set; }
            public Int32 ShippingDestID { get; set; }
            public string ShippingDest { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            /// <summary>
            /// Both flags start false and every ID starts at 0, so a new object describes a site
            /// with nothing enabled or mapped.
            /// </summary>
            public VinSUITE()
            {
                ID = 0;
                SiteID = 0;
                UserName = "";
                Password = "";
                Shippable = false;
                Compliant = false;
                CompliantUser = "";
                CompliantPswd = "";
                GoogleAPI = "";
                POSDestID = 0;
                POSDest = "";
                DefaultDiscID = 0;
                ShippingDestID = 0;
                ShippingDest = "";
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
            } //End Constructor
            /// <summary>
            /// After the four leading values, the layout is two bools (Shippable, Compliant), three
            /// strings, then POSDestID and POSDest, DefaultDiscID, ShippingDestID and ShippingDest,
            /// and finally ModifiedBy and ModifiedOn. Every Read in Deserialize must follow this
            /// order exactly.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(SiteID);
                serializer.WriteString(UserName);
                serializer.WriteString(Password);
                serializer.WriteBool(Shippable);
                serializer.WriteBool(Compliant);
                serializer.WriteString(CompliantUser);
                serializer.WriteString(CompliantPswd);
                serializer.WriteString(GoogleAPI);
                serializer.WriteInt32(POSDestID);
                serializer.WriteString(POSDest);
                serializer.WriteInt32(DefaultDiscID);
                serializer.WriteInt32(ShippingDestID);
                serializer.WriteString(ShippingDest);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
            } //End Serialize
            /// <summary>
            /// Shippable is read before Compliant. Since both are bools, swapping the two reads
            /// would not fail but would exchange the flags.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                SiteID = serializer.ReadInt32(buffer);
                UserName = serializer.ReadString(buffer);
                Password = serializer.ReadString(buffer);
                Shippable = serializer.ReadBool(buffer);
                Compliant = serializer.ReadBool(buffer);
                CompliantUser = serializer.ReadString(buffer);
                CompliantPswd = serializer.ReadString(buffer);
                GoogleAPI = serializer.ReadString(buffer);
                POSDestID = serializer.ReadInt32(buffer);
                POSDest = serializer.ReadString(buffer);
                DefaultDiscID = serializer.ReadInt32(buffer);
                ShippingDestID = serializer.ReadInt32(buffer);
                ShippingDest = serializer.ReadString(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
            } //End Deserialize
        }//END VinSUITE Class
    }//End OnlineOrderingSettings Class
}

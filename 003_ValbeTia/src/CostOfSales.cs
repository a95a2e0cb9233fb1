/*
 * Groups the data types for cost-of-sales figures under CostOfSales, which itself holds a period
 * header for one site. The header has site, period number and week, status, and a list of detail
 * rows. Each detail row references a begin count and an end count. Only COSHierarchyLink
 * implements IServiceData and has serialization. The other types are plain property bags with no
 * constructors, so their strings and lists start null.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class CostOfSales
    {
        /// <summary>
        /// One detail row. It links a major group to a begin count and an end count by ID, date and
        /// name, and also carries the end count's posted flag and status text.
        /// </summary>
        public class CostOfSalesDetail
        {
            public int DtlID { get; set; }
            public int ID { get; set; }
            public int MajorGroupID { get; set; }
            public int BeginCountID { get; set; }
            public DateTime BeginCountDate { get; set; }
            public String BeginCountName { get; set; }
            public int EndCountID { get; set; }
            public DateTime EndCountDate { get; set; }
            public String EndCountName { get; set; }
            public bool EndCountPosted { get; set; }
            public String EndCountStatus { get; set; }
        }
        /// <summary>
        /// One comparison row for a site. It holds begin and end count quantities and amounts, the
        /// major group and GL account, and decimal totals for purchases, transfers, paid in/out,
        /// promo giveaways, sales, freight and a theoretical percentage. No figure is computed
        /// here.
        /// </summary>
        public class CostOfSalesCountComparison
        {
            public int ID { get; set; }
            public String SiteName { get; set; }
            public int SiteID { get; set; }
            public int EndCountID { get; set; }
            public DateTime EndCountDate { get; set; }
            public decimal EndQuantity { get; set; }
            public decimal EndAmount { get; set; }
            public int BeginCountID { get; set; }
            public DateTime BeginCountDate { get; set; }
            public decimal BeginQuantity { get; set; }
            public decimal BeginAmount { get; set; }
            public int MajorGroupID { get; set; }
            public String MajorGroupName { get; set; }
            public int GlAccountID { get; set; }
            public String GlAccountName { get; set; }
            public decimal Purchases { get; set; }
            public decimal Transfers { get; set; }
            public decimal PaidInOut { get; set; }
            public decimal PromoGiveaways { get; set; }
            public decimal Sales { get; set; }
            public decimal Freight { get; set; }
            public decimal TheoreticalPercentage { get; set; }
        }
        /// <summary>
        /// Links an inventory hierarchy entry to a menu item hierarchy entry within an
        /// organisation, each stored as an ID and a name, plus audit fields.
        /// </summary>
        public class COSHierarchyLink : IServiceData
        {
            public int InvHierarchyID { get; set; }
            public String InvHierarchy { get; set; }
            public int MenuItemHierarchyID { get; set; }
            public String MenuItemHierarchy { get; set; }
            public int OrgID { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            /// <summary>
            /// Defaults every ID to 0, every name to an empty string, and both audit dates to
            /// DateTime.MinValue.
            /// </summary>
            public COSHierarchyLink()
            {
                InvHierarchyID = 0;
                InvHierarchy = "";
                MenuItemHierarchyID = 0;
                MenuItemHierarchy = "";
                OrgID = 0;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
            }
            /// <summary>
            /// Deserialize reads the fields back in this same order; any change to the field list
            /// must be made in both methods.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(InvHierarchyID);
                serializer.WriteString(InvHierarchy);
                serializer.WriteInt32(MenuItemHierarchyID);
                serializer.WriteString(MenuItemHierarchy);
                serializer.WriteInt32(OrgID);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                InvHierarchyID = serializer.ReadInt32(buffer);
                InvHierarchy = serializer.ReadString(buffer);
                MenuItemHierarchyID = serializer.ReadInt32(buffer);
                MenuItemHierarchy = serializer.ReadString(buffer);
                OrgID = serializer.ReadInt32(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
            }

        }
        /// <summary>
        /// The class has no constructor, so CostOfSalesDetails stays null until a caller assigns a
        /// list.
        /// </summary>
        public int ID { get; set; }
        public int SiteID { get; set; }
        public String SiteName { get; set; }
        public int PeriodNum { get; set; }
        public int PeriodWeek { get; set; }
        public String Status { get; set; }
        public List<CostOfSalesDetail> CostOfSalesDetails { get; set; }
    }
}

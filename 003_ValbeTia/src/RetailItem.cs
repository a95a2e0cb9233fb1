/*
 * Describes a retail item's inventory hierarchy, asset and expense ledger account ids and price,
 * plus a list of per-site quantity and cost entries held in the nested RISiteDetail type.
 * Serialize writes the four scalar fields and then the list, and Deserialize reads them back in
 * that same order.
 */
using System.Collections.Generic;
namespace ValbeTia
{
    public class RetailItem : IServiceData
    {
        public int InventoryHierarchyId { get; set; }
        public int AssetGLAccountID { get; set; }
        public int ExpenseGLAccountID { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Never null after construction; Deserialize also replaces it with a new list.
        /// </summary>
        public List<RISiteDetail> SiteDetails { get; set; }
        public RetailItem()
        {
            InventoryHierarchyId = 0;
            AssetGLAccountID = 0;
            ExpenseGLAccountID = 0;
            Price = 0;
            SiteDetails = new List<RISiteDetail>();
        }

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(InventoryHierarchyId);
            serializer.WriteInt32(AssetGLAccountID);
            serializer.WriteInt32(ExpenseGLAccountID);
            serializer.WriteDecimal(Price);
            serializer.WriteList(SiteDetails, dataVersion);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            InventoryHierarchyId = serializer.ReadInt32(buffer);
            AssetGLAccountID = serializer.ReadInt32(buffer);
            ExpenseGLAccountID = serializer.ReadInt32(buffer);
            Price = serializer.ReadDecimal(buffer);
            // A fresh list is built before ReadList fills it, so entries from any earlier state of
            // this instance do not carry over into the result.
            SiteDetails = new List<RISiteDetail>();
            serializer.ReadList(buffer, SiteDetails);
        }

        /// <summary>
        /// One site's entry in SiteDetails, whose SiteId, Quantity and Cost are written and read in
        /// that order by its own two methods.
        /// </summary>
        public class RISiteDetail : IServiceData
        {
            public int SiteId { get; set; }
            public int Quantity { get; set; }
            public decimal Cost { get; set; }
            public RISiteDetail()
            {
                SiteId = 0;
                Quantity = 0;
                Cost = 0;
        }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(SiteId);
                serializer.WriteInt32(Quantity);
                serializer.WriteDecimal(Cost);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                SiteId = serializer.ReadInt32(buffer);
                Quantity = serializer.ReadInt32(buffer);
                Cost = serializer.ReadDecimal(buffer);
            }
        }
        }
}

/*
 * Holds one item record with its organization, site, hierarchy, order group, optional KDS group,
 * price and last modifier, and moves it to and from a serializer stream. Serialize and Deserialize
 * walk the same ten fields in the same order, so a stream written by one instance reads back field
 * for field into another. Adding, removing or reordering a field has to be done in both methods
 * together.
 */
namespace ValbeTia
{
    public class GEMserveItem : IServiceData
    {
        public int OrgId { get; set; }
        public int SiteId { get; set; }
        public int GEMserveId { get; set; }
        public string ItemName { get; set; }
        public string ShortName { get; set; }
        public int HierarchySeq { get; set; }
        public int OrderGroupId { get; set; }
        public int? KDSGroupId { get; set; }
        public decimal Price { get; set; }
        public int ModifiedById { get; set; }
        
        /// <summary>
        /// Every number starts at zero and both names start as empty strings; KDSGroupId starts at
        /// 0 rather than null.
        /// </summary>
        public GEMserveItem()
        {
            OrgId = 0;
            SiteId = 0;
            GEMserveId = 0;
            ItemName = "";
            ShortName = "";
            HierarchySeq = 0;
            OrderGroupId = 0;
            KDSGroupId = 0;
            Price = 0;
            ModifiedById = 0;
        }
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(OrgId);
            serializer.WriteInt32(SiteId);
            serializer.WriteInt32(GEMserveId);
            serializer.WriteString(ItemName);
            serializer.WriteString(ShortName);
            serializer.WriteInt32(HierarchySeq);
            serializer.WriteInt32(OrderGroupId);
            // The nullable write must stay paired with ReadInt32Nullable at the same position in
            // Deserialize, so both sides agree on the form this field takes in the stream.
            serializer.WriteInt32Nullable(KDSGroupId);
            serializer.WriteDecimal(Price);
            serializer.WriteInt32(ModifiedById);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            OrgId = serializer.ReadInt32(buffer);
            SiteId = serializer.ReadInt32(buffer);
            GEMserveId = serializer.ReadInt32(buffer);
            ItemName = serializer.ReadString(buffer);
            ShortName = serializer.ReadString(buffer);
            HierarchySeq = serializer.ReadInt32(buffer); 
            OrderGroupId = serializer.ReadInt32(buffer);
            KDSGroupId = serializer.ReadInt32Nullable(buffer);
            Price = serializer.ReadDecimal(buffer);
            ModifiedById = serializer.ReadInt32(buffer);
        }
    }
}

/*
 * Holds a price group with an ID, names, an org and two flags, plus a nested detail type that
 * links an MIHierarchy entry to a price group with an Assigned flag. Both types set defaults in
 * their constructors and write and read their fields through IWSerializer in one fixed order.
 * PriceGroup holds no list of its details.
 */
#region Using Statements


#endregion

namespace ValbeTia
{
    public class PriceGroup : IServiceData
    {
        /// <summary>
        /// Carries IDs and names for both the MIHierarchy entry and the price group, plus the
        /// OrgID; Assigned starts false.
        /// </summary>
        public class PriceGroupDetail : IServiceData
        {
            public int MIHierarchyID { get; set; }
            public string MIHierarchyName { get; set; }
            public int PriceGroupID { get; set; }
            public string PriceGroupName { get; set; }
            public int OrgID { get; set; }
            public bool Assigned { get; set; }

            public PriceGroupDetail()
            {
                MIHierarchyID = 0;
                MIHierarchyName = "";
                PriceGroupID = 0;
                PriceGroupName = "";
                OrgID = 0;
                Assigned = false;
            }

            /// <summary>
            /// Six values in a fixed order, with Assigned last; Deserialize must read them in the
            /// same order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(MIHierarchyID);
                serializer.WriteString(MIHierarchyName);
                serializer.WriteInt32(PriceGroupID);
                serializer.WriteString(PriceGroupName);
                serializer.WriteInt32(OrgID);
                serializer.WriteBool(Assigned);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                MIHierarchyID = serializer.ReadInt32(buffer);
                MIHierarchyName = serializer.ReadString(buffer);
                PriceGroupID = serializer.ReadInt32(buffer);
                PriceGroupName = serializer.ReadString(buffer);
                OrgID = serializer.ReadInt32(buffer);
                Assigned = serializer.ReadBool(buffer);
            }
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public int OrgID { get; set; }

        public bool Changed { get; set; }
        /// <summary>
        /// A second flag beside Changed; nothing in this class sets it after construction, but it
        /// is serialized last.
        /// </summary>
        public bool SiteLvlPriceChange { get; set; }

        public PriceGroup()
        {
            ID = 0;
            Name = "";
            DisplayName = "";
            OrgID = 0;
            Changed = false;
            SiteLvlPriceChange = false;
        }

        /// <summary>
        /// Changed and SiteLvlPriceChange are serialized too, so both flags travel with the data
        /// rather than being reset on read.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteString(DisplayName);
            serializer.WriteInt32(OrgID);
            serializer.WriteBool(Changed);
            serializer.WriteBool(SiteLvlPriceChange);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            DisplayName = serializer.ReadString(buffer);
            OrgID = serializer.ReadInt32(buffer);
            Changed = serializer.ReadBool(buffer);
            SiteLvlPriceChange = serializer.ReadBool(buffer);
        }
    }
}

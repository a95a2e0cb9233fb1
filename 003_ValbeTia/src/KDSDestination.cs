/*
 * Holds a destination record with site and own IDs, a description, a modifier ID and two flags. It
 * writes them through IWSerializer as int, int, string, int, bool, bool and reads them back in
 * that same order. It has no constructor, so description starts as null and the other members as
 * zero or false until set or read.
 */
namespace ValbeTia
{
    public class KDSDestination : IServiceData
    {
        public int siteID { get; set; }
        public int ID { get; set; }
        public string description { get; set; }
        public int modifiedBy { get; set; }

        public bool printItemLabels { get; set; }
        public bool Changed { get; set; }

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(siteID);
            serializer.WriteInt32(ID);
            serializer.WriteString(description);
            serializer.WriteInt32(modifiedBy);
            serializer.WriteBool(printItemLabels);
            serializer.WriteBool(Changed);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            siteID = serializer.ReadInt32(buffer);
            ID = serializer.ReadInt32(buffer);
            description = serializer.ReadString(buffer);
            modifiedBy = serializer.ReadInt32(buffer);
            printItemLabels = serializer.ReadBool(buffer);
            Changed = serializer.ReadBool(buffer);
        }
    }
}

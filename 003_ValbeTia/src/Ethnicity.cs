/*
 * Ethnicity lookup entry with an ID and description, written to the binary service stream as an
 * int then a string and read back in that order; new instances start at 0 and an empty string.
 */
namespace ValbeTia
{
    public class Ethnicity : IServiceData
    {
        public int ID { get; set; }
        public string description { get; set; }
        

        public Ethnicity()
        {
            ID = 0;
            description = "";
        }

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(description);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            description = serializer.ReadString(buffer);
        }
    }
}

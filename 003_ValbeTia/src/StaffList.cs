/*
 * Staff contact entry (ID, names, phone, cell, email, image path) that writes itself to the binary
 * service stream as one int then six strings and reads them back in the same order; the
 * constructor sets ID to 0 and every string to empty.
 */
namespace ValbeTia
{
    public class StaffList : IServiceData
    {
        public int ID { get; set; }
        public string First { get; set; }
        public string Last { get; set; }
        public string Phone { get; set; }
        public string Cell { get; set; }
        public string Email { get; set; }
        public string ImgPath { get; set; }

        public StaffList()
        {
            ID = 0;
            First = "";
            Last = "";
            Phone = "";
            Cell = "";
            Email = "";
            ImgPath = "";
        }

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(First);
            serializer.WriteString(Last);
            serializer.WriteString(Phone);
            serializer.WriteString(Cell);
            serializer.WriteString(Email);
            serializer.WriteString(ImgPath);
        }

        /// <summary>
        /// Must mirror Serialize field for field; reading Cell before Phone, for instance, would
        /// swap the two numbers without any error.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            First = serializer.ReadString(buffer);
            Last = serializer.ReadString(buffer);
            Phone = serializer.ReadString(buffer);
            Cell = serializer.ReadString(buffer);
            Email = serializer.ReadString(buffer);
            ImgPath = serializer.ReadString(buffer);
        }

    }
}

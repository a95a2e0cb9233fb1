/*
 * Carries one barcode string with its sequence number, written and read in the same order, Seq
 * then Barcode, so both methods must change together.
 */
namespace ValbeTia
{
    public class MenuItemBarcode : IServiceData
    {
        public int Seq { get; set; }
        public string Barcode { get; set; }
        public MenuItemBarcode()
        {
            Seq = 0;
            Barcode = "";
        }
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Seq);
            serializer.WriteString(Barcode);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Seq = serializer.ReadInt32(buffer);
            Barcode = serializer.ReadString(buffer);
        }
    }
}

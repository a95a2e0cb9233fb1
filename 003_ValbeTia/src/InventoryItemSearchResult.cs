/*
 * Wraps one InventoryItem with a success flag and a message for IServiceData transfer. Serialize
 * writes the item, then the flag, then the message, and Deserialize must read them back in that
 * order.
 */
namespace ValbeTia
{
    public class InventoryItemSearchResult: IServiceData
    {
        public InventoryItem Item { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }

        #region Constructors
            public InventoryItemSearchResult()
            {
                Item = new InventoryItem();
                Success = false;
                Message = "";
            }
        #endregion

        #region Serialization
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                Item.Serialize(serializer, dataVersion);
                serializer.WriteBool(Success);
                serializer.WriteString(Message);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                // Deserialize fills the existing Item in place, so it relies on the constructor
                // having created one.
                Item.Deserialize(serializer, buffer, dataVersion);
                Success = serializer.ReadBool(buffer);
                Message = serializer.ReadString(buffer);
            }
        #endregion
    }
}

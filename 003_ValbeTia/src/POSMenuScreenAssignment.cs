/*
 * Links a menu item, by ID and name, to a screen with a priority and two image IDs. All fields
 * default to 0 or an empty string, and the six fields are serialized in declaration order.
 */
using DaldaLia;

namespace ValbeTia
{
    public class POSMenuScreenAssignment : IServiceData
    {
        #region Public Properties

        public int MenuItemID { get; set; }
        public string MenuItemName { get; set; }
        public int Priority { get; set; }
        public int ImageID { get; set; }
        public int HiResImageID { get; set; }
        public int ScreenID { get; set; }
        
        #endregion
        
        #region Constructors

        public POSMenuScreenAssignment()
        {
            MenuItemID = 0;
            MenuItemName = "";
            Priority = 0;
            ImageID = 0;
            HiResImageID = 0; 
            ScreenID = 0;
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Right-aligns the ID in an eight-character field so listed items line up. Example:
        /// MenuItemID 42 with name Soup gives "      42 - Soup". PadLeft never truncates, so a
        /// longer ID such as -2147483648 just widens the line.
        /// </summary>
        public override string ToString()
        {
            return MenuItemID.ToString().PadLeft(8) + " - " + MenuItemName;
        }
        #endregion

        #region Serialization/Deserialization
        
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(MenuItemID);
            serializer.WriteString(MenuItemName);
            serializer.WriteInt32(Priority);
            serializer.WriteInt32(ImageID);
            serializer.WriteInt32(HiResImageID);
            serializer.WriteInt32(ScreenID);
        }

        /// <summary>
        /// Must read the fields in the same order Serialize writes them.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            MenuItemID = serializer.ReadInt32(buffer);
            MenuItemName = serializer.ReadString(buffer);
            Priority = serializer.ReadInt32(buffer);
            ImageID = serializer.ReadInt32(buffer);
            HiResImageID = serializer.ReadInt32(buffer);
            ScreenID = serializer.ReadInt32(buffer);
        }

        #endregion
    }
}

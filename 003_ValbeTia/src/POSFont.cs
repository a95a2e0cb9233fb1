/*
 * Holds a font's numeric ID and name, defaulting to 0 and an empty string, and moves both through
 * the serializer as an Int32 followed by a string.
 */
using DaldaLia;

namespace ValbeTia
{
    public class POSFont : IServiceData
    {
        #region Public Properties

        public int ID { get; set; }
        public string Name { get; set; }
        
        #endregion

        #region Constructors

        public POSFont()
        {
            ID = 0;
            Name = "";
        }

        #endregion

        #region Serialization/Deserialization

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
        }

        /// <summary>
        /// Reads ID and then Name, the same order in which Serialize writes them.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
        }

        #endregion
    }
}

/*
 * Holds a named background entry with an ID, an Active flag and a Path string, and serializes them
 * in the fixed order ID, Name, Active, Path.
 */
using DaldaLia;
using System.IO;

namespace ValbeTia
{
    public class ScreenBackground : IServiceData
    {
        #region Public Properties

        public int ID { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public string Path { get; set; }

        #endregion

        #region Constructors

        public ScreenBackground()
        {
            ID = 0;
            Name = "";
            // Active starts true, so a new background counts as active until it is changed or
            // deserialized.
            Active = true;
            Path = "";
        }

        #endregion

        #region Serialization/Deserialization

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteBool(Active);
            serializer.WriteString(Path);
        }

        /// <summary>
        /// Reads back in the same order Serialize writes, with Active as a bool between the two
        /// strings.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            Active = serializer.ReadBool(buffer);
            Path = serializer.ReadString(buffer);
        }

        #endregion
    }
}

/*
 * Pairs a destination group's ID with its name and moves both through an IWSerializer, writing the
 * int before the string.
 */
using System;

namespace ValbeTia
{
    public class DestinationGroup : IServiceData
    {
        #region Fields
        public int ID { get; set; }
        public string name { get; set; }
        #endregion

        public DestinationGroup()
        {
            ID = 0;
            name = "";
        }

        #region Service Methods
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(name);
        }

        /// <summary>
        /// Must read ID then name, matching Serialize, since each read consumes the next value in
        /// the buffer.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            name = serializer.ReadString(buffer);
        }
        #endregion
    }
}

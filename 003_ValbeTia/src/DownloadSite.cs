/*
 * Describes one site entry for downloads, with its organization, name, build number and a
 * selection flag, and moves it through an IWSerializer.
 */
using System;

namespace ValbeTia
{
    public class DownloadSite : IServiceData
    {
        #region Fields
        public int Id { get; set; }
        public string Organization { get; set; }
        public string Name { get; set; }
        public string BuildNo { get; set; }
        /// <summary>
        /// IsSelected is serialized with the rest, so a selection made on one side travels in the
        /// buffer.
        /// </summary>
        public bool IsSelected { get; set; }
        #endregion

        public DownloadSite()
        {
            Id = 0;
            Organization = "";
            Name = "";
            BuildNo = "";
            IsSelected = false;
        }

        #region Service Methods
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteString(Organization);
            serializer.WriteString(Name);
            serializer.WriteString(BuildNo);
            serializer.WriteBool(IsSelected);
        }


        /// <summary>
        /// Reads Id, three strings and IsSelected in the order Serialize writes them.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            Id = serializer.ReadInt32(buffer);
            Organization = serializer.ReadString(buffer);
            Name = serializer.ReadString(buffer);
            BuildNo = serializer.ReadString(buffer);
            IsSelected = serializer.ReadBool(buffer);
        }

        #endregion
    }
}

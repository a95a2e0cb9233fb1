/*
 * Holds one download type code with its description and sort value, and serializes the two strings
 * before the int.
 */
using System;

namespace ValbeTia
{
    public class DownloadTypes : IServiceData
    {
        #region Fields
        public string DownloadType { get; set; }
        public string Description { get; set; }
        public int Sort { get; set; }
        #endregion

        /// <summary>
        /// Empty strings rather than nulls, so a new instance serializes without null values.
        /// </summary>
        public DownloadTypes()
        {
            DownloadType = "";
            Description = "";
            Sort = 0;
        }

        #region Service Methods
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteString(DownloadType);
            serializer.WriteString(Description);
            serializer.WriteInt32(Sort);
        }


        /// <summary>
        /// Reading must keep that order; reading Sort first would misalign all three values.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            DownloadType = serializer.ReadString(buffer);
            Description = serializer.ReadString(buffer);
            Sort = serializer.ReadInt32(buffer);
        }
        #endregion
    }
}

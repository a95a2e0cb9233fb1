/*
 * Records one download entry with site, type, status and creator, all kept as strings, and carries
 * it through an IWSerializer. The constructor gives every string an empty value and CreatedOn
 * DateTime.MinValue. Serialize and Deserialize use the same six-field order.
 */
using System;

namespace ValbeTia
{
    public class Download : IServiceData
    {
        #region Fields
        public int ID { get; set; }
        public string Site { get; set; }
        public string DownloadType { get; set; }
        public string Status { get; set; }
        public DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        #endregion

        public Download()
        {
            ID = 0;
            Site = "";
            DownloadType = "";
            Status = "";
            CreatedOn = DateTime.MinValue;
            CreatedBy = "";
        }

        #region Service Methods
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Site);
            serializer.WriteString(DownloadType);
            serializer.WriteString(Status);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteString(CreatedBy);
        }


        /// <summary>
        /// The read sequence of int, three strings, date and string must stay in step with
        /// Serialize; inserting a field in only one method shifts all the fields that follow it.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Site = serializer.ReadString(buffer);
            DownloadType = serializer.ReadString(buffer);
            Status = serializer.ReadString(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadString(buffer);
        }

        #endregion
    }
}

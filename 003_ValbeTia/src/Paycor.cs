/*
 * Holds one site's file name and earning code and round-trips them through IWSerializer. Serialize
 * writes five values, an Int32, two strings, a DateTime and an Int32, and Deserialize reads them
 * back in the same order.
 */
using System;

namespace ValbeTia
{
    public class Paycor : IServiceData
    {
        public int SiteID { get; set; }
        public string FileName { get; set; }
        public string EarningCode { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int ModifiedBy { get; set; }

        /// <summary>
        /// Strings start empty rather than null, and ModifiedDate starts at DateTime.MinValue.
        /// </summary>
        public Paycor()
        {
            SiteID = 0;
            FileName = "";
            EarningCode = "";
            ModifiedDate = DateTime.MinValue;
            ModifiedBy = 0;
        }

        #region Service Implementation
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(SiteID);
            serializer.WriteString(FileName);
            serializer.WriteString(EarningCode);
            serializer.WriteDateTime(ModifiedDate);
            serializer.WriteInt32(ModifiedBy);
        }

        /// <summary>
        /// Overwrites all five properties from buffer.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            SiteID = serializer.ReadInt32(buffer);
            FileName = serializer.ReadString(buffer);
            EarningCode = serializer.ReadString(buffer);
            ModifiedDate = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
        }
        #endregion
    }
}

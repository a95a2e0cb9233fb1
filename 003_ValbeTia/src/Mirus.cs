/*
 * Stores one site's string settings, a labor flag and an optional date range, and round-trips them
 * through IWSerializer. The constructor sets strings to empty, IncludeLabor to false and both
 * range dates to null. Serialize and Deserialize handle the ten properties in one shared order, so
 * any change to the layout must be made in both.
 */
using System;

namespace ValbeTia
{
    public class Mirus : IServiceData
    {
        public int SiteID { get; set; }
        public string LocationID { get; set; }
        public string FTPServer { get; set; }
        public string FTPUser { get; set; }
        public string FTPPswd { get; set; }
        public bool IncludeLabor { get; set; }
        /// <summary>
        /// Nullable dates go through WriteDateTimeNullable and ReadDateTimeNullable, unlike the
        /// plain ModifiedDate.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int ModifiedBy { get; set; }
        
        public Mirus()
        {
            SiteID = 0;
            LocationID = "";
            FTPServer = "";
            FTPUser = "";
            FTPPswd = "";
            IncludeLabor = false;
            StartDate = null;
            EndDate = null;
            ModifiedDate = DateTime.MinValue;
            ModifiedBy = 0;
        }

        #region Service Implementation
        /// <summary>
        /// Layout is an Int32, four strings, a bool, two nullable dates, a DateTime and an Int32.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(SiteID);
            serializer.WriteString(LocationID);
            serializer.WriteString(FTPServer);
            serializer.WriteString(FTPUser);
            serializer.WriteString(FTPPswd);
            serializer.WriteBool(IncludeLabor);
            serializer.WriteDateTimeNullable(StartDate);
            serializer.WriteDateTimeNullable(EndDate);
            serializer.WriteDateTime(ModifiedDate);
            serializer.WriteInt32(ModifiedBy);
        }

        /// <summary>
        /// Each property is overwritten from buffer; IncludeLabor sits between the strings and the
        /// dates and must be read there.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            SiteID = serializer.ReadInt32(buffer);
            LocationID = serializer.ReadString(buffer);
            FTPServer = serializer.ReadString(buffer);
            FTPUser = serializer.ReadString(buffer);
            FTPPswd = serializer.ReadString(buffer);
            IncludeLabor = serializer.ReadBool(buffer);
            StartDate = serializer.ReadDateTimeNullable(buffer);
            EndDate = serializer.ReadDateTimeNullable(buffer);
            ModifiedDate = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
        }
        #endregion
    }
}

/*
 * Stores one site's string settings, an optional date range, a RequireEOD flag and three further
 * strings named cc1 to cc3, and round-trips them through IWSerializer. The constructor sets every
 * string to empty, the dates to null and the flag to false. Serialize writes the twelve properties
 * in declaration order, and Deserialize reads them in the same order.
 */
using System;

namespace ValbeTia
{
    public class Paylocity : IServiceData
    {
        public int SiteID { get; set; }
        public string FTPServer { get; set; }
        public string FTPUser { get; set; }
        public string FTPPswd { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool RequireEOD { get; set; }
        /// <summary>
        /// cc1, cc2 and cc3 each travel as a separate string, placed between RequireEOD and
        /// ModifiedDate in the layout.
        /// </summary>
        public string cc1 { get; set; }
        public string cc2 { get; set; }
        public string cc3 { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int ModifiedBy { get; set; }

        public Paylocity()
        {
            SiteID = 0;
            FTPServer = "";
            FTPUser = "";
            FTPPswd = "";
            StartDate = null;
            EndDate = null;
            RequireEOD = false;
            cc1 = "";
            cc2 = "";
            cc3 = "";
            ModifiedDate = DateTime.MinValue;
            ModifiedBy = 0;
        }

        #region Service Implementation
        /// <summary>
        /// Layout is an Int32, three strings, two nullable dates, a bool, three strings, a DateTime
        /// and an Int32; Deserialize depends on this exact sequence.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(SiteID);
            serializer.WriteString(FTPServer);
            serializer.WriteString(FTPUser);
            serializer.WriteString(FTPPswd);
            serializer.WriteDateTimeNullable(StartDate);
            serializer.WriteDateTimeNullable(EndDate);
            serializer.WriteBool(RequireEOD);
            serializer.WriteString(cc1);
            serializer.WriteString(cc2);
            serializer.WriteString(cc3);
            serializer.WriteDateTime(ModifiedDate);
            serializer.WriteInt32(ModifiedBy);
        }

        /// <summary>
        /// Overwrites every property; changing the layout in one method without the other misreads
        /// every later value.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            SiteID = serializer.ReadInt32(buffer);
            FTPServer = serializer.ReadString(buffer);
            FTPUser = serializer.ReadString(buffer);
            FTPPswd = serializer.ReadString(buffer);
            StartDate = serializer.ReadDateTimeNullable(buffer);
            EndDate = serializer.ReadDateTimeNullable(buffer);
            RequireEOD = serializer.ReadBool(buffer);
            cc1 = serializer.ReadString(buffer);
            cc2 = serializer.ReadString(buffer);
            cc3 = serializer.ReadString(buffer);
            ModifiedDate = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
        }

        #endregion
    }
}

/*
 * Stores one site's string settings and an optional date range, and round-trips them through
 * IWSerializer. The constructor sets every string to empty and both range dates to null, so a new
 * instance has no range. Serialize writes ten values in declaration order and Deserialize reads
 * them in the same order. Adding or moving a property means changing both methods alike.
 */
using System;

namespace ValbeTia
{
    public class Compeat : IServiceData
    {
        public int SiteID { get; set; }
        public string CompanyID { get; set; }
        public string LocationID { get; set; }
        public string FTPServer { get; set; }
        public string FTPUser { get; set; }
        public string FTPPswd { get; set; }
        /// <summary>
        /// Nullable, so a missing date can be held; these go through the Nullable write and read
        /// calls, unlike ModifiedDate.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int ModifiedBy { get; set; }
        

        public Compeat()
        {
            SiteID = 0;
            CompanyID = "";
            LocationID = "";
            FTPServer = "";
            FTPUser = "";
            FTPPswd = "";
            StartDate = null;
            EndDate = null;
            ModifiedDate = DateTime.MinValue;
            ModifiedBy = 0;
        }


        #region Interface Implementation

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(SiteID);
            serializer.WriteString(CompanyID);
            serializer.WriteString(LocationID);
            serializer.WriteString(FTPServer);
            serializer.WriteString(FTPUser);
            serializer.WriteString(FTPPswd);
            serializer.WriteDateTimeNullable(StartDate);
            serializer.WriteDateTimeNullable(EndDate);
            serializer.WriteDateTime(ModifiedDate);
            serializer.WriteInt32(ModifiedBy);
        }

        /// <summary>
        /// Must take values in exactly the order Serialize writes them; a mismatch shifts every
        /// later field.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            SiteID = serializer.ReadInt32(buffer);
            CompanyID = serializer.ReadString(buffer);
            LocationID = serializer.ReadString(buffer);
            FTPServer = serializer.ReadString(buffer);
            FTPUser = serializer.ReadString(buffer);
            FTPPswd = serializer.ReadString(buffer);
            StartDate = serializer.ReadDateTimeNullable(buffer);
            EndDate = serializer.ReadDateTimeNullable(buffer);
            ModifiedDate = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
        }

        #endregion
    }
}

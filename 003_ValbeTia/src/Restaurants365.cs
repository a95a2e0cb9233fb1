/*
 * Stores one site's string settings, three flags and an optional date range, and round-trips them
 * through IWSerializer. The constructor sets strings to empty and dates to null, SendSales and
 * SendLabor to false, and UseTopMiHierarchy to true. Serialize writes the thirteen properties in
 * declaration order and Deserialize reads them back in the same order, so both must change
 * together.
 */
using System;

namespace ValbeTia
{
    public class Restaurants365 : IServiceData
    {
        public int SiteID { get; set; }
        public string LocationID { get; set; }
        public string FTPServer { get; set; }
        public string FTPUser { get; set; }
        public string FTPPswd { get; set; }
        public string FTPFolder { get; set; }
        public bool UseTopMiHierarchy { get; set; }
        public bool SendSales { get; set; }
        public bool SendLabor { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int ModifiedBy { get; set; }

        public Restaurants365()
        {
            SiteID = 0;
            LocationID = "";
            FTPServer = "";
            FTPUser = "";
            FTPPswd = "";
            FTPFolder = "";
            // Unlike the other two flags, this one starts true, so a new instance has it set
            // unless the caller clears it.
            UseTopMiHierarchy = true;
            SendSales = false;
            SendLabor = false;
            StartDate = null;
            EndDate = null;
            ModifiedDate = DateTime.MinValue;
            ModifiedBy = 0;
        }

        #region Service Implementation
        /// <summary>
        /// Layout is an Int32, five strings, three bools, two nullable dates, a DateTime and an
        /// Int32.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(SiteID);
            serializer.WriteString(LocationID);
            serializer.WriteString(FTPServer);
            serializer.WriteString(FTPUser);
            serializer.WriteString(FTPPswd);
            serializer.WriteString(FTPFolder);
            serializer.WriteBool(UseTopMiHierarchy);
            serializer.WriteBool(SendSales);
            serializer.WriteBool(SendLabor);
            serializer.WriteDateTimeNullable(StartDate);
            serializer.WriteDateTimeNullable(EndDate);
            serializer.WriteDateTime(ModifiedDate);
            serializer.WriteInt32(ModifiedBy);
        }

        /// <summary>
        /// The three flags come in the order UseTopMiHierarchy, SendSales, SendLabor. Since all
        /// three are bools, swapping them in either method would exchange their values without any
        /// read failing.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            SiteID = serializer.ReadInt32(buffer);
            LocationID = serializer.ReadString(buffer);
            FTPServer = serializer.ReadString(buffer);
            FTPUser = serializer.ReadString(buffer);
            FTPPswd = serializer.ReadString(buffer);
            FTPFolder = serializer.ReadString(buffer);
            UseTopMiHierarchy = serializer.ReadBool(buffer);
            SendSales = serializer.ReadBool(buffer);
            SendLabor = serializer.ReadBool(buffer);
            StartDate = serializer.ReadDateTimeNullable(buffer);
            EndDate = serializer.ReadDateTimeNullable(buffer);
            ModifiedDate = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
        }

        #endregion
    }
}

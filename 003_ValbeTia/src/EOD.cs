/*
 * Holds one site's status: organization and site names, the current business date and local time,
 * the last check-in time and a Behind flag, all carried through an IWSerializer in that order.
 */
using System;

namespace ValbeTia
{
    public class EOD : IServiceData
    {
        #region Fields
        public string Organization { get; set; }
        public string Site { get; set; }

        public DateTime CurrentBusinessDate { get; set; }
        public DateTime CurrentLocalTime { get; set; }
        public DateTime LastCheckIn { get; set; }
        public bool Behind { get; set; }
        #endregion

        /// <summary>
        /// Every date starts at DateTime.MinValue and Behind at false, so a record never filled
        /// from the buffer shows no real dates and is not flagged.
        /// </summary>
        public EOD()
        {
            this.Organization = "";
            this.Site = "";
            
            CurrentBusinessDate = DateTime.MinValue;
            CurrentLocalTime = DateTime.MinValue;
            LastCheckIn = DateTime.MinValue;
            Behind = false;
        }

        #region Service Methods
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteString(this.Organization);
            serializer.WriteString(this.Site);

            serializer.WriteDateTime(CurrentBusinessDate);
            serializer.WriteDateTime(CurrentLocalTime);
            
            serializer.WriteDateTime(LastCheckIn);
            serializer.WriteBool(Behind);
        }


        /// <summary>
        /// Reads the two strings, three dates and the bool in the same order Serialize writes them.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            this.Organization = serializer.ReadString(buffer);
            this.Site = serializer.ReadString(buffer);

            CurrentBusinessDate = serializer.ReadDateTime(buffer);
            CurrentLocalTime = serializer.ReadDateTime(buffer);
            
            LastCheckIn = serializer.ReadDateTime(buffer);
            Behind = serializer.ReadBool(buffer);
        }

        #endregion
    }
}

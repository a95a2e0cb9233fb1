/*
 * Tracks outbound transfers: OutboundHistory is a list with an error text and a filter for
 * in-progress items, and each OutboundHistoryItem records the site, record counts and bytes of one
 * transfer. An item counts as current while its end time is before its start time. The constructor
 * sets that up by back-dating EndTime a year. Elapsed seconds, transfer rate and the time label
 * are all derived from that state.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia.TinCanCommon
{
    public class OutboundHistory : List<OutboundHistoryItem>
    {
        public string err = "";
        public OutboundHistory() { }

        public bool hasErr()
        {
            return err.Length > 0;
        }
        public OutboundHistory getCurrent()
        {
            OutboundHistory oh = new OutboundHistory();

            foreach (OutboundHistoryItem ohi in this)
            {
                if (ohi.isCurrent) oh.Add(ohi);
            }

            return oh;
        }
        public override string ToString()
        {
            string s = "";

            // An error replaces the whole listing, so a history with err set shows no items even
            // if it holds some.
            if (hasErr()) return err;

            foreach (OutboundHistoryItem ohi in this)
            {
                s += ohi.ToString() + "\r\n";
            }

            return s;
        }
    }

    public class OutboundHistoryItem : IComparable
    {
        #region vars
        public int ID { get; set; }
        public int SiteID { get; set; }
        public string SiteName { get; set; }
        public string ReceiveAddress { get; set; }
        public int DownloadID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int TotalRecs { get; set; }
        public int CurrentRec { get; set; }
        public string LastDataFlag { get; set; }
        public long bytes;
        private const string SEP = " | ";
        /// <summary>
        /// Shared by every item in the process. The four-argument constructor hands out 1, 2, 3 in
        /// order, while the parameterless one leaves ID at 0.
        /// </summary>
        private static int incrID = 0;

        #endregion

        #region constructor
        public OutboundHistoryItem() { }
        public OutboundHistoryItem(int siteID, string siteName, string receiveAddress, int totalRecs)
        {
            incrID = incrID + 1;

            ID = incrID;
            SiteID = siteID;
            SiteName = siteName;
            DownloadID = 0;
            ReceiveAddress = receiveAddress;
            StartTime = DateTime.Now;
            EndTime = DateTime.Now.AddYears(-1);
            TotalRecs = totalRecs;
            CurrentRec = 0;
            LastDataFlag = "";
            bytes = 0;
        }
        #endregion

        #region to overrides
        public int CompareTo(object other)
        {
            // Sorts by StartTime. Any other object, including null, makes this item compare as
            // larger.
            if (other is OutboundHistoryItem)
            {
                return StartTime.CompareTo(((OutboundHistoryItem)other).StartTime);
            }
            else return 1;
        }
        #endregion

        #region getters
        public bool isCurrent
        {
            get
            {
                // A new item has EndTime one year before StartTime, so it stays current until
                // EndTime is set to StartTime or later. The setter discards any value.
                return (StartTime > EndTime);
            }
            set { }
        }
        public override string ToString()
        {
            return ID.ToString() + SEP +
                SiteID.ToString() + SEP +
                SiteName + SEP +
                ReceiveAddress + SEP +
                (DownloadID == 0 ? "" : DownloadID.ToString()) + SEP +
                StartTime.ToString() + SEP +
                (isCurrent ? "" : EndTime.ToString()) + SEP +
                CurrentRec.ToString() + SEP +
                TotalRecs.ToString() + SEP +
                LastDataFlag + SEP +
                bytes.ToString();
        }
        private double totalSeconds
        {
            get
            {
                if (isCurrent)
                {
                    return DateTime.Now.Subtract(StartTime).TotalSeconds;
                }
                else
                {
                    return EndTime.Subtract(StartTime).TotalSeconds;
                }
            }
        }
        public string KBPS
        {
            get
            {
                // bytes / 1024 is long division done before the double division, so 3,000 bytes
                // over 2 seconds gives 2 / 2 = 1 rather than about 1.46.
                if (bytes > 0)
                    return Math.Round((bytes / 1024 / totalSeconds), 2).ToString();
                else return "0";
            }
        }
        public string totalTime
        {
            get
            {
                int mins = 0;
                double secs = totalSeconds;
                mins = Convert.ToInt32(Math.Floor(secs / 60));
                secs = secs - (mins * 60);
                // Whole minutes hide the seconds: 125.4 seconds gives mins 2 and returns 2 Min,
                // while 42.36 seconds returns 42.4 Sec.
                return mins > 0 ? mins.ToString() + " Min " : Math.Round(secs, 1).ToString() + " Sec";
            }
        }
        #endregion
    }
}

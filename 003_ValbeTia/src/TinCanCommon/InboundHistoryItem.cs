/*
 * Records inbound connections with a per-row ID, start and end times, site details and the last
 * data sent. It also holds a connection log entry and a class with subKey, name and value fields.
 * An item counts as open while EndTime is not after StartTime, and items sort by StartTime.
 */
using System;

namespace ValbeTia.TinCanCommon
{
    public class InboundHistoryItem : IComparable
    {
        const string SEP = " | ";

        /// <summary>
        /// Shared by all instances, and only the ipAddress constructor advances it, so the first
        /// such item gets ID 1.
        /// </summary>
        static int incrID;

        public int ID { get; set; } // row ID, for uniquification

        public DateTime StartTime { get; set; } // when this connected

        public DateTime EndTime { get; set; } // when this disconnected, MinValue for not yet

        public int SiteID { get; set; } // site, 0 for unknown

        public string SiteName { get; set; } // site name as of start

        public string Address { get; set; } // ip address

        public string LastDataSent { get; set; } // last string sent from here, truncated

        /// <summary>
        /// Leaves ID at 0 and both times at MinValue, so isCurrent is false because MinValue is not
        /// greater than itself.
        /// </summary>
        public InboundHistoryItem()
        {

        }

        public InboundHistoryItem(string ipAddress)
        {
            incrID++;

            ID = incrID;

            StartTime = DateTime.Now;

            // MinValue keeps the item open, since any real StartTime is later, which makes
            // isCurrent true.
            EndTime = DateTime.MinValue;

            Address = ipAddress;

            LastDataSent = "";
        }

        /// <summary>
        /// Sorts ascending by StartTime; any object that is not an item, null included, gives 1, so
        /// this item sorts after it.
        /// </summary>
        public int CompareTo(object other)
        {
            if (other is InboundHistoryItem)
            {
                return StartTime.CompareTo(((InboundHistoryItem)other).StartTime);
            } else return 1;
        }

        public bool isCurrent
        {
            // This becomes false once EndTime is set to a time at or after StartTime.
            get { return StartTime > EndTime; }
            set { }
        }

        public override string ToString() {
            // SiteName is left out, and an open item gets an empty end-time field between two
            // adjacent separators.
            return ID.ToString() + SEP + StartTime.ToString() + SEP + (isCurrent ? "" : EndTime.ToString()) + SEP + SiteID.ToString() + SEP + Address + SEP + LastDataSent;
        }

        public string EndTimeDisplay
        {
            get
            {
                // Shows only the 24-hour time of day, and an unset end time gives an empty string.
                if(EndTime != DateTime.MinValue) return EndTime.ToString("HH:mm:ss"); else return "";
            }
        }
    }

    public class ConnectionLog
    {
        public int SiteID { get; set; }

        public string SiteName { get; set; }

        public string IPAddress { get; set; }

        public string Message { get; set; }

        public string Data { get; set; }

        public string Command { get; set; }

        public DateTime DateTime { get; set; }

        public string Direction { get; set; }

        public ConnectionLog()
        {
            // Every string starts empty rather than null, and the timestamp starts at MinValue.
            SiteID = 0;
            SiteName = "";
            IPAddress = "";
            Message = "";
            Data = "";
            Command = "";
            DateTime = DateTime.MinValue;
            Direction = "";
        }
    }

    public class FentaTixRegKey
    {
        public string subKey;
        public string name;
        public string value;
    }
}

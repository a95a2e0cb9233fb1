/*
 * Plain log records with no serialization of their own: LogEntry carries the message, severity,
 * time, employee, organization and session, and InstallerLogEntry adds a site number and name.
 */
using System;

namespace ValbeTia
{
    public class LogEntry
    {
        public long ID { get; set; }
        public DateTime DateTime { get; set; }
        public EntryType LogType { get; set; }
        public string Message { get; set; }
        public int EmpID { get; set; }
        public string Employee { get; set; }
        public int OrgID { get; set; }
        public string SessionID { get; set; }
        public LogEntry()
        {
            LogType = EntryType.Info;
            Message = "";
            DateTime = DateTime.MinValue;
            SessionID = "";
        }

        /// <summary>
        /// Severity codes start at 1 and rise from Debug to Fatal, so 0 matches no named level.
        /// </summary>
        public enum EntryType
        {
            Debug = 1,
            Info = 2,
            Warn = 3,
            Error = 4,
            Fatal = 5
        }
    }

    public class InstallerLogEntry : LogEntry
    {
        public int SiteID { get; set; }
        public string Site { get; set; }


        public InstallerLogEntry()
        {

        }

    }
}

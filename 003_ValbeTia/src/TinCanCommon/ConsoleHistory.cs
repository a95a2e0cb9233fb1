/*
 * Keeps an ordered log of console messages, each numbered by the history that created it. A reader
 * can ask filter for only the entries newer than the last ID it saw, and ToString renders the
 * entries as lines ending in CRLF.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia.TinCanCommon
{
    public class ConsoleHistory : List<ConsoleHistoryItem>
    {
        /// <summary>
        /// Numbering is per history instance and starts at 1. Only the three-argument Add advances
        /// it; List.Add and append keep whatever ID an item already has.
        /// </summary>
        private int incrID = 0;

        public ConsoleHistory filter(int lastID)
        {
            ConsoleHistory ch = new ConsoleHistory();

            foreach (ConsoleHistoryItem chi in this)
            {
                // The test is strictly greater: with IDs 1 to 5, filter(3) returns 4 and 5, and
                // filter(5) returns an empty history.
                if (chi.ID > lastID) ch.Add(chi);
            }

            return ch;
        }

        public override string ToString()
        {
            string s = "";

            foreach (ConsoleHistoryItem chi in this)
            {
                s += chi.ToString() + "\r\n";
            }

            return s;
        }

        public void Add(Constants.Logging.Levels level, string message, int siteSeq = 0)
        {
            incrID = incrID + 1;
            ConsoleHistoryItem chi = new ConsoleHistoryItem(incrID, level, message);
            chi.siteSeq = siteSeq;
            base.Add(chi);
        }

        public void append(ref ConsoleHistory consoleHist)
        {
            foreach (var ch in consoleHist)
            {
                base.Add(ch);
            }
        }
    }
    public class ConsoleHistoryItem
    {
        private const string SEP = " | ";
        public int ID;
        public DateTime time;
        public Constants.Logging.Levels level;
        public string message;
        public int siteSeq;
        public ConsoleHistoryItem() { }
        public ConsoleHistoryItem(int ID, Constants.Logging.Levels level, string message)
        {
            this.ID = ID;
            this.time = DateTime.Now;
            this.level = level;
            this.message = message;
            this.siteSeq = 0;
        }

        public override string ToString()
        {
            return ID.ToString() + SEP + time.ToString() + SEP + level.ToString() + SEP + message + SEP + siteSeq.ToString();
        }
    }
}

/*
 * Holds a list of inbound history items with an optional error text. When err is non-empty,
 * ToString returns that text instead of the items, and getCurrent returns a new list of only the
 * items flagged current.
 */
using System.Collections.Generic;

namespace ValbeTia.TinCanCommon
{
    public class InboundHistory : List<InboundHistoryItem>
    {
        public string err = "";

        public InboundHistory() { }

        public bool hasErr()
        {
            return err.Length > 0;
        }
        public InboundHistory getCurrent()
        {
            InboundHistory ih = new InboundHistory();

            foreach (InboundHistoryItem ihi in this)
            {
                if (ihi.isCurrent) ih.Add(ihi);
            }

            return ih;
        }
        public override string ToString()
        {
            string s = "";

            if (hasErr()) return err;

            foreach (InboundHistoryItem ihi in this)
            {
                s += ihi.ToString() + "\r\n";
            }

            return s;
        }
    }
}

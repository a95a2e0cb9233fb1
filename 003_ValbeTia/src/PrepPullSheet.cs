/*
 * Holds a named sheet for one site with audit fields and several lists of the same nested detail
 * shape, each line carrying a prep item, an inventory item, a sort number and a par value. There
 * is no constructor, so every list starts null until assigned.
 */
#region Using Statements

using System;
using System.Collections.Generic;

#endregion

namespace ValbeTia
{
    public class PrepPullSheet
    {
        public class PrepPullSheetDetail
        {
            public int ID { get; set; }
            public int PrepItemID { get; set; }
            public string PrepItem { get; set; }
            public string PrepItemDescription { get; set; }
            public int InvItemID { get; set; }
            public string InvItem { get; set; }
            public int Sort { get; set; }
            public int Par { get; set; }
            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public string CreatedByName { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int ModifiedBy { get; set; }
            public string ModifiedByName { get; set; }
        }

        public int ID { get; set; }
        public int SiteID { get; set; }
        public string Name { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }
        public string ModifiedByName { get; set; }

        public List<PrepPullSheetDetail> Details { get; set; }

        /// <summary>
        /// All four lists hold PrepPullSheetDetail lines, separate from Details; nothing here moves
        /// items between them or keeps them consistent with Details.
        /// </summary>
        public List<PrepPullSheetDetail> AssignedPrepItems { get; set; }
        public List<PrepPullSheetDetail> AvailablePrepItems { get; set; }
        public List<PrepPullSheetDetail> AssignedInvItems { get; set; }
        public List<PrepPullSheetDetail> AvailableInvItems { get; set; }

        /// <summary>
        /// No code here sets this flag.
        /// </summary>
        public bool Changed { get; set; }
    }
}

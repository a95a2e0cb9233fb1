/*
 * Holds a prep item record with audit fields, a report unit of measure and two lists of its detail
 * lines, plus nested detail and category shapes. No constructor runs, so both lists start null and
 * every flag starts false until a caller sets them.
 */
#region Using Statements

using System;
using System.Collections.Generic;

#endregion

namespace ValbeTia
{
    public class PrepPull
    {
        public class PrepPullDetail
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public int InvItemID { get; set; }
            public string InvItem { get; set; }
            public decimal Qty { get; set; }
            public int UOMID { get; set; }
            public string UOM { get; set; }
            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public string CreatedByName { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int ModifiedBy { get; set; }
            public string ModifiedByName { get; set; }
            public int ListIndex { get; set; }
        }

        public class PrepPullCategory
        {
            public int ID { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Sort is held as text here, not as a number.
            /// </summary>
            public string Sort { get; set; }
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string AltName { get; set; }
        public string Description { get; set; }
        public string AltDescription { get; set; }
        public string PrepCatName { get; set; }
        public int PrepCatID { get; set; }
        public string ShelfLife { get; set; }
        public int RptUOMID { get; set; }
        public string RptUOMName { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }
        public string ModifiedByName { get; set; }
        public decimal TimeUnits { get; set; }

        /// <summary>
        /// PrepPullDtls and OriginalDetail are both lists of PrepPullDetail; nothing in this class
        /// copies one into the other or compares them, so a caller must fill OriginalDetail itself.
        /// </summary>
        public List<PrepPullDetail> PrepPullDtls { get; set; }

        /// <summary>
        /// Changed and ChangedDetail are two independent flags; nothing in this class sets or
        /// clears them.
        /// </summary>
        public bool Changed { get; set; }
        public bool ChangedDetail { get; set; }
        public List<PrepPullDetail> OriginalDetail { get; set; }
    }
}

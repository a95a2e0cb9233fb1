/*
 * Holds a combo definition as plain properties: its menu item, its sections, a date range, start
 * and end times of day and seven weekday flags. There is no constructor, so ComboSections starts
 * null, the dates start at DateTime.MinValue and the times start at TimeSpan.Zero.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Combo
    {
        public List<CComboSection> ComboSections { get; set; }

        public int DateTimeMode { get; set; }

        public DateTime EndDate { get; set; }

        public TimeSpan EndTime { get; set; }

        public bool Friday { get; set; }

        public string MenuItem { get; set; }

        public int MenuItemSeq { get; set; }

        public bool Monday { get; set; }

        public int OrgSeq { get; set; }

        public bool Saturday { get; set; }

        public DateTime StartDate { get; set; }

        public TimeSpan StartTime { get; set; }

        public bool Sunday { get; set; }

        public bool Thursday { get; set; }

        public bool Tuesday { get; set; }

        public bool Wednesday { get; set; }

        public bool Changed { get; set; }

        /// <summary>
        /// Adds a description and a sort order to an inherited ComboSection. Nothing here sorts by
        /// SortOrder.
        /// </summary>
        public class CComboSection : ComboSection
        {
            public string Description { get; set; }

            public int SortOrder { get; set; }
        }
    }
}

/*
 * Holds a discount's full definition: how and where it applies, its limits, the days and hours it
 * is allowed, linked item and account ids, and the item lists it covers. It has no constructor or
 * serialization, so only Name and DiscountItems start with values; the other strings and lists
 * start null.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Discount
    {
        #region Fields
        public int ID { get; set; }
        public int SiteID { get; set; }
        public int OrgID { get; set; }
        public bool Active { get; set; }
        public bool Tax { get; set; }
        public int Type { get; set; }
        // 0-Percentage
        // 1-Fixed
        // 2-Old Price
        // 3-New Price
        public int Level { get; set; }
        // 0-Check
        // 1-Item
        // 2-Sku
        public decimal Amt { get; set; }
        public bool Combine { get; set; }
        public bool Before { get; set; }
        public int Modifier { get; set; }                // 0=none,1=include,2=exclude,3=exclude+mods, 4=include sku's
        public bool Visible { get; set; }
        public decimal MaxAmt { get; set; }
        public int MaxItems { get; set; }                       // 0=unlimited
        public int MaxApplied { get; set; }                     // 0=unmlimited, spinner value
        public int ItemSelect { get; set; }                     // 0=all,1=cheapest,2=most expensive, 
                                                                // 3=Cheapest Same, 4=Most Expensive Same
        public int Security { get; set; }                       // 0=None,1=Waitstaff,2=Bartender,3=Manager
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesday { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Sunday { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Unlike StartDate this date is nullable, so a missing end is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Times are kept as strings, not as DateTime or TimeSpan, so nothing in this class checks
        /// their format.
        /// </summary>
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public int Item { get; set; }
        public int Sku { get; set; }
        public int GLAccountID { get; set; }
        public bool UsageTax { get; set; }
        public decimal MinAmt { get; set; }
        public bool ApplyGC { get; set; }
        public bool AllowSplit { get; set; }
        public bool MobileApp { get; set; }
        public bool Iwoo { get; set; }
        public bool PromptDescr { get; set; }
        /// <summary>
        /// Name is a public field with an initializer rather than a property, so it starts as an
        /// empty string.
        /// </summary>
        public string Name = "";
        public List<Assignment> OriginalAssignments { get; set; }
        public List<Assignment> Assignments { get; set; }
        public bool changedAssignment { get; set; }
        public bool AssignmentUpdating { get; set; }
        /// <summary>
        /// Also a field, started as an empty list so items can be added without a null check.
        /// </summary>
        public List<DiscountItem> DiscountItems = new List<DiscountItem>();
        #endregion
    }
}

/*
 * One item entry held in a discount's DiscountItems list, with an include flag, a sort order and a
 * selection flag.
 */
namespace ValbeTia
{
    public class DiscountItem
    {
        /// <summary>
        /// Sets ItemType to "M" by default, while Description and Description2 stay null and
        /// IsIncluded stays false.
        /// </summary>
        public DiscountItem()
        {
            ID = 0;
            ItemType = "M";
            ItemID = 0;
            IsSelected = false;
        }

        #region Fields
        public int ID { get; set; }
        public string ItemType { get; set; }
        public int ItemID { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public bool IsIncluded { get; set; }
        public int SortOrder { get; set; }
        //for Selections
        public bool IsSelected { get; set; }
        #endregion
    }
}

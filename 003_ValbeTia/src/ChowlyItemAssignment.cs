/*
 * Defines a menu-item assignment that inherits every ChowlyMenu.Item field and also holds a
 * separate ChowlyMenu.Item instance, plus three integer IDs that link it to a subsection and a
 * menu item.
 */
namespace ValbeTia
{
    public class ChowlyItemAssignment : ChowlyMenu.Item
    {
        
        #region Instance Properties

        public int ID { get; set; }
        public int SubsectionID { get; set; }
        public int MenuItemID { get; set; }

        public ChowlyMenu.Item ChowlyItem { get; set; }

        #endregion

        public ChowlyItemAssignment()
        {
            this.ID = 0;
            this.SubsectionID = 0;
            this.MenuItemID = 0;
            this.ChowlyItem = new ChowlyMenu.Item();
        }

    }
}

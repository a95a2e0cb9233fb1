using System;

namespace ValbeTia
{
    //Designed to help with Product Grouping / Inventory_Item_Hierarchy menu
    public class InventoryItemGroup
    {
        /// <summary>
        /// Flat row of the item hierarchy; parent_seq points at another row's hierarchy_seq to form
        /// the tree.
        /// </summary>
        public Int32 hierarchy_seq { get; set; }
        public String name { get; set; }
        public String expanded_name { get; set; }
        public Int32 parent_seq { get; set; }
    }
}

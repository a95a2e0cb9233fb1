/*
 * Checks that SiteMenu builds a tree from items added in any order, linking them by parent GUID.
 */
using System.Linq;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// The navigation menu tree built item by item.
    /// </summary>
    public class SiteMenuTests
    {
        private static SiteMenu.SiteMenuItem item(string guid, string parent)
        {
            // Text repeats the GUID so the assertions can read the tree by text.
            return new SiteMenu.SiteMenuItem { MenuGuid = guid, ParentGuid = parent, Text = guid };
        }

        [Fact]
        public void AddItem_PlacesChildrenAddedBeforeTheirParents()
        {
            var menu = new SiteMenu();
            menu.AddItem(item("schedule", "labor"));
            menu.AddItem(item("labor", "root"));
            menu.AddItem(item("timecards", "labor"));
            menu.AddItem(item("root", null));
            menu.AddItem(item("menu", "root"));
            // This item's parent is never added, so it appears nowhere in the tree.
            menu.AddItem(item("lost", "nowhere"));

            var root = Assert.Single(menu.NavMenu);
            // Children keep the order in which they were added.
            Assert.Equal(new[] { "labor", "menu" }, root.ItemChildren.Select(child => child.Text));
            Assert.Equal(new[] { "schedule", "timecards" }, root.ItemChildren[0].ItemChildren.Select(child => child.Text));
        }
    }
}

/*
 * Checks that each record's equality method passes over a display-only member but still notices a
 * change to a stored setting. One generic helper runs the same two-step check for five record
 * types, so each case only supplies a factory, the comparison, a display edit and a setting edit.
 */
using System;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// "Has it changed?" checks, which compare the edited settings and skip display names.
    /// </summary>
    public class ChangeDetectionTests
    {
        /// <summary>
        /// Both objects come from the same factory so they start equal, and only the second is
        /// edited. The display edit comes first and is kept, so the final false result proves the
        /// setting edit alone is caught even on a renamed copy. Failure messages carry the type
        /// name, so the failing case is named.
        /// </summary>
        private static void comparesOnlySettings<T>(Func<T> make, Func<T, T, bool> same, Action<T> renameForDisplay, Action<T> editSetting) where T : class
        {
            T original = make(), edited = make();

            renameForDisplay(edited);
            Assert.True(same(original, edited), typeof(T).Name + " counted a display change");
            editSetting(edited);
            Assert.False(same(original, edited), typeof(T).Name + " missed an edit");
        }

        [Fact]
        public void Comparisons_IgnoreDisplayNamesAndCatchEdits()
        {
            comparesOnlySettings(() => new MenuItem.MISiteDetail { SiteId = 1, MenuItemId = 2, ButtonName = "Burger" },
                (a, b) => a.IsMatch(b), d => d.Name = "Renamed", d => d.ButtonName = "Cheeseburger");
            comparesOnlySettings(() => new MenuItemSite { SiteId = 1, MenuItemId = 2, PrepTime = 5 },
                (a, b) => a.IsMatch(b), d => d.ItemName = "Renamed", d => d.PrepTime = 6);
            comparesOnlySettings(() => new MenuEventItemAvailability { Id = 1, MenuItemId = 2, StartTime = new DateTime(2026, 12, 1, 11, 0, 0) },
                (a, b) => a.IsSame(b), d => d.MenuItemName = "Renamed", d => d.StartTime = d.StartTime.AddDays(1));
            // Here the display-side change is adding an entry to the screen availability list, so
            // the comparison must pass over that list.
            comparesOnlySettings(() => new GEM2go.ServingPeriod { Id = 1, Name = "Lunch" },
                (a, b) => a.IsSame(b), d => d.ScreenAvailabilities.Add(new GEM2go.ScreenAvailability()), d => d.Sunday = false);
            comparesOnlySettings(() => new GEM2go.ScreenAvailability { Id = 1, ServingPeriodId = 3 },
                (a, b) => a.IsSame(b), d => d.ScreenName = "Renamed", d => d.ServingPeriodId = 4);
        }
    }
}

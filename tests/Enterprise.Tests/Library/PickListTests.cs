/*
 * Checks SelectionList, which pairs each value with display text. It builds from enums,
 * dictionaries, lists and arbitrary items, and looks up in either direction.
 */
using System.Collections.Generic;
using System.Linq;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// Pick lists for combo boxes and list boxes.
    /// </summary>
    public class PickListTests
    {
        [Fact]
        public void FromEnum_ShowsSpacedNamesAndLooksUpBothWays()
        {
            // Enum names are split before each capital for display, so DriveThru shows as "Drive
            // Thru"; passing false keeps the raw name.
            var list = SelectionList.fromEnum(typeof(POSStartScreen.MenuTypes));

            Assert.Equal(new[] { "Table", "Counter", "Kiosk", "Drive Thru" }, list.displays);
            Assert.Equal(POSStartScreen.MenuTypes.DriveThru, list.valueOf("Drive Thru"));
            Assert.Equal("Kiosk", list.displayOf(POSStartScreen.MenuTypes.Kiosk));
            Assert.Equal("DriveThru", SelectionList.fromEnum(typeof(POSStartScreen.MenuTypes), false).displays[3]);
        }

        [Fact]
        public void Lookups_MatchValuesByTheirTextAndFallBackToDefaults()
        {
            var list = SelectionList.fromDictionary(new Dictionary<int, string> { { 5, "Five" }, { 7, "Seven" } });

            // Values match by their text with surrounding spaces trimmed, so " 7 " finds value 7
            // at index 1.
            Assert.Equal(1, list.indexOfValue(" 7 "));
            Assert.True(list.containsValue(5));
            // A missing value or display returns the fallback argument instead.
            Assert.Equal("none", list.displayOf(9, "none"));
            // Display lookup is case-sensitive, so "five" does not match "Five".
            Assert.Equal(-1, list.indexOfDisplay("five"));
            Assert.Equal(0, list.valueOf("Nine", 0));
        }

        [Fact]
        public void FromEnumerable_ReadsTheNamedMembersOrTakesTheWholeItem()
        {
            var sites = new List<SimpleSite> { new SimpleSite { ID = 3, Name = "Main Street" } };

            var byMember = SelectionList.fromEnumerable(sites, nameof(SimpleSite.ID), nameof(SimpleSite.Name));
            // FullObject makes the item itself the value; even with an unknown display member, the
            // display still reads "Main Street".
            var whole = SelectionList.fromEnumerable(sites, SelectionList.FullObject, "NoSuchMember");
            var texts = SelectionList.fromList(new List<string> { "Bar" });
            // selectAll and deselectAll set isSelected on every entry.
            texts.selectAll();

            Assert.Equal((object)3, byMember[0].value);
            Assert.Equal("Main Street", byMember[0].display);
            Assert.Same(sites[0], whole[0].value);
            Assert.Equal("Main Street", whole[0].display);
            Assert.True(texts.Single().isSelected);
            texts.deselectAll();
            Assert.False(texts.Single().isSelected);
        }

        [Fact]
        public void FixedLists_CarryTheirEnumNumbers()
        {
            var prompts = DestinationSiteDetail.GetPromptOptions();
            var menuTypes = POSStartScreen.GetMenuTypesList();

            // Prompt options carry numbers 0 to 3. The start screen menu types carry 1 to 4 and
            // keep the unspaced enum name.
            Assert.Equal(new object[] { 0, 1, 2, 3 }, prompts.values);
            Assert.Equal("Pickup Info", prompts.displayOf((int)DestinationSiteDetail.PromptOptions.PickUpInfo));
            Assert.Equal(new object[] { 1, 2, 3, 4 }, menuTypes.Select(item => item.value));
            Assert.Equal("DriveThru", menuTypes[3].display);
        }
    }
}

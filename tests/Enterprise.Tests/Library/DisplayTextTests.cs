/*
 * Checks the text, counts and colours that records work out from their own data, and that display
 * strings written back parse into the stored numbers. Each test sets the source fields, then reads
 * the derived members.
 */
using System;
using System.Collections.Generic;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// Texts and colours that records work out for display.
    /// </summary>
    public class DisplayTextTests
    {
        [Fact]
        public void DashBoardDataType_BecomesAnItemOfTheGivenBoard()
        {
            var type = new DashBoard.DashBoardData.DashBoardDataType { ID = 4, Name = "Net Sales", ColumnHeading = "Sales", DBCalcID = 2, DBCalcName = "Sum" };

            // Copies the type's ID, names and calculation into an item and stamps it with the
            // board number passed in, here 9.
            var item = type.ToDashBoardItem(9);

            Assert.Equal((9, 4, "Net Sales", "Sales", 2, "Sum"), (item.DashBoardID, item.DataTypeID, item.DataTypeName, item.ColumnName, item.CalcTypeID, item.CalcTypeName));
        }

        [Fact]
        public void AssignedLists_AreListedAndCounted()
        {
            // List text is a heading line followed by one name per line, all joined with
            // Environment.NewLine.
            var job = new Job.JobDetail { Breaks = new List<Break.BreakDtl> { new Break.BreakDtl { BreakName = "Lunch" }, new Break.BreakDtl { BreakName = "Rest" } } };
            var destination = new Destination { lSrvcChrg = new List<Destination.SrvCharges> { new Destination.SrvCharges { SvcChrg = "Delivery" } } };

            Assert.Equal("Assigned Breaks" + Environment.NewLine + "Lunch" + Environment.NewLine + "Rest", job.ListBreak);
            Assert.Equal("2 Break(s) Assigned", job.BreakCnt);
            // A null list gives the "none" wording instead of a zero count.
            Assert.Equal("No Breaks Assigned", new Job.JobDetail { Breaks = null }.BreakCnt);
            Assert.Equal("Assigned Service Charges" + Environment.NewLine + "Delivery", destination.ListSvcChrgs);
            Assert.Equal("1 Service Charge(s) Assigned", destination.SrvChrgCnt);
            // An empty list makes the list text give the "none" wording rather than a bare
            // heading.
            Assert.Equal("No Service Charges Assigned", new Destination { lSrvcChrg = new List<Destination.SrvCharges>() }.ListSvcChrgs);
        }

        [Fact]
        public void ManagerLog_ListsWhoAcknowledgedIt()
        {
            var readOn = new DateTime(2026, 12, 1, 9, 30, 0);
            var log = new ManagerLog { Confirms = new List<ManagerLog.ReadConfimation> { new ManagerLog.ReadConfimation { EmpName = "Ana", ReadOn = readOn } } };

            // The acknowledge button shows until Acknowledged is set, even though someone has
            // already confirmed.
            Assert.True(log.ShowButton);
            // Each reader line is the name, a space and the read time as the current culture's
            // default text, which the expected string builds the same way.
            Assert.Equal("Acknowledged By" + Environment.NewLine + "Ana " + readOn, log.ListRead);
            Assert.Equal("1 People Acknowledged", log.ReadCnt);
            log.Acknowledged = true;
            Assert.False(log.ShowButton);
            Assert.Equal("No Acknowledgments", new ManagerLog { Confirms = new List<ManagerLog.ReadConfimation>() }.ListRead);
        }

        [Fact]
        public void TimeCard_MarksLongDaysAndWeeksRed()
        {
            // Monday 12.004 reads back as 12.00, rounded to two places, and is not above 12, so it
            // stays Transparent. Tuesday's 12.01 is above 12 and turns Red. The week turns Red
            // only above 40: 40.01 does and 40 does not.
            var card = new TimeCard { Monday = 12.004m, Tuesday = 12.01m, WklyTot = 40.01m };

            Assert.Equal(12.00m, card.Monday);
            Assert.Equal("Transparent", card.MonColor);
            Assert.Equal("Red", card.TueColor);
            Assert.Equal("Red", card.WkColor);
            card.WklyTot = 40m;
            Assert.Equal("Transparent", card.WkColor);
        }

        [Fact]
        public void TaxDetail_ShowsAnAmountOrElseAPercentage()
        {
            // A non-zero amount wins and shows with a dollar sign; an amount of zero falls back to
            // the percentage with a percent sign.
            var amount = new Taxes.TaxDetail { Amount = 2.50m, Percentage = 7m };
            var percentage = new Taxes.TaxDetail { Amount = 0m, Percentage = 8.5m };

            Assert.Equal((2.50m, "A", "$" + 2.50m), (amount.value, amount.valueType, amount.valueString));
            Assert.Equal((8.5m, "P", 8.5m + "%"), (percentage.value, percentage.valueType, percentage.valueString));
        }

        [Fact]
        public void EditedPriceDisplays_ParseBackWithTheirCurrencySymbol()
        {
            // Under en-US the currency symbol is a dollar sign, so the display strings format and
            // parse the same on any machine.
            MachineCulture.Run("en-US", () =>
            {
                var menuPrice = new PricingDetail { current_price = 4.50m };
                // The display, such as "$4.50", becomes "$5.50", and writing it back sets
                // current_price to 5.50.
                menuPrice.CurrentPriceDisplay = menuPrice.CurrentPriceDisplay.Replace("4", "5");
                var change = new PriceChange.PriceChangeDetail { CurrentPrice = 4.50m, NewPrice = 4.50m };
                change.CurrentPriceDisplay = "$5.25";
                change.NewPriceDisplay = "$6.00";
                var comboItem = new ComboSection.ComboSectionItem { PriceDisplay = "$1.75" };

                Assert.Equal((5.50m, 5.25m, 6.00m, 1.75m), (menuPrice.current_price.Value, change.CurrentPrice.Value, change.NewPrice.Value, comboItem.Price.Value));
            });
        }
    }
}

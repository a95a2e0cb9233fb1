/*
 * Checks how the weekly display rows turn schedule details, requests and open shifts into per-day
 * text, colour, border, break and total cells. Each test builds a row against the fixed weekEnd
 * and feeds it items placed a given number of days before that date through the shift helper. It
 * then asserts the exact strings the row exposes, so casing and trailing spaces in the expected
 * values matter. Removal tests add an item and then remove that same instance before asserting.
 */
using System;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// The weekly schedule grids: one row per employee, default request or open shift, one cell
    /// per day of the week that ends on WkEndDate.
    /// </summary>
    public class ScheduleGridTests
    {
        /// <summary>
        /// Day7 of every grid below; Day1 is six days earlier, so an offset of 0 to 6 in shift
        /// lands inside the week.
        /// </summary>
        private static readonly DateTime weekEnd = new DateTime(2026, 12, 12);

        /// <summary>
        /// Builds the expected time range: hour without a leading zero, minutes, and the first
        /// letter of the AM/PM designator, with start and end joined by " - ".
        /// </summary>
        private static string span(DateTime start, DateTime end)
        {
            return start.ToString("h:mm t") + " - " + end.ToString("h:mm t");
        }

        /// <summary>
        /// Makes a nine-to-five shift daysBeforeWeekEnd days before weekEnd, with 8 regular hours
        /// and the colour Green that the colour cells echo; for example 5 gives a Day2 shift and 6
        /// a Day1 shift.
        /// </summary>
        private static Schedule.ScheduleDetail shift(int daysBeforeWeekEnd, string job)
        {
            DateTime day = weekEnd.AddDays(-daysBeforeWeekEnd);
            return new Schedule.ScheduleDetail { BusinessDate = day, JobID = 3, Job = job, StartTime = day.AddHours(9), EndTime = day.AddHours(17), Comment = "   ", JobColor = "Green", RegularHours = 8 };
        }

        [Fact]
        public void ScheduleRow_ShowsShiftsRequestsAndTotalsPerDay()
        {
            var row = new ScheduleDisplayRow { WkEndDate = weekEnd, TotalEmpHours = 25.5m, TotalPnts = 11 };
            var monday = shift(5, "Cook");
            monday.Breaks.Add(new Break { Name = "Lunch", Paid = false, Length = 30 });
            row.AddScheduleDetail(monday);
            row.AddScheduleRequest(new Schedule.ScheduleRequest.RequestDetail { BusinessDate = weekEnd.AddDays(-1), JobID = 0 });
            row.AddScheduleRequest(new Schedule.ScheduleRequest.RequestDetail { BusinessDate = weekEnd, JobID = 4 });

            // An offset of 5 places the shift in Day2, because weekEnd minus 6 is Day1; the cell
            // text is the job name, a newline, then the time span.
            Assert.Equal("Cook" + Environment.NewLine + span(monday.StartTime, monday.EndTime), row.Day2);
            Assert.Equal("Green", row.Day2Color);
            // Scheduled cells get a deeppink border, while cleared cells read Transparent.
            Assert.Equal("deeppink", row.Day2Boarder);
            // An unpaid 30-minute break renders with its length in minutes and a trailing newline.
            Assert.Equal("Lunch (30 Min. )" + Environment.NewLine, row.Day2Break);
            // Both the 9-to-17 span and RegularHours equal 8, so the total reads 8.
            Assert.Equal("Total Hours: 8", row.Day2TotHrs);
            // A request with JobID 0 shows as a red day off and one with JobID 4 as a yellow
            // request; both texts carry trailing spaces to the same width.
            Assert.Equal("# Req Off           ", row.Day6);
            Assert.Equal("Red", row.Day6Color);
            Assert.Equal("* Request           ", row.Day7);
            Assert.Equal("Yellow", row.Day7Color);
            // Day1 has no shift or request, so its colour stays at the capitalised Transparent
            // default.
            Assert.Equal("Transparent", row.Day1Color);
            // The colours expected for totals of 25.5 hours and 11 points.
            Assert.Equal("Blue", row.TotalEmpColor);
            Assert.Equal("Black", row.TotalPnstColor);
        }

        [Fact]
        public void ScheduleRow_RemovingAShiftClearsItsCellButKeepsTheDay()
        {
            var row = new ScheduleDisplayRow { WkEndDate = weekEnd };
            var monday = shift(5, "Cook");
            monday.Breaks.Add(new Break { Name = "Lunch", Paid = true, Length = 15 });
            row.AddScheduleDetail(monday);
            // An offset of 7 falls one day before Day1, outside the week, so nothing is found for
            // that date afterwards.
            row.AddScheduleDetail(shift(7, "Outside the week"));

            row.RemoveScheduleDetail(monday);

            // Clearing writes lowercase transparent to the colour, unlike the capitalised
            // Transparent of a never-filled cell, while the border goes back to Transparent.
            Assert.Equal("", row.Day2);
            Assert.Equal("transparent", row.Day2Color);
            Assert.Equal("Transparent", row.Day2Boarder);
            // The detail stays retrievable by its date after removal; only the display cells are
            // cleared.
            Assert.Same(monday, row.GetDayScheduleDetail(monday.BusinessDate));
            Assert.Null(row.GetDayScheduleDetail(weekEnd.AddDays(-7)));
        }

        [Fact]
        public void DefaultRequestRow_MarksDaysOffAndRequests()
        {
            var row = new DefaultRequestDisplayRow();
            // Default requests are assigned straight to a day: Requested true reads as a yellow
            // request with its comment prefixed, false as a red day off.
            row.Day3Request = new Schedule.ScheduleRequest.DefaultRequest { ShiftID = 2, Requested = true, Comments = "school" };
            row.Day4Request = new Schedule.ScheduleRequest.DefaultRequest { ShiftID = 2, Requested = false };

            Assert.Equal("* Request           ", row.Day3);
            Assert.Equal("Yellow", row.Day3Color);
            Assert.Equal("Comments : school", row.Day3Comment);
            Assert.Equal("# Req Off           ", row.Day4);
            Assert.Equal("Red", row.Day4Color);
            // An unassigned day has empty text.
            Assert.Equal("", row.Day1);
            Assert.Equal("Transparent", row.Day1Color);
        }

        [Fact]
        public void OpenShiftRow_ShowsTheOpenTimesUntilRemoved()
        {
            var row = new OpenShiftDisplayRow { WkEndDate = weekEnd };
            var sunday = shift(6, "Cook");
            // An offset of 6 is Day1; the open-shift cell holds only the time span, without the
            // job name that schedule rows show.
            row.AddOpenShiftDetail(sunday);

            Assert.Equal(span(sunday.StartTime, sunday.EndTime), row.OpenShiftDay1);
            Assert.Equal("Green", row.Day1Color);

            row.RemoveOpenShiftDetail(sunday);

            Assert.Equal("", row.OpenShiftDay1);
            // As with schedule rows, removal leaves the colour in lowercase transparent.
            Assert.Equal("transparent", row.Day1Color);
        }

        [Fact]
        public void Schedule_DaysRunFromSixDaysBeforeTheWeekEnd()
        {
            var schedule = new Schedule { WkEndDate = weekEnd };

            // Day4 is three days before weekEnd, consistent with Day1 starting six days before it.
            Assert.Equal(new DateTime(2026, 12, 6), schedule.Day1);
            Assert.Equal(new DateTime(2026, 12, 9), schedule.Day4);
            Assert.Equal(weekEnd, schedule.Day7);
        }
    }
}

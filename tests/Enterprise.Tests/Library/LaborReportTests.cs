/*
 * Checks LaborDashboard's labour report, built from its detail rows and lookup dictionaries.
 * GetReport groups hours and pay by site, department and job, with a subtotal row opening each
 * group. GetReportDetails drills from one report row into the rows beneath it. The sample has two
 * sites, two departments, two jobs and four employee rows.
 */
using System.Collections.Generic;
using System.Linq;
using ValbeTia;
using Xunit;
using static ValbeTia.LaborDashboard;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// The labour report: hours and pay grouped by three columns with subtotals, and drilling
    /// into a row.
    /// </summary>
    public class LaborReportTests
    {
        /// <summary>
        /// Column order is site hierarchy first, then department, then job.
        /// </summary>
        private static readonly List<ColumnType> bySiteDeptJob = new List<ColumnType> { ColumnType.Hierarchy, ColumnType.Dept, ColumnType.Job };

        private static LaborDashboard sampleDashboard()
        {
            var dashboard = new LaborDashboard();
            dashboard.DictSites.Add(1, "Alpha");
            dashboard.DictSites.Add(2, "Beta");
            dashboard.DictDepts.Add(10, "Bar");
            dashboard.DictDepts.Add(20, "Kitchen");
            dashboard.DictJobs.Add(100, "Bartender");
            dashboard.DictJobs.Add(200, "Cook");
            dashboard.LaborDetails.Add(new LaborDetail { SiteID = 1, DeptID = 10, JobID = 100, EmpID = 7, RegHrs = 5, RegPay = 50 });
            // Employee 8 has 3 regular hours and 1 overtime hour, so this row counts 4 hours and
            // 45 pay; totals include overtime.
            dashboard.LaborDetails.Add(new LaborDetail { SiteID = 1, DeptID = 10, JobID = 100, EmpID = 8, RegHrs = 3, RegPay = 30, OTHrs = 1, OTPay = 15 });
            dashboard.LaborDetails.Add(new LaborDetail { SiteID = 1, DeptID = 20, JobID = 200, EmpID = 9, RegHrs = 4, RegPay = 48 });
            dashboard.LaborDetails.Add(new LaborDetail { SiteID = 2, DeptID = 10, JobID = 100, EmpID = 6, RegHrs = 6, RegPay = 60 });
            return dashboard;
        }

        [Fact]
        public void GetReport_GroupsRowsUnderSiteAndDepartmentSubtotals()
        {
            // Empty ID lists apply no filter. Rows come out as Alpha total, Bar total, Bartender,
            // Kitchen total, Cook, Beta total, Bar total, Bartender. Alpha's 13 hours are 5 + 4 +
            // 4, and its 143 pay is 50 + 45 + 48.
            var report = sampleDashboard().GetReport(bySiteDeptJob, 0, new List<int>(), new List<int>(), new List<int>());

            // A column's text appears only on the row that opens its group; the rows below it show
            // empty text.
            Assert.Equal(new[] { "Alpha", "", "", "", "", "Beta", "", "" }, report.Select(row => row.Col1Display));
            Assert.Equal(new[] { "", "Bar", "", "Kitchen", "", "", "Bar", "" }, report.Select(row => row.Col2Display));
            Assert.Equal(new[] { 13m, 9m, 9m, 4m, 4m, 6m, 6m, 6m }, report.Select(row => row.TotalHrs));
            Assert.Equal(new[] { 143m, 95m, 95m, 48m, 48m, 60m, 60m, 60m }, report.Select(row => row.TotalPay));
        }

        [Fact]
        public void GetReport_FiltersOnTheChosenDepartments()
        {
            // The second ID list holds department IDs. With Kitchen (20), only the Cook row
            // remains and no subtotal rows are added.
            var report = sampleDashboard().GetReport(bySiteDeptJob, 0, new List<int>(), new List<int> { 20 }, new List<int>());

            Assert.Equal("Cook", Assert.Single(report).Col3Display);
        }

        [Fact]
        public void GetReportDetails_OfTheFirstDepartmentSubtotal_KeepsToItsSite()
        {
            var dashboard = sampleDashboard();
            var report = dashboard.GetReport(bySiteDeptJob, 0, new List<int>(), new List<int>(), new List<int>());

            // report[1] is Alpha's Bar subtotal.
            var details = dashboard.GetReportDetails(0, report[1]);

            // The 13 hours are all of Alpha's employees, in Bar and Kitchen both, while Beta's 6
            // hours stay out.
            Assert.Equal(13m, details.Where(row => row.Col3Type == ColumnType.Emp && row.Col3ID != 0).Sum(row => row.TotalHrs));
            Assert.Equal(new[] { "Bar", "Kitchen" }, details.Select(row => row.Col1Display).Where(text => text != ""));
        }

        [Fact]
        public void GetReportDetails_OfAnEmployee_KeepsToThatEmployee()
        {
            var dashboard = sampleDashboard();
            var details = dashboard.GetReportDetails(0, dashboard.GetReport(bySiteDeptJob, 0, new List<int>(), new List<int>(), new List<int>())[1]);
            // Employee 8 is Alpha's bartender with 3 regular hours and 1 overtime hour.
            var employeeRow = details.First(row => row.Col3Type == ColumnType.Emp && row.Col3ID == 8);

            var report = dashboard.GetReportDetails(2, employeeRow);

            // With 2 as the first argument, the rows sum to employee 8's own 4 hours.
            Assert.Equal(4m, report.Where(row => row.Col3ID != 0).Sum(row => row.TotalHrs));
        }
    }
}

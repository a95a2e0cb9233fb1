/*
 * Holds one site's weekly schedule and turns it into, and back from, a binary stream through
 * IWSerializer. Schedule owns several lists: shifts, detail lines, shift templates, comparative
 * sales and post records. It also holds one embedded request record. Its Serialize writes the
 * scalar fields, then the lists and the request record, then the seven day dates and the week-end
 * text, and Deserialize reads them back in that same sequence. Every nested type follows the same
 * pattern: a constructor that sets defaults and a Serialize/Deserialize pair whose field order
 * must match exactly, because each read takes the next value from the stream. Several nested
 * types, such as swaps, releases, department and job totals, daily costs and default requests, are
 * not held by Schedule and are serialized on their own.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    /// <summary>
    /// One site's week: scalar fields identify and audit it, the lists carry its contents, and Day1
    /// to Day7 give the seven dates ending on WkEndDate. Serialize and Deserialize define the wire
    /// format together, so any field added to one must be added to the other at the same position.
    /// </summary>
    public class Schedule : IServiceData
    {
        #region Member Variables
        public int ID { get; set; }
        public int SiteID { get; set; }
        /// <summary>
        /// The last day of the week and the only stored date of it. Day1 to Day7 and
        /// WkEndDateString are recomputed from it on each read, so changing WkEndDate moves all
        /// seven days at once.
        /// </summary>
        public DateTime WkEndDate { get; set; }
        public bool Posted { get; set; }
        public string Description { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public bool RequestAllow { get; set; }
        public DateTime DueDate { get; set; }

        /// <summary>
        /// The stored value only matters when it holds the "(Select Week)" placeholder; any other
        /// value is replaced by the getter with the formatted WkEndDate.
        /// </summary>
        private string _WkEndDateString;
        /// <summary>
        /// Backing fields for the day properties. Each getter overwrites its field before returning
        /// it, so a value stored through a setter is never what the next read returns.
        /// </summary>
        private DateTime _day1;
        private DateTime _day2;
        private DateTime _day3;
        private DateTime _day4;
        private DateTime _day5;
        private DateTime _day6;
        private DateTime _day7;

        /// <summary>
        /// Serialize writes these in this order: Shifts, ScheduleDetails, ScheduleShifts, then
        /// ScheduleRequests inline, BusinessDayStartTime, ComparativeSales and PostDetails.
        /// </summary>
        public List<Shift> Shifts { get; set; }
        public List<ScheduleDetail> ScheduleDetails { get; set; }
        public List<ScheduleShift> ScheduleShifts { get; set; }
        /// <summary>
        /// A single record, not a list. Serialize and Deserialize call its own methods directly, so
        /// it must not be null when either runs. The constructor creates one.
        /// </summary>
        public ScheduleRequest ScheduleRequests { get; set; }
        /// <summary>
        /// A full DateTime stored independently of WkEndDate. On the wire it sits between the
        /// request record and ComparativeSales.
        /// </summary>
        public DateTime BusinessDayStartTime { get; set; }
        public List<CompSales> ComparativeSales { get; set; }
        public List<PostDetail> PostDetails { get; set; } 

        /// <summary>
        /// Six days before WkEndDate, the first of the seven days ending on WkEndDate. With
        /// WkEndDate on day 20 of a month, Day1 is day 14 and Day7 is day 20. AddDays throws
        /// ArgumentOutOfRangeException when WkEndDate is less than six days after
        /// DateTime.MinValue, which is why Serialize checks before reading it.
        /// </summary>
        public DateTime Day1
        {
            get
            {
                // Recomputed on every read, replacing whatever the setter stored.
                _day1 = WkEndDate.AddDays(-6);
                return _day1;
            }
            set
            {
                // Stores into the backing field only. The getter ignores that field, so assigning
                // Day1, as Deserialize does, changes neither what Day1 returns nor WkEndDate.
                _day1 = value;
            }
        }
        /// <summary>
        /// Five days before WkEndDate, following the same pattern as Day1. It throws when WkEndDate
        /// is less than five days after DateTime.MinValue.
        /// </summary>
        public DateTime Day2
        {
            get
            {
                _day2 = WkEndDate.AddDays(-5);
                return _day2;
            }
            set
            {
                _day2 = value;
            }
        }
        /// <summary>
        /// Four days before WkEndDate. The getter recomputes each time, and it throws when
        /// WkEndDate is less than four days after DateTime.MinValue.
        /// </summary>
        public DateTime Day3
        {
            get
            {
                _day3 = WkEndDate.AddDays(-4);
                return _day3;
            }
            set
            {
                _day3 = value;
            }
        }
        /// <summary>
        /// Three days before WkEndDate, the middle day of the week. With WkEndDate on day 20, this
        /// is day 17.
        /// </summary>
        public DateTime Day4
        {
            get
            {
                _day4 = WkEndDate.AddDays(-3);
                return _day4;
            }
            set
            {
                _day4 = value;
            }
        }
        /// <summary>
        /// Two days before WkEndDate. The setter has no effect on later reads, as with the other
        /// day properties.
        /// </summary>
        public DateTime Day5
        {
            get
            {
                _day5 = WkEndDate.AddDays(-2);
                return _day5;
            }
            set
            {
                _day5 = value;
            }
        }
        /// <summary>
        /// The day before WkEndDate. It throws only when WkEndDate is DateTime.MinValue itself, the
        /// constructor default.
        /// </summary>
        public DateTime Day6
        {
            get
            {
                _day6 = WkEndDate.AddDays(-1);
                return _day6;
            }
            set
            {
                _day6 = value;
            }
        }
        /// <summary>
        /// WkEndDate itself. It is the only day property whose getter cannot throw, so Serialize
        /// writes it without a range check.
        /// </summary>
        public DateTime Day7
        {
            get
            {
                _day7 = WkEndDate;
                return _day7;
            }
            set
            {
                _day7 = value;
            }
        }
        /// <summary>
        /// WkEndDate as month/day/year with no leading zeros, unless the "(Select Week)"
        /// placeholder was assigned, which the getter then keeps. For a WkEndDate in month 3 on day
        /// 5, the text starts "3/5/" and is followed by the year. Any other assigned text is
        /// replaced on the next read.
        /// </summary>
        public string WkEndDateString
        {
            get
            {
                // The string comparison is exact and case-sensitive, so only this precise
                // placeholder survives. A null or empty backing field falls through to the
                // formatted date.
                if (_WkEndDateString == "(Select Week)")
                {
                    _WkEndDateString = "(Select Week)";
                }
                else
                {
                    // Built from the numeric date parts joined by "/", not from a date format
                    // string, so the separators and field order do not follow the current
                    // culture's date pattern.
                    _WkEndDateString = WkEndDate.Date.Month.ToString() + "/" +
                        WkEndDate.Date.Day.ToString() + "/" +
                        WkEndDate.Date.Year.ToString();
                }
                return _WkEndDateString;
            }
            set
            {
                // Only the placeholder value has a lasting effect. Deserialize assigns this from
                // the stream, so a stored placeholder survives a round trip while any other text
                // is recomputed.
                _WkEndDateString = value;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Every string starts as empty and every list as empty, not null, so the serializer never
        /// meets a null collection from a freshly built schedule. WkEndDate starts at
        /// DateTime.MinValue, so it must be set before Day1 to Day6 are used.
        /// </summary>
        public Schedule()
        {
            ID = 0;
            SiteID = 0;
            WkEndDate = DateTime.MinValue;
            Posted = false;
            Description = "";
            CreatedBy = 0;
            CreatedOn = DateTime.MinValue;
            ModifiedBy = 0;
            ModifiedOn = DateTime.MinValue;
            RequestAllow = false;
            DueDate = DateTime.MinValue;
            Shifts = new List<Schedule.Shift>();
            ScheduleDetails = new List<Schedule.ScheduleDetail>();
            ScheduleShifts = new List<Schedule.ScheduleShift>();
            ScheduleRequests = new Schedule.ScheduleRequest();
            BusinessDayStartTime = DateTime.MinValue;
            ComparativeSales = new List<CompSales>();
            PostDetails = new List<PostDetail>();
        }
        #endregion
        #region Internal Classes
        /// <summary>
        /// One scheduled shift for one employee on a business date. It carries the job, department,
        /// site and shift with their IDs and names, plus pay rates and hours, week-to-date hours,
        /// breaks, change flags and audit fields. All 38 properties are written and read in
        /// declaration order, so Deserialize must mirror Serialize line for line.
        /// </summary>
        public class ScheduleDetail : IServiceData
        {
            #region members
            public int ID { get; set; }
            public int ScheduleID { get; set; }
            public int EmpID { get; set; }
            public string EmpFirstName { get; set; }
            public string EmpLastName { get; set; }
            public int DeptID { get; set; }
            public string Dept { get; set; }
            public int JobID { get; set; }
            public int JobDtlID { get; set; }
            public string Job { get; set; }
            public decimal RegularRate { get; set; }
            public decimal RegularHours { get; set; }
            public decimal TipCredit { get; set; }
            public decimal OvertimeDayRate { get; set; }
            public decimal OvertimeDayHours { get; set; }
            public decimal OvertimeWkRate1 { get; set; }
            public decimal OvertimeWkHours1 { get; set; }
            public decimal OvertimeWkRate2 { get; set; }
            public decimal OvertimeWkHours2 { get; set; }
            public DateTime BusinessDate { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public decimal WtdRegularHours { get; set; }
            public decimal WtdOvertimeHours1 { get; set; }
            public decimal WtdOvertimeHours2 { get; set; }
            public string Comment { get; set; }
            public int ShiftID { get; set; }
            public string Shift { get; set; }
            public string Site { get; set; }
            public string JobColor { get; set; }
            public int ShiftPnt { get; set; }
            public bool Deleted { get; set; }
            public bool Changed { get; set; }
            public decimal WTD { get; set; }
            /// <summary>
            /// The only nested list in a detail. It travels through WriteList and ReadList with
            /// elements of type Break.
            /// </summary>
            public List<Break> Breaks { get; set; }
            public string EmpImagePath { get; set; }
            public DateTime LastModifiedDate { get; set; }
            public int LastModifiedBy { get; set; }
            #endregion
            #region constructors
            /// <summary>
            /// Numbers start at zero, strings at empty, dates at DateTime.MinValue and Breaks at an
            /// empty list, so no field of a fresh detail is null when it is serialized.
            /// </summary>
            public ScheduleDetail()
            {
                this.ID = 0;
                this.ScheduleID = 0;
                this.EmpID = 0;
                this.EmpFirstName = "";
                this.EmpLastName = "";
                this.DeptID = 0;
                this.Dept = "";
                this.JobID = 0;
                this.JobDtlID = 0;
                this.Job = "";
                this.RegularRate = 0;
                this.RegularHours = 0;
                this.TipCredit = 0;
                this.OvertimeDayRate = 0;
                this.OvertimeDayHours = 0;
                this.OvertimeWkRate1 = 0;
                this.OvertimeWkHours1 = 0;
                this.OvertimeWkRate2 = 0;
                this.OvertimeWkHours2 = 0;
                this.BusinessDate = DateTime.MinValue;
                this.StartTime = DateTime.MinValue;
                this.EndTime = DateTime.MinValue;
                this.WtdRegularHours = 0;
                this.WtdOvertimeHours1 = 0;
                this.WtdOvertimeHours2 = 0;
                this.Comment = "";
                this.ShiftID = 0;
                this.Shift = "";
                this.Site = "";
                this.JobColor = "";
                this.ShiftPnt = 0;
                this.Deleted = false;
                this.Changed = false;
                this.WTD = 0.00m;
                this.Breaks = new List<Break>();
                this.EmpImagePath = "";
                this.LastModifiedDate = DateTime.MinValue;
                this.LastModifiedBy = 0;
            }
            #endregion
            #region Handlers
            #region serialization
            /// <summary>
            /// Writes each property with the writer that matches its type, in declaration order;
            /// that order is the wire format. dataVersion is only passed on to WriteList for
            /// Breaks, and no field here depends on it.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                // Schedule Detail
                serializer.WriteInt32(ID);
                serializer.WriteInt32(ScheduleID);
                serializer.WriteInt32(EmpID);
                serializer.WriteString(EmpFirstName);
                serializer.WriteString(EmpLastName);
                serializer.WriteInt32(DeptID);
                serializer.WriteString(Dept);
                serializer.WriteInt32(JobID);
                serializer.WriteInt32(JobDtlID);
                serializer.WriteString(Job);
                serializer.WriteDecimal(RegularRate);
                serializer.WriteDecimal(RegularHours);
                serializer.WriteDecimal(TipCredit);
                serializer.WriteDecimal(OvertimeDayRate);
                serializer.WriteDecimal(OvertimeDayHours);
                serializer.WriteDecimal(OvertimeWkRate1);
                serializer.WriteDecimal(OvertimeWkHours1);
                serializer.WriteDecimal(OvertimeWkRate2);
                serializer.WriteDecimal(OvertimeWkHours2);
                // These three are plain DateTime values, so an unset one travels as
                // DateTime.MinValue, the constructor default.
                serializer.WriteDateTime(BusinessDate);
                serializer.WriteDateTime(StartTime);
                serializer.WriteDateTime(EndTime);
                serializer.WriteDecimal(WtdRegularHours);
                serializer.WriteDecimal(WtdOvertimeHours1);
                serializer.WriteDecimal(WtdOvertimeHours2);
                serializer.WriteString(Comment);
                serializer.WriteInt32(ShiftID);
                serializer.WriteString(Shift);
                serializer.WriteString(Site);
                serializer.WriteString(JobColor);
                serializer.WriteInt32(ShiftPnt);
                serializer.WriteBool(Deleted);
                serializer.WriteBool(Changed);
                serializer.WriteDecimal(WTD);
                // The only write in a detail that passes dataVersion on.
                serializer.WriteList(Breaks, dataVersion);
                serializer.WriteString(EmpImagePath);
                serializer.WriteDateTime(LastModifiedDate);
                serializer.WriteInt32(LastModifiedBy);
            }
            /// <summary>
            /// Reads the fields back in exactly the order Serialize wrote them. Each Read call
            /// takes the next value from buffer, so the serializer tracks the read position between
            /// calls, and one swapped or missing line would shift every later field.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                // Schedule Detail
                ID = serializer.ReadInt32(buffer);
                ScheduleID = serializer.ReadInt32(buffer);
                EmpID = serializer.ReadInt32(buffer);
                EmpFirstName = serializer.ReadString(buffer);
                EmpLastName = serializer.ReadString(buffer);
                DeptID = serializer.ReadInt32(buffer);
                Dept = serializer.ReadString(buffer);
                JobID = serializer.ReadInt32(buffer);
                JobDtlID = serializer.ReadInt32(buffer);
                Job = serializer.ReadString(buffer);
                RegularRate = serializer.ReadDecimal(buffer);
                RegularHours = serializer.ReadDecimal(buffer);
                TipCredit = serializer.ReadDecimal(buffer);
                OvertimeDayRate = serializer.ReadDecimal(buffer);
                OvertimeDayHours = serializer.ReadDecimal(buffer);
                OvertimeWkRate1 = serializer.ReadDecimal(buffer);
                OvertimeWkHours1 = serializer.ReadDecimal(buffer);
                OvertimeWkRate2 = serializer.ReadDecimal(buffer);
                OvertimeWkHours2 = serializer.ReadDecimal(buffer);
                BusinessDate = serializer.ReadDateTime(buffer);
                StartTime = serializer.ReadDateTime(buffer);
                EndTime = serializer.ReadDateTime(buffer);
                WtdRegularHours = serializer.ReadDecimal(buffer);
                WtdOvertimeHours1 = serializer.ReadDecimal(buffer);
                WtdOvertimeHours2 = serializer.ReadDecimal(buffer);
                Comment = serializer.ReadString(buffer);
                ShiftID = serializer.ReadInt32(buffer);
                Shift = serializer.ReadString(buffer);
                Site = serializer.ReadString(buffer);
                JobColor = serializer.ReadString(buffer);
                ShiftPnt = serializer.ReadInt32(buffer);
                Deleted = serializer.ReadBool(buffer);
                Changed = serializer.ReadBool(buffer);
                WTD = serializer.ReadDecimal(buffer);
                // A new list is created before ReadList fills it, so the breaks read here replace
                // any the instance already held instead of being appended to them.
                Breaks = new List<Break>();
                serializer.ReadList(buffer, Breaks);
                EmpImagePath = serializer.ReadString(buffer);
                LastModifiedDate = serializer.ReadDateTime(buffer);
                LastModifiedBy = serializer.ReadInt32(buffer);
            }
            #endregion
            #endregion
        }
        /// <summary>
        /// A named shift with its sales daypart, sort order, organization and audit fields. It is a
        /// flat record of ten properties with one fixed wire order.
        /// </summary>
        public class Shift : IServiceData
        {
            #region members
            public int ID { get; set; }
            public string Name { get; set; }
            public int SalesDaypartID { get; set; }
            public string SalesDaypart { get; set; }
            public int SortOrder { get; set; }
            public int OrgID { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            #endregion
            #region constructors
            public Shift()
            {
                ID = 0;
                Name = "";
                SalesDaypartID = 0;
                SalesDaypart = "";
                SortOrder = 0;
                OrgID = 0;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
            }
            #endregion
            #region Handlers
            #region serialization
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteInt32(SalesDaypartID);
                serializer.WriteString(SalesDaypart);
                serializer.WriteInt32(SortOrder);
                serializer.WriteInt32(OrgID);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
            }
            /// <summary>
            /// Mirrors Serialize. In both, the modified pair comes before the created pair, the
            /// reverse of how Schedule orders its own audit fields.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                SalesDaypartID = serializer.ReadInt32(buffer);
                SalesDaypart = serializer.ReadString(buffer);
                SortOrder = serializer.ReadInt32(buffer);
                OrgID = serializer.ReadInt32(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
            }
            #endregion
            #endregion
        }
        /// <summary>
        /// Sales figures for one site, business date, daypart and department. It holds the
        /// historical, forecasted and trend amounts alongside ModularHrs, a Changed flag and
        /// last-modified audit fields.
        /// </summary>
        public class CompSales : IServiceData
        {
            #region Member Vars
            public int SiteID { get; set; }
            public DateTime BusinessDate { get; set; }
            public int DayPartID { get; set; }
            public int DeptID { get; set; }
            public decimal HistoricalSales { get; set; }
            public decimal ForecastedSales { get; set; }
            public decimal TrendSales { get; set; }
            public string DayPart { get; set; }
            public string Dept { get; set; }
            public decimal ModularHrs { get; set; }
            public bool Changed { get; set; }
            public DateTime LastModifiedDate { get; set; }
            public int LastModifiedBy { get; set; }
            #endregion
            #region constructors
            public CompSales()
            {
                this.SiteID = 0;
                this.BusinessDate = DateTime.MinValue;
                this.DayPartID = 0;
                this.DeptID = 0;
                this.HistoricalSales = 0;
                this.ForecastedSales = 0;
                this.TrendSales = 0;
                this.DayPart = "";
                this.Dept = "";
                this.ModularHrs = 0;
                this.Changed = false;
                this.LastModifiedDate = DateTime.MinValue;
                this.LastModifiedBy = 0;
            }
            #endregion
            #region handlers
            #region serialization
            /// <summary>
            /// The daypart and department names are written after the three sales amounts, not next
            /// to their IDs. Deserialize reads them at the same place.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(SiteID);
                serializer.WriteDateTime(BusinessDate);
                serializer.WriteInt32(DayPartID);
                serializer.WriteInt32(DeptID);
                serializer.WriteDecimal(HistoricalSales);
                serializer.WriteDecimal(ForecastedSales);
                serializer.WriteDecimal(TrendSales);
                serializer.WriteString(DayPart);
                serializer.WriteString(Dept);
                serializer.WriteDecimal(ModularHrs);
                serializer.WriteBool(Changed);
                serializer.WriteDateTime(LastModifiedDate);
                serializer.WriteInt32(LastModifiedBy);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                this.SiteID = serializer.ReadInt32(buffer);
                this.BusinessDate = serializer.ReadDateTime(buffer);
                this.DayPartID = serializer.ReadInt32(buffer);
                this.DeptID = serializer.ReadInt32(buffer);
                this.HistoricalSales = serializer.ReadDecimal(buffer);
                this.ForecastedSales = serializer.ReadDecimal(buffer);
                this.TrendSales = serializer.ReadDecimal(buffer);
                this.DayPart = serializer.ReadString(buffer);
                this.Dept = serializer.ReadString(buffer);
                this.ModularHrs = serializer.ReadDecimal(buffer);
                this.Changed = serializer.ReadBool(buffer);
                this.LastModifiedDate = serializer.ReadDateTime(buffer);
                this.LastModifiedBy = serializer.ReadInt32(buffer);
            }
            #endregion
            #endregion
        }
        /// <summary>
        /// Per-department totals of sales, hours and cost together with Percent, SPMH, AvgWage and
        /// ModColor. The values are only carried here; nothing in this class computes them.
        /// </summary>
        public class SalesDeptDetail : IServiceData
        {
            #region members
            public int DeptID { get; set; }
            public string Department { get; set; }
            public decimal Sales { get; set; }
            public decimal TotalModHours { get; set; }
            public decimal TotalHours { get; set; }
            public decimal TotalCost { get; set; }
            public decimal Percent { get; set; }
            public decimal SPMH { get; set; }
            public decimal AvgWage { get; set; }
            public string ModColor { get; set; }
            public int OrgID { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public bool IsPosted { get; set; }
            #endregion
            #region constructors
            public SalesDeptDetail()
            {
                this.DeptID = 0;
                this.Department = "";
                this.Sales = 0;
                this.TotalModHours = 0;
                this.TotalCost = 0;
                this.Percent = 0;
                this.SPMH = 0;
                this.AvgWage = 0;
                this.ModColor = "";
                this.OrgID = 0;
                this.CreatedBy = 0;
                this.CreatedOn = DateTime.MinValue;
                this.ModifiedBy = 0;
                this.ModifiedOn = DateTime.MinValue;
                this.IsPosted = false;
            }
            #endregion
            #region Handlers
            #region serialization
            /// <summary>
            /// All 16 properties are written. TotalHours sits between TotalModHours and TotalCost
            /// on the wire, and Deserialize reads it at the same position.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(DeptID);
                serializer.WriteString(Department);
                serializer.WriteDecimal(Sales);
                serializer.WriteDecimal(TotalModHours);
                serializer.WriteDecimal(TotalHours);
                serializer.WriteDecimal(TotalCost);
                serializer.WriteDecimal(Percent);
                serializer.WriteDecimal(SPMH);
                serializer.WriteDecimal(AvgWage);
                serializer.WriteString(ModColor);
                serializer.WriteInt32(OrgID);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteBool(IsPosted);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                DeptID = serializer.ReadInt32(buffer);
                Department = serializer.ReadString(buffer);
                Sales = serializer.ReadDecimal(buffer);
                TotalModHours = serializer.ReadDecimal(buffer);
                TotalHours = serializer.ReadDecimal(buffer);
                TotalCost = serializer.ReadDecimal(buffer);
                Percent = serializer.ReadDecimal(buffer);
                SPMH = serializer.ReadDecimal(buffer);
                AvgWage = serializer.ReadDecimal(buffer);
                ModColor = serializer.ReadString(buffer);
                OrgID = serializer.ReadInt32(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                IsPosted = serializer.ReadBool(buffer);
            }
            #endregion
            #endregion
        }
        /// <summary>
        /// A shift template for one job at a site with values for each weekday. It holds a Par and
        /// a Cnt integer for each day from Monday to Sunday, and nullable start, end, minimum-start
        /// and maximum-end times, where null means no time is set for that day.
        /// </summary>
        public class ScheduleShift : IServiceData
        {
            #region Member Variables
            public int ShiftID { get; set; }
            public string ShiftName { get; set; }
            public int SiteID { get; set; }
            public int JobID { get; set; }
            public string JobName { get; set; }
            public string JobColor { get; set; }
            public int MonPar { get; set; }
            public int TuesPar { get; set; }
            public int WedPar { get; set; }
            public int ThursPar { get; set; }
            public int FriPar { get; set; }
            public int SatPar { get; set; }
            public int SunPar { get; set; }
            public int MonCnt { get; set; }
            public int TuesCnt { get; set; }
            public int WedCnt { get; set; }
            public int ThursCnt { get; set; }
            public int FriCnt { get; set; }
            public int SatCnt { get; set; }
            public int SunCnt { get; set; }
            /// <summary>
            /// Every time value is nullable and goes through WriteDateTimeNullable and
            /// ReadDateTimeNullable. Switching one to the plain DateTime writer would change the
            /// wire layout for every field after it.
            /// </summary>
            public DateTime? MonStartTime { get; set; }
            public DateTime? TuesStartTime { get; set; }
            public DateTime? WedStartTime { get; set; }
            public DateTime? ThursStartTime { get; set; }
            public DateTime? FriStartTime { get; set; }
            public DateTime? SatStartTime { get; set; }
            public DateTime? SunStartTime { get; set; }
            public DateTime? MonEndTime { get; set; }
            public DateTime? TuesEndTime { get; set; }
            public DateTime? WedEndTime { get; set; }
            public DateTime? ThursEndTime { get; set; }
            public DateTime? FriEndTime { get; set; }
            public DateTime? SatEndTime { get; set; }
            public DateTime? SunEndTime { get; set; }
            public string Comment { get; set; }
            public int SalesDaypartID { get; set; }
            public int DepartmentID { get; set; }
            public DateTime? MonMinStart { get; set; }
            public DateTime? TuesMinStart { get; set; }
            public DateTime? WedMinStart { get; set; }
            public DateTime? ThursMinStart { get; set; }
            public DateTime? FriMinStart { get; set; }
            public DateTime? SatMinStart { get; set; }
            public DateTime? SunMinStart { get; set; }
            public DateTime? MonMaxEnd { get; set; }
            public DateTime? TuesMaxEnd { get; set; }
            public DateTime? WedMaxEnd { get; set; }
            public DateTime? ThursMaxEnd { get; set; }
            public DateTime? FriMaxEnd { get; set; }
            public DateTime? SatMaxEnd { get; set; }
            public DateTime? SunMaxEnd { get; set; }
            public bool ChangedShifts { get; set; }
            #endregion
            #region Constructors
            /// <summary>
            /// The seven Par and seven Cnt values start at zero, and all 28 time fields start as
            /// null.
            /// </summary>
            public ScheduleShift()
            {
                ShiftID = 0;
                ShiftName = "";
                SiteID = 0;
                JobID = 0;
                JobName = "";
                JobColor = "";
                MonPar = 0;
                TuesPar = 0;
                WedPar = 0;
                ThursPar = 0;
                FriPar = 0;
                SatPar = 0;
                SunPar = 0;
                MonCnt = 0;
                TuesCnt = 0;
                WedCnt = 0;
                ThursCnt = 0;
                FriCnt = 0;
                SatCnt = 0;
                SunCnt = 0;
                MonStartTime = null;
                TuesStartTime = null;
                WedStartTime = null;
                ThursStartTime = null;
                FriStartTime = null;
                SatStartTime = null;
                SunStartTime = null;
                MonEndTime = null;
                TuesEndTime = null;
                WedEndTime = null;
                ThursEndTime = null;
                FriEndTime = null;
                SatEndTime = null;
                SunEndTime = null;
                Comment = "";
                SalesDaypartID = 0;
                DepartmentID = 0;
                MonMinStart = null;
                TuesMinStart = null;
                WedMinStart = null;
                ThursMinStart = null;
                FriMinStart = null;
                SatMinStart = null;
                SunMinStart = null;
                MonMaxEnd = null;
                TuesMaxEnd = null;
                WedMaxEnd = null;
                ThursMaxEnd = null;
                FriMaxEnd = null;
                SatMaxEnd = null;
                SunMaxEnd = null;
                ChangedShifts = false;
            }
            #endregion
            #region Handlers
            #region serialization
            /// <summary>
            /// Writes 52 values grouped by kind rather than by day: six identity fields, seven Par,
            /// seven Cnt, seven start and seven end times, then Comment and the two IDs, then seven
            /// minimum starts, seven maximum ends and ChangedShifts. Monday comes first in each
            /// group.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ShiftID);
                serializer.WriteString(ShiftName);
                serializer.WriteInt32(SiteID);
                serializer.WriteInt32(JobID);
                serializer.WriteString(JobName);
                serializer.WriteString(JobColor);
                serializer.WriteInt32(MonPar);
                serializer.WriteInt32(TuesPar);
                serializer.WriteInt32(WedPar);
                serializer.WriteInt32(ThursPar);
                serializer.WriteInt32(FriPar);
                serializer.WriteInt32(SatPar);
                serializer.WriteInt32(SunPar);
                serializer.WriteInt32(MonCnt);
                serializer.WriteInt32(TuesCnt);
                serializer.WriteInt32(WedCnt);
                serializer.WriteInt32(ThursCnt);
                serializer.WriteInt32(FriCnt);
                serializer.WriteInt32(SatCnt);
                serializer.WriteInt32(SunCnt);
                serializer.WriteDateTimeNullable(MonStartTime);
                serializer.WriteDateTimeNullable(TuesStartTime);
                serializer.WriteDateTimeNullable(WedStartTime);
                serializer.WriteDateTimeNullable(ThursStartTime);
                serializer.WriteDateTimeNullable(FriStartTime);
                serializer.WriteDateTimeNullable(SatStartTime);
                serializer.WriteDateTimeNullable(SunStartTime);
                serializer.WriteDateTimeNullable(MonEndTime);
                serializer.WriteDateTimeNullable(TuesEndTime);
                serializer.WriteDateTimeNullable(WedEndTime);
                serializer.WriteDateTimeNullable(ThursEndTime);
                serializer.WriteDateTimeNullable(FriEndTime);
                serializer.WriteDateTimeNullable(SatEndTime);
                serializer.WriteDateTimeNullable(SunEndTime);
                serializer.WriteString(Comment);
                serializer.WriteInt32(SalesDaypartID);
                serializer.WriteInt32(DepartmentID);
                serializer.WriteDateTimeNullable(MonMinStart);
                serializer.WriteDateTimeNullable(TuesMinStart);
                serializer.WriteDateTimeNullable(WedMinStart);
                serializer.WriteDateTimeNullable(ThursMinStart);
                serializer.WriteDateTimeNullable(FriMinStart);
                serializer.WriteDateTimeNullable(SatMinStart);
                serializer.WriteDateTimeNullable(SunMinStart);
                serializer.WriteDateTimeNullable(MonMaxEnd);
                serializer.WriteDateTimeNullable(TuesMaxEnd);
                serializer.WriteDateTimeNullable(WedMaxEnd);
                serializer.WriteDateTimeNullable(ThursMaxEnd);
                serializer.WriteDateTimeNullable(FriMaxEnd);
                serializer.WriteDateTimeNullable(SatMaxEnd);
                serializer.WriteDateTimeNullable(SunMaxEnd);
                serializer.WriteBool(ChangedShifts);
            }
            /// <summary>
            /// Reads the same 52 values in the same grouping. Moving a single day out of its group
            /// would misalign the rest of the stream.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ShiftID = serializer.ReadInt32(buffer);
                ShiftName = serializer.ReadString(buffer);
                SiteID = serializer.ReadInt32(buffer);
                JobID = serializer.ReadInt32(buffer);
                JobName = serializer.ReadString(buffer);
                JobColor = serializer.ReadString(buffer);
                MonPar = serializer.ReadInt32(buffer);
                TuesPar = serializer.ReadInt32(buffer);
                WedPar = serializer.ReadInt32(buffer);
                ThursPar = serializer.ReadInt32(buffer);
                FriPar = serializer.ReadInt32(buffer);
                SatPar = serializer.ReadInt32(buffer);
                SunPar = serializer.ReadInt32(buffer);
                MonCnt = serializer.ReadInt32(buffer);
                TuesCnt = serializer.ReadInt32(buffer);
                WedCnt = serializer.ReadInt32(buffer);
                ThursCnt = serializer.ReadInt32(buffer);
                FriCnt = serializer.ReadInt32(buffer);
                SatCnt = serializer.ReadInt32(buffer);
                SunCnt = serializer.ReadInt32(buffer);
                MonStartTime = serializer.ReadDateTimeNullable(buffer);
                TuesStartTime = serializer.ReadDateTimeNullable(buffer);
                WedStartTime = serializer.ReadDateTimeNullable(buffer);
                ThursStartTime = serializer.ReadDateTimeNullable(buffer);
                FriStartTime = serializer.ReadDateTimeNullable(buffer);
                SatStartTime = serializer.ReadDateTimeNullable(buffer);
                SunStartTime = serializer.ReadDateTimeNullable(buffer);
                MonEndTime = serializer.ReadDateTimeNullable(buffer);
                TuesEndTime = serializer.ReadDateTimeNullable(buffer);
                WedEndTime = serializer.ReadDateTimeNullable(buffer);
                ThursEndTime = serializer.ReadDateTimeNullable(buffer);
                FriEndTime = serializer.ReadDateTimeNullable(buffer);
                SatEndTime = serializer.ReadDateTimeNullable(buffer);
                SunEndTime = serializer.ReadDateTimeNullable(buffer);
                Comment = serializer.ReadString(buffer);
                SalesDaypartID = serializer.ReadInt32(buffer);
                DepartmentID = serializer.ReadInt32(buffer);
                MonMinStart = serializer.ReadDateTimeNullable(buffer);
                TuesMinStart = serializer.ReadDateTimeNullable(buffer);
                WedMinStart = serializer.ReadDateTimeNullable(buffer);
                ThursMinStart = serializer.ReadDateTimeNullable(buffer);
                FriMinStart = serializer.ReadDateTimeNullable(buffer);
                SatMinStart = serializer.ReadDateTimeNullable(buffer);
                SunMinStart = serializer.ReadDateTimeNullable(buffer);
                MonMaxEnd = serializer.ReadDateTimeNullable(buffer);
                TuesMaxEnd = serializer.ReadDateTimeNullable(buffer);
                WedMaxEnd = serializer.ReadDateTimeNullable(buffer);
                ThursMaxEnd = serializer.ReadDateTimeNullable(buffer);
                FriMaxEnd = serializer.ReadDateTimeNullable(buffer);
                SatMaxEnd = serializer.ReadDateTimeNullable(buffer);
                SunMaxEnd = serializer.ReadDateTimeNullable(buffer);
                ChangedShifts = serializer.ReadBool(buffer);
            }
            #endregion
            #endregion
        }
        /// <summary>
        /// An employee's request against a schedule. It records the employee and site, the week end
        /// date, when it was submitted, audit fields and a list of RequestDetail lines. Schedule
        /// embeds one of these inline in its own stream rather than as a list element.
        /// </summary>
        public class ScheduleRequest : IServiceData
        {
            #region member variables
            public int ID { get; set; }
            public int EmpID { get; set; }
            public string EmpFirst { get; set; }
            public string EmpLast { get; set; }
            public int ScheduleID { get; set; }
            public int SiteID { get; set; }
            public string Site { get; set; }
            public DateTime WkEndDate { get; set; }
            public DateTime SubmittedOn { get; set; }
            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public List<RequestDetail> RequestDetails { get; set; }
            #endregion
            #region constructors
            public ScheduleRequest()
            {
                ID = 0;
                EmpID = 0;
                EmpFirst = "";
                EmpLast = "";
                ScheduleID = 0;
                SiteID = 0;
                Site = "";
                WkEndDate = DateTime.MinValue;
                SubmittedOn = DateTime.MinValue;
                CreatedOn = DateTime.MinValue;
                CreatedBy = 0;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
                RequestDetails = new List<RequestDetail>();
            }
            #endregion
            #region handlers
            /// <summary>
            /// All fixed fields are written first and RequestDetails last, through WriteList with
            /// dataVersion passed on.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(EmpID);
                serializer.WriteString(EmpFirst);
                serializer.WriteString(EmpLast);
                serializer.WriteInt32(ScheduleID);
                serializer.WriteInt32(SiteID);
                serializer.WriteString(Site);
                serializer.WriteDateTime(WkEndDate);
                serializer.WriteDateTime(SubmittedOn);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteList(RequestDetails, dataVersion);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                EmpID = serializer.ReadInt32(buffer);
                EmpFirst = serializer.ReadString(buffer);
                EmpLast = serializer.ReadString(buffer);
                ScheduleID = serializer.ReadInt32(buffer);
                SiteID = serializer.ReadInt32(buffer);
                Site = serializer.ReadString(buffer);
                WkEndDate = serializer.ReadDateTime(buffer);
                SubmittedOn = serializer.ReadDateTime(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                // A new list replaces the old one before filling. Schedule.Deserialize reads into
                // an existing ScheduleRequests instance, so without this the details from an
                // earlier load would be kept.
                RequestDetails = new List<RequestDetail>();
                serializer.ReadList(buffer, RequestDetails);
            }
            #endregion
            #region Internal Classes
            /// <summary>
            /// One requested line: a business date with a job and a shift, each as an ID and a
            /// name, plus free-text comments and a RequestID.
            /// </summary>
            public class RequestDetail : IServiceData
            {
                #region Member vars
                public int ID { get; set; }
                public int RequestID { get; set; }
                public DateTime BusinessDate { get; set; }
                public int JobID { get; set; }
                public string Job { get; set; }
                public int ShiftID { get; set; }
                public string Shift { get; set; }
                public string Comments { get; set; }
                #endregion
                #region Constructors
                public RequestDetail()
                {
                    ID = 0;
                    RequestID = 0;
                    BusinessDate = DateTime.MinValue;
                    JobID = 0;
                    Job = "";
                    ShiftID = 0;
                    Shift = "";
                    Comments = "";
                }
                #endregion
                #region Handlers
                #region serialization
                /// <summary>
                /// Eight fields in declaration order, with the ID and name of the job and of the
                /// shift kept next to each other. Deserialize reads the same sequence.
                /// </summary>
                public void Serialize(IWSerializer serializer, short dataVersion)
                {
                    serializer.WriteInt32(ID);
                    serializer.WriteInt32(RequestID);
                    serializer.WriteDateTime(BusinessDate);
                    serializer.WriteInt32(JobID);
                    serializer.WriteString(Job);
                    serializer.WriteInt32(ShiftID);
                    serializer.WriteString(Shift);
                    serializer.WriteString(Comments);
                }
                public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                {
                    ID = serializer.ReadInt32(buffer);
                    RequestID = serializer.ReadInt32(buffer);
                    BusinessDate = serializer.ReadDateTime(buffer);
                    JobID = serializer.ReadInt32(buffer);
                    Job = serializer.ReadString(buffer);
                    ShiftID = serializer.ReadInt32(buffer);
                    Shift = serializer.ReadString(buffer);
                    Comments = serializer.ReadString(buffer);
                }
                #endregion
                #endregion
            }
            /// <summary>
            /// A standing request for one employee at one site on the day given by DOW. It holds
            /// the shift, a Requested flag, comments and audit fields. It is nested here but not
            /// held by ScheduleRequest, so it is serialized on its own.
            /// </summary>
            public class DefaultRequest : IServiceData
            {
                #region properties
                public int EmpID { get; set; }
                public int SiteID { get; set; }
                public int DOW { get; set; }
                public int ShiftID { get; set; }
                public string Shift { get; set; }
                public bool Requested { get; set; }
                public string Comments { get; set; }
                public int CreatedBy { get; set; }
                public DateTime CreatedOn { get; set; }
                public int ModifiedBy { get; set; }
                public DateTime ModifiedOn { get; set; }
                #endregion
                #region constructors
                public DefaultRequest()
                {
                    EmpID = 0;
                    SiteID = 0;
                    DOW = 0;
                    ShiftID = 0;
                    Requested = false;
                    Comments = "";
                    CreatedBy = 0;
                    CreatedOn = DateTime.MinValue;
                    ModifiedBy = 0;
                    ModifiedOn = DateTime.MinValue;
                }
                #endregion
                #region Handlers
                /// <summary>
                /// Eleven fields in declaration order; Deserialize mirrors this sequence exactly.
                /// </summary>
                public void Serialize(IWSerializer serializer, short dataVersion)
                {
                    serializer.WriteInt32(EmpID);
                    serializer.WriteInt32(SiteID);
                    serializer.WriteInt32(DOW);
                    serializer.WriteInt32(ShiftID);
                    serializer.WriteString(Shift);
                    serializer.WriteBool(Requested);
                    serializer.WriteString(Comments);
                    serializer.WriteInt32(CreatedBy);
                    serializer.WriteDateTime(CreatedOn);
                    serializer.WriteInt32(ModifiedBy);
                    serializer.WriteDateTime(ModifiedOn);
                }
                public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                {
                    EmpID = serializer.ReadInt32(buffer);
                    SiteID = serializer.ReadInt32(buffer);
                    DOW = serializer.ReadInt32(buffer);
                    ShiftID = serializer.ReadInt32(buffer);
                    Shift = serializer.ReadString(buffer);
                    Requested = serializer.ReadBool(buffer);
                    Comments = serializer.ReadString(buffer);
                    CreatedBy = serializer.ReadInt32(buffer);
                    CreatedOn = serializer.ReadDateTime(buffer);
                    ModifiedBy = serializer.ReadInt32(buffer);
                    ModifiedOn = serializer.ReadDateTime(buffer);
                }
                #endregion
            }
            #endregion
        }
        /// <summary>
        /// A shift offered by one employee. It records who posted it and when, who accepted and
        /// approved it, deletion, the shift's job, times and site, a free-text Status, and a list
        /// of ShiftRelease entries. ShowDeny and ShowReopen are read-only values computed from
        /// Status and are never serialized.
        /// </summary>
        public class ShiftSwap : IServiceData
        {
            #region member variables
            public int ID { get; set; }
            public int DtlID { get; set; }
            public int PostedBy { get; set; }
            public string PostedByName { get; set; }
            public DateTime PostedOn { get; set; }
            /// <summary>
            /// AcceptedBy and ApprovedBy are nullable and go through the nullable writers, so null
            /// and 0 stay distinct on the wire. The constructor starts both at 0, not null.
            /// </summary>
            public int? AcceptedBy { get; set; }
            public string AcceptedByName { get; set; }
            public DateTime? AcceptedOn { get; set; }
            public int? ApprovedBy { get; set; }
            public string ApprovedByName { get; set; }
            public DateTime? ApprovedOn { get; set; }
            public int DeletedBy { get; set; }
            public DateTime? DeletedOn { get; set; }
            public string Job { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public string Site { get; set; }
            /// <summary>
            /// Free text that ShowDeny and ShowReopen test by substring matching. No fixed set of
            /// values is enforced here.
            /// </summary>
            public string Status { get; set; }
            public int AcceptedEmpWkHrs { get; set; }
            public bool Approved { get; set; }
            public bool Invite { get; set; }
            public List<ShiftRelease> Details { get; set; }
            #endregion
            #region Calculated Properties
            /// <summary>
            /// True when Status contains "Pending" or "Requested", and false for null or any other
            /// text. The match is case-sensitive, so "pending" gives false while "Requested by
            /// manager" gives true.
            /// </summary>
            public bool ShowDeny
            {
                get
                {
                    if (Status != null)
                    {
                        // Both Contains calls run because | does not short-circuit. The null check
                        // above is what allows them to run.
                        if (Status.Contains("Pending") | Status.Contains("Requested"))
                            return true;
                        else
                            return false;
                    }
                    else
                    {
                        return false;
                    }

                }
            }
            /// <summary>
            /// True when Status contains "Approve", "Disallow" or "Denied", so "Approved" and
            /// "Disallowed" match as substrings. The checks are independent of ShowDeny, so a
            /// Status such as "Pending Approve" makes both true.
            /// </summary>
            public bool ShowReopen
            {
                get
                {
                    if (Status != null)
                    {
                        if (Status.Contains("Approve") | Status.Contains("Disallow") | Status.Contains("Denied"))
                            return true;
                        else
                            return false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            #endregion
            #region constructors
            /// <summary>
            /// Status starts as empty text, not null, so both computed values start false.
            /// AcceptedOn, ApprovedOn and DeletedOn start null.
            /// </summary>
            public ShiftSwap()
            {
                ID = 0;
                DtlID = 0;
                PostedBy = 0;
                PostedByName = "";
                PostedOn = DateTime.MinValue;
                AcceptedBy = 0;
                AcceptedByName = "";
                AcceptedOn = null;
                ApprovedBy = 0;
                ApprovedByName = "";
                ApprovedOn = null;
                DeletedBy = 0;
                DeletedOn = null;
                Job = "";
                StartTime = DateTime.MinValue;
                EndTime = DateTime.MinValue;
                Site = "";
                Status = "";
                AcceptedEmpWkHrs = 0;
                Approved = false;
                Invite = false;
                Details = new List<ShiftRelease>();
            }
            #endregion
            #region handlers
            /// <summary>
            /// The nullable IDs and dates use the nullable writers, and DeletedBy stays a plain
            /// integer. Details is written last, and neither computed value is written.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(DtlID);
                serializer.WriteInt32(PostedBy);
                serializer.WriteString(PostedByName);
                serializer.WriteDateTime(PostedOn);
                serializer.WriteInt32Nullable(AcceptedBy);
                serializer.WriteString(AcceptedByName);
                serializer.WriteDateTimeNullable(AcceptedOn);
                serializer.WriteInt32Nullable(ApprovedBy);
                serializer.WriteString(ApprovedByName);
                serializer.WriteDateTimeNullable(ApprovedOn);
                serializer.WriteInt32(DeletedBy);
                serializer.WriteDateTimeNullable(DeletedOn);
                serializer.WriteString(Job);
                serializer.WriteDateTime(StartTime);
                serializer.WriteDateTime(EndTime);
                serializer.WriteString(Site);
                serializer.WriteString(Status);
                serializer.WriteInt32(AcceptedEmpWkHrs);
                serializer.WriteBool(Approved);
                serializer.WriteBool(Invite);
                serializer.WriteList(Details, dataVersion);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                DtlID = serializer.ReadInt32(buffer);
                PostedBy = serializer.ReadInt32(buffer);
                PostedByName = serializer.ReadString(buffer);
                PostedOn = serializer.ReadDateTime(buffer);
                AcceptedBy = serializer.ReadInt32Nullable(buffer);
                AcceptedByName = serializer.ReadString(buffer);
                AcceptedOn = serializer.ReadDateTimeNullable(buffer);
                ApprovedBy = serializer.ReadInt32Nullable(buffer);
                ApprovedByName = serializer.ReadString(buffer);
                ApprovedOn = serializer.ReadDateTimeNullable(buffer);
                DeletedBy = serializer.ReadInt32(buffer);
                DeletedOn = serializer.ReadDateTimeNullable(buffer);
                Job = serializer.ReadString(buffer);
                StartTime = serializer.ReadDateTime(buffer);
                EndTime = serializer.ReadDateTime(buffer);
                Site = serializer.ReadString(buffer);
                Status = serializer.ReadString(buffer);
                AcceptedEmpWkHrs = serializer.ReadInt32(buffer);
                Approved = serializer.ReadBool(buffer);
                Invite = serializer.ReadBool(buffer);
                // A fresh list is created before ReadList, as in the other readers, so details
                // from an earlier read are dropped.
                Details = new List<ShiftRelease>();
                serializer.ReadList(buffer, Details);
            }
            #endregion
        }
        /// <summary>
        /// One employee's entry on a shift swap: the employee, invite and acceptance, approval, and
        /// the scheduled hours for the shift and for the week. ShowApprove is derived from
        /// AcceptedOn.
        /// </summary>
        public class ShiftRelease : IServiceData
        {
            #region member vars
            public int ID { get; set; }
            public int EmpID { get; set; }
            public string EmpName { get; set; }
            public bool Invite { get; set; }
            public DateTime? AcceptedOn { get; set; }
            public bool Approved { get; set; }
            public DateTime? ApprovedOn { get; set; }
            public string ApprovedByName { get; set; }
            public decimal ScheduledHrs { get; set; }
            public decimal ScheduledHrsWeek { get; set; }
            /// <summary>
            /// True only when AcceptedOn holds a real value; null and DateTime.MinValue both count
            /// as not accepted. For example, an AcceptedOn of DateTime.MinValue left by a default
            /// gives false.
            /// </summary>
            public bool ShowApprove
            {
                get
                {
                    if (AcceptedOn == null || AcceptedOn == DateTime.MinValue)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                // The empty setter lets Deserialize assign the value read from the stream while
                // the getter keeps deriving it from AcceptedOn.
                set { }
            }
            #endregion
            #region constructors
            public ShiftRelease()
            {
                ID = 0;
                EmpID = 0;
                EmpName = "";
                Invite = false;
                AcceptedOn = null;
                Approved = false;
                ApprovedOn = null;
                ApprovedByName = "";
                ScheduledHrs = 0;
            }
            #endregion
            #region handlers
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(EmpID);
                serializer.WriteString(EmpName);
                serializer.WriteBool(Invite);
                serializer.WriteDateTimeNullable(AcceptedOn);
                serializer.WriteBool(Approved);
                serializer.WriteDateTimeNullable(ApprovedOn);
                serializer.WriteString(ApprovedByName);
                serializer.WriteDecimal(ScheduledHrs);
                serializer.WriteDecimal(ScheduledHrsWeek);
                // The computed value is written last, taken from AcceptedOn at the time of
                // writing.
                serializer.WriteBool(ShowApprove);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                EmpID = serializer.ReadInt32(buffer);
                EmpName = serializer.ReadString(buffer);
                Invite = serializer.ReadBool(buffer);
                AcceptedOn = serializer.ReadDateTimeNullable(buffer);
                Approved = serializer.ReadBool(buffer);
                ApprovedOn = serializer.ReadDateTimeNullable(buffer);
                ApprovedByName = serializer.ReadString(buffer);
                ScheduledHrs = serializer.ReadDecimal(buffer);
                ScheduledHrsWeek = serializer.ReadDecimal(buffer);
                // This read is needed to move past the stored value in the stream. The empty
                // setter discards it, and ShowApprove keeps following the AcceptedOn read above.
                ShowApprove = serializer.ReadBool(buffer);
            }
            #endregion
        }
        /// <summary>
        /// Per-job totals of hours and cost with PAR and Cnt values, written and read as six fields
        /// in one fixed order.
        /// </summary>
        public class SalesJobDetail : IServiceData
        {
            #region member vars
            public int JobID { get; set; }
            public string Job { get; set; }
            public decimal TotalHours { get; set; }
            public decimal TotalCost { get; set; }
            public decimal PAR { get; set; }
            public int Cnt { get; set; }
            #endregion
            #region constructors
            public SalesJobDetail()
            {
                JobID = 0;
                Job = "";
                TotalHours = 0;
                TotalCost = 0;
                PAR = 0;
                Cnt = 0;
            }
            #endregion
            #region handelrs
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(JobID);
                serializer.WriteString(Job);
                serializer.WriteDecimal(TotalHours);
                serializer.WriteDecimal(TotalCost);
                serializer.WriteDecimal(PAR);
                serializer.WriteInt32(Cnt);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                JobID = serializer.ReadInt32(buffer);
                Job = serializer.ReadString(buffer);
                TotalHours = serializer.ReadDecimal(buffer);
                TotalCost = serializer.ReadDecimal(buffer);
                PAR = serializer.ReadDecimal(buffer);
                Cnt = serializer.ReadInt32(buffer);
            }
            #endregion
        }
        /// <summary>
        /// A cost amount keyed by business date, shift and department. Its four fields are written
        /// and read in the same order.
        /// </summary>
        public class DailyCost : IServiceData
        {
            #region member vars
            public DateTime BusinessDate { get; set; }
            public int ShiftID { get; set; }
            public int DepartmentID { get; set; }
            public decimal Cost { get; set; }
            #endregion
            #region constructors
            public DailyCost()
            {
                BusinessDate = DateTime.MinValue;
                ShiftID = 0;
                DepartmentID = 0;
                Cost = 0;
            }
            #endregion
            #region handlers
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteDateTime(BusinessDate);
                serializer.WriteInt32(ShiftID);
                serializer.WriteInt32(DepartmentID);
                serializer.WriteDecimal(Cost);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                BusinessDate = serializer.ReadDateTime(buffer);
                ShiftID = serializer.ReadInt32(buffer);
                DepartmentID = serializer.ReadInt32(buffer);
                Cost = serializer.ReadDecimal(buffer);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Writes the scalar fields, then Shifts, ScheduleDetails and ScheduleShifts through
        /// WriteList with dataVersion. It then writes the request record inline through its own
        /// Serialize, BusinessDayStartTime, the two remaining lists, the seven day dates and the
        /// week-end text. Deserialize reads in exactly this order.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(SiteID);
            serializer.WriteDateTime(WkEndDate);
            serializer.WriteBool(Posted);
            serializer.WriteString(Description);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteBool(RequestAllow);
            serializer.WriteDateTime(DueDate);
            serializer.WriteList(Shifts, dataVersion);
            serializer.WriteList(ScheduleDetails, dataVersion);
            serializer.WriteList(ScheduleShifts, dataVersion);
            // Called directly rather than through WriteList, so the request's fields sit inline at
            // this point in the stream. ScheduleRequests must not be null here.
            ScheduleRequests.Serialize(serializer, dataVersion);
            serializer.WriteDateTime(BusinessDayStartTime);
            serializer.WriteList(ComparativeSales, dataVersion);
            serializer.WriteList(PostDetails, dataVersion);
            // Day1 to Day7 are written even though their getters derive them from WkEndDate.
            // Reading them computes WkEndDate minus 6 through minus 0 days. A day that would fall
            // before DateTime.MinValue, as after the default constructor, is written as
            // DateTime.MinValue instead.
            serializer.WriteDateTime(WkEndDate >= DateTime.MinValue.AddDays(6) ? Day1 : DateTime.MinValue);
            serializer.WriteDateTime(WkEndDate >= DateTime.MinValue.AddDays(5) ? Day2 : DateTime.MinValue);
            serializer.WriteDateTime(WkEndDate >= DateTime.MinValue.AddDays(4) ? Day3 : DateTime.MinValue);
            serializer.WriteDateTime(WkEndDate >= DateTime.MinValue.AddDays(3) ? Day4 : DateTime.MinValue);
            serializer.WriteDateTime(WkEndDate >= DateTime.MinValue.AddDays(2) ? Day5 : DateTime.MinValue);
            serializer.WriteDateTime(WkEndDate >= DateTime.MinValue.AddDays(1) ? Day6 : DateTime.MinValue);
            // Day7 equals WkEndDate and cannot fall outside the DateTime range, so it needs no
            // check.
            serializer.WriteDateTime(Day7);
            // Written through the getter, so this is the formatted WkEndDate unless the "(Select
            // Week)" placeholder was assigned.
            serializer.WriteString(WkEndDateString);
        }

        /// <summary>
        /// Reads the fields in Serialize's order into this instance, replacing each list with a new
        /// one before ReadList fills it. The request record is read into the existing
        /// ScheduleRequests object rather than a newly created one.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            SiteID = serializer.ReadInt32(buffer);
            // Read early in the stream; from here on it alone decides what Day1 to Day7 return.
            WkEndDate = serializer.ReadDateTime(buffer);
            Posted = serializer.ReadBool(buffer);
            Description = serializer.ReadString(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            RequestAllow = serializer.ReadBool(buffer);
            DueDate = serializer.ReadDateTime(buffer);
            Shifts = new List<Shift>();
            serializer.ReadList(buffer, Shifts);
            ScheduleDetails = new List<ScheduleDetail>();
            serializer.ReadList(buffer, ScheduleDetails);
            ScheduleShifts = new List<ScheduleShift>();
            serializer.ReadList(buffer, ScheduleShifts);
            // Requires ScheduleRequests to be non-null. The constructor provides one, and the
            // request's own Deserialize replaces its detail list.
            ScheduleRequests.Deserialize(serializer, buffer, dataVersion);
            BusinessDayStartTime = serializer.ReadDateTime(buffer);
            ComparativeSales = new List<CompSales>();
            serializer.ReadList(buffer, ComparativeSales);
            PostDetails = new List<PostDetail>();
            serializer.ReadList(buffer, PostDetails);
            // The seven day values must still be read to move past them in the stream. The day
            // getters recompute from WkEndDate, so the values read here are never what Day1 to
            // Day7 return later.
            Day1 = serializer.ReadDateTime(buffer);
            Day2 = serializer.ReadDateTime(buffer);
            Day3 = serializer.ReadDateTime(buffer);
            Day4 = serializer.ReadDateTime(buffer);
            Day5 = serializer.ReadDateTime(buffer);
            Day6 = serializer.ReadDateTime(buffer);
            Day7 = serializer.ReadDateTime(buffer);
            // If the stored text is the "(Select Week)" placeholder it is kept; any other text is
            // replaced by the formatted WkEndDate on the next read.
            WkEndDateString = serializer.ReadString(buffer);
        }
    }
}

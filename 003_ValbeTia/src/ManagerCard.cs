/*
 * Bundles three lists for a manager view: sales figures compared with a previous period, scheduled
 * employees, and pre-shift communication items. The card writes the three lists in a fixed order
 * through WriteList, and reads each back into a new list in that same order. Each nested record
 * type writes and reads its own fields in matching order, so a field added to one method must be
 * added to its counterpart at the same place.
 */
using System;
using System.Collections.Generic;
using DaldaLia;

namespace ValbeTia
{
    public class ManagerCard : IServiceData
    {
        #region Properties
        /// <summary>
        /// One list per section of the card; the constructor and Deserialize both keep them
        /// non-null.
        /// </summary>
        public List<SalesCalendar> lSales { get; set; }
        public List<ScheduledEmployees> lScheduleEmps { get; set; }
        public List<PreShiftCom> lPreShiftComs { get; set; }

        #endregion

        #region Constructor
        public ManagerCard()
        {
            lSales = new List<SalesCalendar>();
            lScheduleEmps = new List<ScheduledEmployees>();
            lPreShiftComs = new List<PreShiftCom>();
        }
        #endregion

        #region Serialize
        /// <summary>
        /// List order is sales, scheduled employees, then pre-shift items; Deserialize depends on
        /// this order because each list is read straight after the previous one.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteList(lSales, dataVersion);
            serializer.WriteList(lScheduleEmps, dataVersion);
            serializer.WriteList(lPreShiftComs, dataVersion);
        }

        /// <summary>
        /// Each list is replaced with a fresh one before ReadList fills it, so entries from an
        /// earlier state of this card are not kept.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            lSales = new List<SalesCalendar>();
            serializer.ReadList(buffer, lSales);
            lScheduleEmps = new List<ScheduledEmployees>();
            serializer.ReadList(buffer, lScheduleEmps);
            lPreShiftComs = new List<PreShiftCom>();
            serializer.ReadList(buffer, lPreShiftComs);
        }
        #endregion


        #region Supporting Classes
        /// <summary>
        /// One sales comparison row. Sort gives its position and Category its label. Difference and
        /// Percentage are stored values set by whoever fills the row; this class does not derive
        /// them from Previous and Current.
        /// </summary>
        public class SalesCalendar : IServiceData
        {

            #region Properties
            public int Sort { get; set; }
            public String Category { get; set; }
            public Decimal Previous { get; set; }
            public Decimal Current { get; set; }
            public Decimal Difference { get; set; }
            public Decimal Percentage { get; set; }
            #endregion

            /// <summary>
            /// Current is not assigned here and keeps decimal's default of zero, so a new row
            /// starts with all four amounts at zero.
            /// </summary>
            public SalesCalendar()
            {
                this.Sort = 0;
                this.Category = "";
                this.Previous = Decimal.Zero;
                this.Difference = Decimal.Zero;
                this.Percentage = Decimal.Zero;
            }

            #region Serialize
            /// <summary>
            /// Writes Sort, Category and then the four amounts in the order Previous, Current,
            /// Difference, Percentage; Deserialize reads them in the same order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(this.Sort);
                serializer.WriteString(this.Category);
                serializer.WriteDecimal(this.Previous);
                serializer.WriteDecimal(this.Current);
                serializer.WriteDecimal(this.Difference);
                serializer.WriteDecimal(this.Percentage);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                this.Sort = serializer.ReadInt32(buffer);
                this.Category = serializer.ReadString(buffer);
                this.Previous = serializer.ReadDecimal(buffer);
                this.Current = serializer.ReadDecimal(buffer);
                this.Difference = serializer.ReadDecimal(buffer);
                this.Percentage = serializer.ReadDecimal(buffer);
            }
            #endregion

        }
        /// <summary>
        /// One scheduled shift for an employee: start and end times, job, employee text and a
        /// comment.
        /// </summary>
        public class ScheduledEmployees : IServiceData
        {
            #region Properties
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public String Job { get; set; }
            public String Employee { get; set; }
            public String Comment { get; set; }
            #endregion

            /// <summary>
            /// Times start at DateTime.MinValue, used in this document as the "not set" marker, and
            /// all text starts empty.
            /// </summary>
            public ScheduledEmployees()
            {
                this.StartTime = DateTime.MinValue;
                this.EndTime = DateTime.MinValue;
                this.Job = "";
                this.Employee = "";
                this.Comment = "";
            }

            #region Serialize
            /// <summary>
            /// Both times are written before the three strings; Deserialize keeps that order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteDateTime(this.StartTime);
                serializer.WriteDateTime(this.EndTime);
                serializer.WriteString(this.Job);
                serializer.WriteString(this.Employee);
                serializer.WriteString(this.Comment);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                this.StartTime = serializer.ReadDateTime(buffer);
                this.EndTime = serializer.ReadDateTime(buffer);
                this.Job = serializer.ReadString(buffer);
                this.Employee = serializer.ReadString(buffer);
                this.Comment = serializer.ReadString(buffer);
            }
            #endregion
        }
        /// <summary>
        /// One pre-shift communication item with a date span and four text fields; the ComWhen text
        /// is separate from the StartDate and EndDate values.
        /// </summary>
        public class PreShiftCom : IServiceData
        {
            #region Properties
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public String ComCat { get; set; }
            public String ComTask { get; set; }
            public String ComWho { get; set; }
            public String ComWhen { get; set; }
            #endregion

            /// <summary>
            /// Dates start at DateTime.MinValue and the four text fields start empty.
            /// </summary>
            public PreShiftCom()
            {
                this.StartDate = DateTime.MinValue;
                this.EndDate = DateTime.MinValue;
                this.ComCat = "";
                this.ComTask = "";
                this.ComWho = "";
                this.ComWhen = "";
            }

            #region Serialize
            /// <summary>
            /// Two dates followed by four strings, in property order; Deserialize reads them the
            /// same way.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteDateTime(this.StartDate);
                serializer.WriteDateTime(this.EndDate);
                serializer.WriteString(this.ComCat);
                serializer.WriteString(this.ComTask);
                serializer.WriteString(this.ComWho);
                serializer.WriteString(this.ComWhen);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                this.StartDate = serializer.ReadDateTime(buffer);
                this.EndDate = serializer.ReadDateTime(buffer);
                this.ComCat = serializer.ReadString(buffer);
                this.ComTask = serializer.ReadString(buffer);
                this.ComWho = serializer.ReadString(buffer);
                this.ComWhen = serializer.ReadString(buffer);
            }
            #endregion
        }
        #endregion
    }
}

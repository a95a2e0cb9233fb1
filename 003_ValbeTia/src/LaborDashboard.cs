/*
 * Builds a labor cost report from per-employee hour and pay records. GetReport filters the records
 * by site, department and job, merges records sharing the three chosen column ids into one
 * ReportRow, sorts by display names and inserts subtotal rows per first-column and second-column
 * group. GetReportDetails drills into one cell, either through GetReport with a new column list
 * ending in employees or by building unmerged rows. The id-to-name dictionaries supply every
 * display string, and the dashboard serializes details first, then the four dictionaries.
 */
using System;
using System.Collections.Generic;
namespace ValbeTia
{
	public class LaborDashboard : IServiceData
	{
		/// <summary>
		/// One record for an employee in a job, department and site over a date range; GetReport
		/// sums RegHrs, RegPay, OTHrs and OTPay, while RegRate and the dates are only carried and
		/// serialized.
		/// </summary>
		public class LaborDetail : IServiceData
		{
			public int SiteID { get; set; }
			public int DeptID { get; set; }
			public int EmpID { get; set; }
			public int JobID { get; set; }
			public DateTime StartDate { get; set; }
			public DateTime EndDate { get; set; }
			public decimal RegHrs { get; set; }
			public decimal RegRate { get; set; }
			public decimal RegPay { get; set; }
			public decimal OTHrs { get; set; }
			public decimal OTPay { get; set; }

			public LaborDetail()
			{
				SiteID = 0;
				DeptID = 0;
				EmpID = 0;
				JobID = 0;
				StartDate = DateTime.MinValue;
				EndDate = DateTime.MinValue;
				RegHrs = Decimal.Zero;
				RegRate = Decimal.Zero;
				RegPay = Decimal.Zero;
				OTHrs = Decimal.Zero;
				OTPay = Decimal.Zero;
			}

			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(SiteID);
				serializer.WriteInt32(DeptID);
				serializer.WriteInt32(EmpID);
				serializer.WriteInt32(JobID);
				serializer.WriteDateTime(StartDate);
				serializer.WriteDateTime(EndDate);
				serializer.WriteDecimal(RegHrs);
				serializer.WriteDecimal(RegRate);
				serializer.WriteDecimal(RegPay);
				serializer.WriteDecimal(OTHrs);
				serializer.WriteDecimal(OTPay);
			}

			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				SiteID = serializer.ReadInt32(buffer);
				DeptID = serializer.ReadInt32(buffer);
				EmpID = serializer.ReadInt32(buffer);
				JobID = serializer.ReadInt32(buffer);
				StartDate = serializer.ReadDateTime(buffer);
				EndDate = serializer.ReadDateTime(buffer);
				RegHrs = serializer.ReadDecimal(buffer);
				RegRate = serializer.ReadDecimal(buffer);
				RegPay = serializer.ReadDecimal(buffer);
				OTHrs = serializer.ReadDecimal(buffer);
				OTPay = serializer.ReadDecimal(buffer);
			}
		}

		/// <summary>
		/// Chooses which id a report column groups by: Hierarchy uses SiteID, Dept DeptID, Job
		/// JobID and Emp EmpID, as getId and isMatch map them; None matches nothing and yields id
		/// 0.
		/// </summary>
		public enum ColumnType
		{
			None = 0,
			Hierarchy = 1,
			Dept = 2,
			Job = 3,
			Emp = 4
		}

		public class ReportRow : IServiceData
		{
			public int Col1ID { get; set; }
			public String Col1Display { get; set; }
			public ColumnType Col1Type { get; set; }
			public int Col2ID { get; set; }
			public String Col2Display { get; set; }
			public ColumnType Col2Type { get; set; }
			public int Col3ID { get; set; }
			public String Col3Display { get; set; }
			public ColumnType Col3Type { get; set; }
			public decimal TotRegPay { get; set; }
			public decimal TotRegHrs { get; set; }
			public decimal TotOTPay { get; set; }
			public decimal TotOTHrs { get; set; }
			/// <summary>
			/// Totals are derived, not stored or serialized: with TotRegHrs 38.5 and TotOTHrs 2,
			/// TotalHrs is 40.5.
			/// </summary>
			public decimal TotalHrs { get { return TotRegHrs + TotOTHrs; } }
			public decimal TotalPay { get { return TotRegPay + TotOTPay; } }

			public ReportRow()
			{
				Col1ID = 0;
				Col1Display = "";
				Col1Type = ColumnType.None;
				Col2ID = 0;
				Col2Display = "";
				Col2Type = ColumnType.None;
				Col3ID = 0;
				Col3Display = "";
				Col3Type = ColumnType.None;
				TotRegHrs = Decimal.Zero;
				TotRegPay = Decimal.Zero;
				TotOTHrs = Decimal.Zero;
				TotOTPay = Decimal.Zero;
			}

			/// <summary>
			/// Seeds a row from one detail: columns must hold at least three entries, and each
			/// column's id and name come from the detail field its type names, with names taken
			/// from the dashboard's dictionaries.
			/// </summary>
			public ReportRow(LaborDetail laborDetail, List<ColumnType> columns, LaborDashboard laborDashboard)
			{
				Col1ID = getId(columns[0], laborDetail);
				Col2ID = getId(columns[1], laborDetail);
				Col3ID = getId(columns[2], laborDetail);
				Col1Type = columns[0];
				Col2Type = columns[1];
				Col3Type = columns[2];
				Col1Display = getDisplay(columns[0], laborDetail, laborDashboard);
				Col2Display = getDisplay(columns[1], laborDetail, laborDashboard);
				Col3Display = getDisplay(columns[2], laborDetail, laborDashboard);
				TotRegHrs = laborDetail.RegHrs;
				TotRegPay = laborDetail.RegPay;
				TotOTHrs = laborDetail.OTHrs;
				TotOTPay = laborDetail.OTPay;
			}

			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(Col1ID);
				serializer.WriteString(Col1Display);
				serializer.WriteEnum(typeof(ColumnType), Col1Type);
				serializer.WriteInt32(Col2ID);
				serializer.WriteString(Col2Display);
				serializer.WriteEnum(typeof(ColumnType), Col2Type);
				serializer.WriteInt32(Col3ID);
				serializer.WriteString(Col3Display);
				serializer.WriteEnum(typeof(ColumnType), Col3Type);
				// Pay is written before hours for each total, unlike the property order;
				// Deserialize reads in this same order, so neither side can be reordered alone.
				serializer.WriteDecimal(TotRegPay);
				serializer.WriteDecimal(TotRegHrs);
				serializer.WriteDecimal(TotOTPay);
				serializer.WriteDecimal(TotOTHrs);
			}

			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				Col1ID = serializer.ReadInt32(buffer);
				Col1Display = serializer.ReadString(buffer);
				Col1Type = (ColumnType)serializer.ReadEnum(typeof(ColumnType), buffer, dataVersion);
				Col2ID = serializer.ReadInt32(buffer);
				Col2Display = serializer.ReadString(buffer);
				Col2Type = (ColumnType)serializer.ReadEnum(typeof(ColumnType), buffer, dataVersion);
				Col3ID = serializer.ReadInt32(buffer);
				Col3Display = serializer.ReadString(buffer);
				Col3Type = (ColumnType)serializer.ReadEnum(typeof(ColumnType), buffer, dataVersion);
				TotRegPay = serializer.ReadDecimal(buffer);
				TotRegHrs = serializer.ReadDecimal(buffer);
				TotOTPay = serializer.ReadDecimal(buffer);
				TotOTHrs = serializer.ReadDecimal(buffer);
			}
		}

		public List<LaborDetail> LaborDetails { get; set; }
		/// <summary>
		/// Id-to-name lookups used by getDisplay; an id missing from its dictionary shows as
		/// Unknown.
		/// </summary>
		public Dictionary<int, String> DictSites { get; set; }
		public Dictionary<int, String> DictDepts { get; set; }
		public Dictionary<int, String> DictJobs { get; set; }
		public Dictionary<int, String> DictEmps { get; set; }

		public LaborDashboard()
		{
			LaborDetails = new List<LaborDetail>();
			DictSites = new Dictionary<int, string>();
			DictDepts = new Dictionary<int, string>();
			DictJobs = new Dictionary<int, string>();
			DictEmps = new Dictionary<int, string>();
		}

		/// <summary>
		/// Returns merged rows with subtotal rows inserted; columns must have at least three
		/// entries whenever any detail passes the filters.
		/// </summary>
		public List<ReportRow> GetReport(List<ColumnType> columns, int Level, List<int> hierarchySelected, List<int> deptSelected, List<int> jobSelected)
		{
			List<ReportRow> report = new List<ReportRow>();
			foreach (LaborDetail laborDetail in LaborDetails)
			{
				if (isSelected(laborDetail, hierarchySelected, deptSelected, jobSelected))
				{
					// A row is created only for an id combination no existing row matches, so at
					// most one row absorbs each detail. Because isMatch returns false for None, a
					// None column leaves every detail on its own row.
					bool match = false;
					foreach (ReportRow row in report)
					{
						if (isMatch(columns[0], row.Col1ID, laborDetail) && isMatch(columns[1], row.Col2ID, laborDetail) && isMatch(columns[2], row.Col3ID, laborDetail))
						{
							match = true;
							row.TotRegHrs += laborDetail.RegHrs;
							row.TotRegPay += laborDetail.RegPay;
							row.TotOTHrs += laborDetail.OTHrs;
							row.TotOTPay += laborDetail.OTPay;
						}
					}
					if (!match)
					{
						report.Add(new ReportRow(laborDetail, columns, this));
					}
				}
			}
			// With zero or one merged row nothing is sorted and no subtotal rows are added.
			if (report.Count > 1)
			{
				// Sorting must come before the subtotal pass, which opens a new group whenever an
				// id differs from the current subtotal, and before display names are blanked
				// below.
				sortReport(report, false);
				// The first-column subtotal carries the Col1 id and display, the second-column
				// subtotal the Col2 ones and its Col1 id, as the subtotals built below do.
				ReportRow reportRowTot1 = new ReportRow() { Col1Display = report[0].Col1Display, Col1ID = report[0].Col1ID, Col1Type = report[0].Col1Type, Col2Type = report[0].Col2Type, Col3Type = report[0].Col3Type };
				ReportRow reportRowTot2 = new ReportRow() { Col1ID = report[0].Col1ID, Col2Display = report[0].Col2Display, Col2ID = report[0].Col2ID, Col1Type = report[0].Col1Type, Col2Type = report[0].Col2Type, Col3Type = report[0].Col3Type };
				// Inserting tot2 and then tot1 at index 0 leaves tot1 on top, then tot2, then the
				// first data row at index 2, where the loop starts.
				report.Insert(0, reportRowTot2);
				report.Insert(0, reportRowTot1);
				// Example: sorted rows (A,x,e1), (A,x,e2), (A,y,e3), (B,z,e4) become TotA, TotAx,
				// e1, e2, TotAy, e3, TotB, TotBz, e4, with TotA summing e1 to e3, TotAx e1 and e2,
				// TotAy e3, and TotB and TotBz e4.
				for (int i = 2; i < report.Count; i++)
				{
					// A new first-column id opens both subtotal levels: both rows go in at i, tot1
					// above tot2, and i moves forward two so it points at the data row again.
					if (report[i].Col1ID != reportRowTot1.Col1ID)
					{
						reportRowTot1 = new ReportRow() { Col1Display = report[i].Col1Display, Col1ID = report[i].Col1ID, Col1Type = report[i].Col1Type, Col2Type = report[i].Col2Type, Col3Type = report[i].Col3Type };
						reportRowTot2 = new ReportRow() { Col1ID = report[i].Col1ID, Col2Display = report[i].Col2Display, Col2ID = report[i].Col2ID, Col1Type = report[i].Col1Type, Col2Type = report[i].Col2Type, Col3Type = report[i].Col3Type };
						report.Insert(i, reportRowTot2);
						report.Insert(i, reportRowTot1);
						i += 2;
					}
					else if (report[i].Col2ID != reportRowTot2.Col2ID)
					{
						// Same first column but a new second-column id opens only a second-level
						// subtotal; i++ steps past it back to the data row.
						reportRowTot2 = new ReportRow() { Col1ID = report[i].Col1ID, Col2Display = report[i].Col2Display, Col2ID = report[i].Col2ID, Col1Type = report[i].Col1Type, Col2Type = report[i].Col2Type, Col3Type = report[i].Col3Type };
						report.Insert(i, reportRowTot2);
						reportRowTot2.Col1Display = "";
						i++;
					}
					// Data rows keep only their third name once grouped; the names show on the
					// subtotal rows above, and the ids stay set for GetReportDetails to read.
					report[i].Col1Display = "";
					report[i].Col2Display = "";
					// The subtotal rows are already in the list by reference, so adding to them
					// here grows the totals shown in the report.
					reportRowTot1.TotRegHrs += report[i].TotRegHrs;
					reportRowTot1.TotRegPay += report[i].TotRegPay;
					reportRowTot1.TotOTHrs += report[i].TotOTHrs;
					reportRowTot1.TotOTPay += report[i].TotOTPay;
					reportRowTot2.TotRegHrs += report[i].TotRegHrs;
					reportRowTot2.TotRegPay += report[i].TotRegPay;
					reportRowTot2.TotOTHrs += report[i].TotOTHrs;
					reportRowTot2.TotOTPay += report[i].TotOTPay;
				}
			}
			return report;
		}

		/// <summary>
		/// columnSelected is zero-based: 0 picks the first column, 1 the second, 2 the third, and
		/// any other value also the first. The chosen column's id becomes a filter, and the other
		/// two column types plus Emp become the new columns.
		/// </summary>
		public List<ReportRow> GetReportDetails(int columnSelected, ReportRow reportRowSelected)
		{
			//look up the type and id of the column selected in reportRowSelected
			columnSelected += 1;
			int idSelected = 0;
			ColumnType columnTypeSelected = ColumnType.Hierarchy;
			List<ColumnType> columns = new List<ColumnType>();
			// Example: a row typed Hierarchy, Dept, Job with columnSelected 1 gives idSelected =
			// Col2ID, type Dept and columns Hierarchy, Job, Emp, so that department is shown by
			// site, job and employee.
			if (columnSelected == 2)
			{
				idSelected = reportRowSelected.Col2ID;
				columnTypeSelected = reportRowSelected.Col2Type;
				columns.Add(reportRowSelected.Col1Type);
				columns.Add(reportRowSelected.Col3Type);
				columns.Add(ColumnType.Emp);
			}
			else if (columnSelected == 3)
			{
				idSelected = reportRowSelected.Col3ID;
				columnTypeSelected = reportRowSelected.Col3Type;
				columns.Add(reportRowSelected.Col1Type);
				columns.Add(reportRowSelected.Col2Type);
				columns.Add(ColumnType.Emp);
			}
			else
			{
				idSelected = reportRowSelected.Col1ID;
				columnTypeSelected = reportRowSelected.Col1Type;
				columns.Add(reportRowSelected.Col2Type);
				columns.Add(reportRowSelected.Col3Type);
				columns.Add(ColumnType.Emp);
			}
			List<int> hierarchySelected = new List<int>();
			List<int> deptSelected = new List<int>();
			List<int> jobSelected = new List<int>();
			// For site, department and job, an id of 0, as in the blank columns of subtotal rows,
			// gives a filter isSelected treats as inactive, so every detail qualifies.
			if (columnTypeSelected == ColumnType.Hierarchy)
			{
				hierarchySelected.Add(idSelected);
			}
			else if (columnTypeSelected == ColumnType.Dept)
			{
				deptSelected.Add(idSelected);
			}
			else if (columnTypeSelected == ColumnType.Emp)
			{
				// isSelected cannot filter by employee, so this copies that employee's details
				// into a new dashboard sharing the same dictionary objects and reports it with
				// empty filters.
				LaborDashboard empDashboard = new LaborDashboard() { DictSites = DictSites, DictDepts = DictDepts, DictJobs = DictJobs, DictEmps = DictEmps };
				foreach (LaborDetail laborDetail in LaborDetails)
				{
					if (laborDetail.EmpID == idSelected) empDashboard.LaborDetails.Add(laborDetail);
				}
				return empDashboard.GetReport(columns, 0, hierarchySelected, deptSelected, jobSelected);
			}
			else jobSelected.Add(idSelected);

			// Any type other than Hierarchy, Dept or Emp has been put in the job filter.
			return GetReport(columns, 0, hierarchySelected, deptSelected, jobSelected);
		}

		/// <summary>
		/// Unlike GetReport, keeps one row per detail whose id for columnTypeSelected equals
		/// idSelected, with no merging, no site, department or job filters and no subtotal rows,
		/// then sorts by names.
		/// </summary>
		public List<ReportRow> GetReportDetails(List<ColumnType> columns, int idSelected, ColumnType columnTypeSelected, ReportRow reportRowSelected)
		{
			List<ReportRow> report = new List<ReportRow>();
			foreach (LaborDetail laborDetail in LaborDetails)
			{
				if (isMatch(columnTypeSelected, idSelected, laborDetail))
				{
					report.Add(new ReportRow(laborDetail, columns, this));
				}
			}
			sortReport(report, false);
			return report;
		}

		/// <summary>
		/// A detail passes when its SiteID, DeptID and JobID each appear in the matching list. A
		/// list counts only if it is non-empty and its first entry is above 0, so an empty list or
		/// one starting with 0 lets every detail through, whatever its later entries.
		/// </summary>
		private static bool isSelected(LaborDetail lb, List<int> hierarchyFilter, List<int> deptFilter, List<int> jobFilter)
		{
			if (hierarchyFilter.Count > 0 && hierarchyFilter[0] > 0)
			{
				bool match = false;
				foreach (int nodeId in hierarchyFilter)
				{
					if (nodeId == lb.SiteID)
					{
						match = true;
						break;
					}
				}
				if (!match) return false;
			}
			if (deptFilter.Count > 0 && deptFilter[0] > 0)
			{
				bool match = false;
				foreach (int dept in deptFilter)
				{
					if (dept == lb.DeptID)
					{
						match = true;
						break;
					}
				}
				if (!match) return false;
			}
			if (jobFilter.Count > 0 && jobFilter[0] > 0)
			{
				bool match = false;
				foreach (int job in jobFilter)
				{
					if (job == lb.JobID)
					{
						match = true;
						break;
					}
				}
				if (!match) return false;
			}
			return true;
		}

		private static bool isMatch(ColumnType columnType, int value, LaborDetail laborDetail)
		{
			switch (columnType)
			{
				case ColumnType.Hierarchy:
					return (laborDetail.SiteID == value);
				case ColumnType.Dept:
					return (laborDetail.DeptID == value);
				case ColumnType.Job:
					return (laborDetail.JobID == value);
				case ColumnType.Emp:
					return (laborDetail.EmpID == value);
				default:
					return false;
			}
		}
		private static int getId(ColumnType columnType, LaborDetail laborDetail)
		{
			switch (columnType)
			{
				case ColumnType.Hierarchy:
					return (laborDetail.SiteID);
				case ColumnType.Dept:
					return (laborDetail.DeptID);
				case ColumnType.Job:
					return (laborDetail.JobID);
				case ColumnType.Emp:
					return (laborDetail.EmpID);
				default:
					return 0;
			}
		}
		/// <summary>
		/// Returns Unknown when the id has no entry in the matching dictionary or the type is None.
		/// </summary>
		private static String getDisplay(ColumnType columnType, LaborDetail laborDetail, LaborDashboard laborDashboard)
		{
			switch (columnType)
			{
				case ColumnType.Hierarchy:
					return laborDashboard.DictSites.ContainsKey(laborDetail.SiteID) ? laborDashboard.DictSites[laborDetail.SiteID] : "Unknown";
				case ColumnType.Dept:
					return laborDashboard.DictDepts.ContainsKey(laborDetail.DeptID) ? laborDashboard.DictDepts[laborDetail.DeptID] : "Unknown";
				case ColumnType.Job:
					return laborDashboard.DictJobs.ContainsKey(laborDetail.JobID) ? laborDashboard.DictJobs[laborDetail.JobID] : "Unknown";
				case ColumnType.Emp:
					return laborDashboard.DictEmps.ContainsKey(laborDetail.EmpID) ? laborDashboard.DictEmps[laborDetail.EmpID] : "Unknown";
				default:
					return "Unknown";
			}
		}
		/// <summary>
		/// Sorts ascending in place: each pass i walks j from the end down to i+1 and moves a row
		/// up one slot when rowCompare puts it before the row above, so rows equal on all three
		/// names keep their order. With decending true the list is left as given.
		/// </summary>
		private static void sortReport(List<ReportRow> report, bool decending)
		{
			if (!decending)
			{
				for (int i = 0; i < report.Count; i++)
				{
					for (int j = report.Count - 1; j > i; j--)
					{
						if (rowCompare(report[j], report[j - 1]) < 0)
						{
							ReportRow row = report[j];
							// ReportRow does not override Equals, so Remove finds this exact
							// instance, which sits at j, before it is reinserted at j-1.
							report.Remove(row);
							report.Insert(j - 1, row);
						}
					}
				}
			}
		}
		/// <summary>
		/// Orders by Col1Display, then Col2Display, then Col3Display using String.Compare; ids play
		/// no part in the order.
		/// </summary>
		private static int rowCompare(ReportRow r1, ReportRow r2)
		{
			int i = 0;
			i = String.Compare(r1.Col1Display, r2.Col1Display);
			if (i != 0) return i;
			else
			{
				i = String.Compare(r1.Col2Display, r2.Col2Display);
				if (i != 0) return i;
				else return String.Compare(r1.Col3Display, r2.Col3Display);
			}
		}

		public void Serialize(IWSerializer serializer, short dataVersion)
		{
			serializer.WriteList(this.LaborDetails, dataVersion);
			serializer.WriteDictionary(this.DictSites, dataVersion);
			serializer.WriteDictionary(this.DictDepts, dataVersion);
			serializer.WriteDictionary(this.DictJobs, dataVersion);
			serializer.WriteDictionary(this.DictEmps, dataVersion);
		}

		public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
		{
			// Each collection is replaced before reading, so old entries are dropped; the read
			// order matches Serialize: details, sites, departments, jobs, employees.
			LaborDetails = new List<LaborDetail>();
			serializer.ReadList(buffer, LaborDetails);
			DictSites = new Dictionary<int, string>();
			serializer.ReadDictionary(buffer, DictSites);
			DictDepts = new Dictionary<int, string>();
			serializer.ReadDictionary(buffer, DictDepts);
			DictJobs = new Dictionary<int, string>();
			serializer.ReadDictionary(buffer, DictJobs);
			DictEmps = new Dictionary<int, string>();
			serializer.ReadDictionary(buffer, DictEmps);
		}
	}
}

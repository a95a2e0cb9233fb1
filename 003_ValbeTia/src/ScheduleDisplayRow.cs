/*
 * Holds one employee's week of schedule data as a display row: seven day-detail slots and seven
 * request slots, each indexed by how many days a date falls before WkEndDate (-6 through 0).
 * AddScheduleDetail and AddScheduleRequest place incoming items into slots by that offset.
 * RemoveScheduleDetail blanks a slot's job and breaks, and the GetDay lookups map an offset back
 * to its slot. The DayN text, color, border, time, hours, rate, WTD and break properties are
 * computed from the slots on every read through private helpers, so they always reflect the slots'
 * current state. Serialize writes the raw fields, the fourteen slots and then every computed
 * string in a fixed order that Deserialize reads back in the same order.
 */
using System;

namespace ValbeTia
{
	/// <summary>
	/// Implements IServiceData through Serialize and Deserialize; both depend on the fourteen slot
	/// objects being non-null, which the constructor guarantees.
	/// </summary>
	public class ScheduleDisplayRow : IServiceData
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ScheduleDisplayRow()
		{
			// Every slot starts as a fresh blank object rather than null, because Serialize,
			// Deserialize and getDayofWeekColor dereference slots without checking; WkEndDate at
			// MinValue means no week has been set yet.
			ShiftID = 0;
			WkEndDate = DateTime.MinValue;
			EmpName = "";
			EmpID = 0;
			ShiftName = "";
			Day1ScheduleDetail = new ValbeTia.Schedule.ScheduleDetail();
			Day2ScheduleDetail = new ValbeTia.Schedule.ScheduleDetail();
			Day3ScheduleDetail = new ValbeTia.Schedule.ScheduleDetail();
			Day4ScheduleDetail = new ValbeTia.Schedule.ScheduleDetail();
			Day5ScheduleDetail = new ValbeTia.Schedule.ScheduleDetail();
			Day6ScheduleDetail = new ValbeTia.Schedule.ScheduleDetail();
			Day7ScheduleDetail = new ValbeTia.Schedule.ScheduleDetail();
			Day1ScheduleRequest = new ValbeTia.Schedule.ScheduleRequest.RequestDetail();
			Day2ScheduleRequest = new ValbeTia.Schedule.ScheduleRequest.RequestDetail();
			Day3ScheduleRequest = new ValbeTia.Schedule.ScheduleRequest.RequestDetail();
			Day4ScheduleRequest = new ValbeTia.Schedule.ScheduleRequest.RequestDetail();
			Day5ScheduleRequest = new ValbeTia.Schedule.ScheduleRequest.RequestDetail();
			Day6ScheduleRequest = new ValbeTia.Schedule.ScheduleRequest.RequestDetail();
			Day7ScheduleRequest = new ValbeTia.Schedule.ScheduleRequest.RequestDetail();
			TotalEmpHours = 0;
			TotalPnts = 0;
			ParShift = false;
		}

		public void AddScheduleDetail(ValbeTia.Schedule.ScheduleDetail sd)
		{
			// The offset is the whole-day part of the TimeSpan, which truncates toward zero: with
			// WkEndDate at midnight, a detail dated three days earlier at 14:00 gives -2 days 10
			// hours, so Days is -2 and it lands in Day5ScheduleDetail.
			switch (sd.BusinessDate.Subtract(WkEndDate).Days)
			{
				case -6:	//'Sunday
					this.Day1ScheduleDetail = sd;
					break;
				case -5:	//'Monday
					this.Day2ScheduleDetail = sd;
					break;
				case -4:	//'Tuesday
					this.Day3ScheduleDetail = sd;
					break;
				case -3:	//'Wednesday
					this.Day4ScheduleDetail = sd;
					break;
				case -2:	//'Thursday
					this.Day5ScheduleDetail = sd;
					break;
				case -1:	//'Friday
					this.Day6ScheduleDetail = sd;
					break;
				// Offset 0 is WkEndDate itself. A date outside -6..0 matches no case, so the
				// detail is dropped without error, and a second detail for the same day replaces
				// the first.
				case 0:
					this.Day7ScheduleDetail = sd;
					break;
			}
		}

		public void AddScheduleRequest(ValbeTia.Schedule.ScheduleRequest.RequestDetail srd)
		{

			// Uses the same truncating offset rule as AddScheduleDetail, e.g. a request dated
			// exactly six days before WkEndDate goes to Day1ScheduleRequest; out-of-week requests
			// are ignored.
			switch (srd.BusinessDate.Subtract(WkEndDate).Days)
			{
				case -6:	//'Sunday
					this.Day1ScheduleRequest = srd;
					break;
				case -5:	//'Monday
					this.Day2ScheduleRequest = srd;
					break;
				case -4:	//'Tuesday
					this.Day3ScheduleRequest = srd;
					break;
				case -3:	//'Wednesday
					this.Day4ScheduleRequest = srd;
					break;
				case -2:	//'Thursday
					this.Day5ScheduleRequest = srd;
					break;
				case -1:	//'Friday
					this.Day6ScheduleRequest = srd;
					break;
				case 0:
					this.Day7ScheduleRequest = srd;
					break;
			}

		}

		/// <summary>
		/// Only the argument's date is used, to pick a slot; the stored slot is what gets blanked.
		/// Its start and end times, rates and date remain, so getDayofWeekColor still treats the
		/// day as scheduled and returns this transparent JobColor.
		/// </summary>
		public void RemoveScheduleDetail(ValbeTia.Schedule.ScheduleDetail sd)
		{
			// Any exception thrown while blanking a slot is caught by the empty handler below, and
			// the method returns normally.
			try
			{
				switch (sd.BusinessDate.Subtract(WkEndDate).Days)
				{
					case -6:	//'Sunday
						this.Day1ScheduleDetail.JobColor = "transparent";
						this.Day1ScheduleDetail.Job = null;
						this.Day1ScheduleDetail.JobID = 0;
						// Clearing the list leaves getBorderColor with a zero count, so that day's
						// border reads back as Transparent.
						if (this.Day1ScheduleDetail.Breaks != null)
						{
							this.Day1ScheduleDetail.Breaks.Clear();
							Day1Boarder = "transparent";
						}
						break;
					case -5:	//'Monday
						this.Day2ScheduleDetail.JobColor = "transparent";
						this.Day2ScheduleDetail.Job = null;
						this.Day2ScheduleDetail.JobID = 0;
						if (this.Day2ScheduleDetail.Breaks != null)
						{
							this.Day2ScheduleDetail.Breaks.Clear();
							Day2Boarder = "transparent";
						}
						break;
					case -4:	//'Tuesday
						this.Day3ScheduleDetail.JobColor = "transparent";
						this.Day3ScheduleDetail.Job = null;
						this.Day3ScheduleDetail.JobID = 0;
						if (this.Day3ScheduleDetail.Breaks != null)
						{
							this.Day3ScheduleDetail.Breaks.Clear();
							Day3Boarder = "transparent";
						}
						break;
					case -3:	//'Wednesday
						this.Day4ScheduleDetail.JobColor = "transparent";
						this.Day4ScheduleDetail.Job = null;
						this.Day4ScheduleDetail.JobID = 0;
						if (this.Day4ScheduleDetail.Breaks != null)
						{
							this.Day4ScheduleDetail.Breaks.Clear();
							Day4Boarder = "transparent";
						}
						break;
					case -2:	//'Thursday
						this.Day5ScheduleDetail.JobColor = "transparent";
						this.Day5ScheduleDetail.Job = null;
						this.Day5ScheduleDetail.JobID = 0;
						if (this.Day5ScheduleDetail.Breaks != null)
						{
							this.Day5ScheduleDetail.Breaks.Clear();
							Day5Boarder = "transparent";
						}
						break;
					case -1:	//'Friday
						this.Day6ScheduleDetail.JobColor = "transparent";
						this.Day6ScheduleDetail.Job = null;
						this.Day6ScheduleDetail.JobID = 0;
						if (this.Day6ScheduleDetail.Breaks != null)
						{
							this.Day6ScheduleDetail.Breaks.Clear();
							Day6Boarder = "transparent";
						}
						break;
					case 0:
						this.Day7ScheduleDetail.JobColor = "transparent";
						this.Day7ScheduleDetail.Job = null;
						this.Day7ScheduleDetail.JobID = 0;
						if (this.Day7ScheduleDetail.Breaks != null)
						{
							this.Day7ScheduleDetail.Breaks.Clear();
							Day7Boarder = "transparent";
						}
						break;
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Converts the date to an offset with the same truncating Days rule and delegates, so a
		/// date outside the week yields null; the result is typed as object.
		/// </summary>
		public object GetDayScheduleDetail(DateTime businessDate)
		{
			return GetDayScheduleDetail(businessDate.Subtract(WkEndDate).Days);
		}

		/// <summary>
		/// Maps an offset back to its slot, with -6 the first slot and 0 the last; any other offset
		/// returns null, which the null checks in the text helpers guard against.
		/// </summary>
		public ValbeTia.Schedule.ScheduleDetail GetDayScheduleDetail(int offSet)
		{

			switch (offSet)
			{
				case -6:	//'Sunday
					return Day1ScheduleDetail;
				case -5:	//'Monday
					return Day2ScheduleDetail;
				case -4:	//'Tuesday
					return Day3ScheduleDetail;
				case -3:	//'Wednesday
					return Day4ScheduleDetail;
				case -2:	//'Thursday
					return Day5ScheduleDetail;
				case -1:	//'Friday
					return Day6ScheduleDetail;
				case 0:
					return Day7ScheduleDetail;
				default:
					return null;
			}
		}

		/// <summary>
		/// Mirror of the detail lookup for request slots; an offset outside -6..0 returns null.
		/// </summary>
		public ValbeTia.Schedule.ScheduleRequest.RequestDetail GetDayScheduleRequest(int offSet)
		{

			switch (offSet)
			{
				case -6:	//'Sunday
					return Day1ScheduleRequest;
				case -5:	//'Monday
					return Day2ScheduleRequest;
				case -4:	//'Tuesday
					return Day3ScheduleRequest;
				case -3:	//'Wednesday
					return Day4ScheduleRequest;
				case -2:	//'Thursday
					return Day5ScheduleRequest;
				case -1:	//'Friday
					return Day6ScheduleRequest;
				case 0:
					return Day7ScheduleRequest;
				default:
					return null;
			}
		}


		/// <summary>
		/// Builds a day cell's text. First comes the job line from the detail, then a one-character
		/// marker from the request: "# " for a request with no job, "* " for one with a job. When
		/// the detail text is empty, a placeholder is used instead of the marker.
		/// </summary>
		private string getDayofWeekJob(int offSet)
		{
			string ReturnValue = "";
			ValbeTia.Schedule.ScheduleDetail sd = GetDayScheduleDetail(offSet);
			ValbeTia.Schedule.ScheduleRequest.RequestDetail srd = GetDayScheduleRequest(offSet);

			if (sd != null)
			{
				if (sd.Job == null)
				{
					// Writes an empty string back into the stored detail when Job is null, so the
					// concatenations and the Length test below work on text; this changes the slot
					// itself, not a copy.
					sd.Job = "";
				}

				// A day with no job id shows only the job text, without times.
				if (sd.JobID > 0)
				{
					// A comment of exactly three spaces counts as none. The "t" format prints the
					// first letter of the AM/PM designator: job "Cook", 9:00 to 17:00, comment "
					// " gives "Cook", a newline, then "9:00 A - 5:00 P".
					if (sd.Comment != "   ")
					{
						ReturnValue = sd.Job + Environment.NewLine + sd.StartTime.ToString("h:mm t") + " - " + sd.EndTime.ToString("h:mm t") + " -" + sd.Comment;
					}
					else
					{
						ReturnValue = sd.Job + Environment.NewLine + sd.StartTime.ToString("h:mm t") + " - " + sd.EndTime.ToString("h:mm t");
					}
				}
				else
				{
					ReturnValue = sd.Job;
				}
			}

			// A request counts as present only when its date has been set above MinValue, so the
			// blank request created by the constructor adds no marker.
			if (srd.BusinessDate > DateTime.MinValue)
			{
				if (srd.JobID == 0)
				{
					if (ReturnValue.Length == 0)
					{
						// An empty day with a no-job request shows "# Req Off" followed by padding
						// spaces. With a detail, e.g. "Cook…", it becomes "# Cook…" instead.
						ReturnValue = "# Req Off" + "           ";
					}
					else
					{
						ReturnValue = "# " + ReturnValue;
					}
				}
				else
				{
					if (ReturnValue.Length == 0)
					{
						ReturnValue = "* Request" + "           ";
					}
					else
					{
						ReturnValue = "* " + ReturnValue;
					}
				}
			}

			return ReturnValue;
		}

		/// <summary>
		/// Picks the cell background. A detail whose date is set wins and its own JobColor is
		/// returned unchanged. Only a day with no dated detail falls back to the request: Red when
		/// the request has JobID 0, Yellow when it names a job, Transparent when there is neither.
		/// </summary>
		private string getDayofWeekColor(int offSet)
		{
			
			ValbeTia.Schedule.ScheduleDetail sd = GetDayScheduleDetail(offSet);
			ValbeTia.Schedule.ScheduleRequest.RequestDetail srd = GetDayScheduleRequest(offSet);

			if (sd.BusinessDate > DateTime.MinValue)
			{
				return sd.JobColor;
			}
			else
			{
				if (srd.BusinessDate > DateTime.MinValue)
				{
					if (srd.JobID == 0)
					{
						return "Red";
					}
					else
					{
						return "Yellow";
					}
				}
				else
				{
					return "Transparent";
				}
			}
		}

		/// <summary>
		/// The count thresholds map 1 break to deeppink, 2 to fuchsia, and 5 or any other count of
		/// 3 or more to darkorchid; a day without a set date shows Transparent even if it has
		/// breaks.
		/// </summary>
		private string getBorderColor(int offSet)
		{
			ValbeTia.Schedule.ScheduleDetail sd = GetDayScheduleDetail(offSet);
			// Breaks is read only when the date is set and the list exists, so the short-circuit
			// guards the count. The border gets deeper with the number of breaks: 1, 2, then 3 or
			// more.
			if (sd.BusinessDate > DateTime.MinValue && sd.Breaks != null && sd.Breaks.Count > 0)
			{
				if (sd.Breaks.Count == 1)
				{
					return "deeppink";
				}
				else if (sd.Breaks.Count == 2)
				{
					return "fuchsia";
				}
				else if (sd.Breaks.Count >= 3)
				{

					return "darkorchid";
				}
				else
				{
					return "Transparent";
				}
			}
			else
			{
				return "Transparent";
			}
	
		}

		/// <summary>
		/// Silver marks a row whose EmpID is 0; any other id, including negative ones, gives
		/// Transparent.
		/// </summary>
		private string EmployeeColor()
		{
			if (EmpID == 0)
			{
				return "Silver";
			}
			else
			{
				return "Transparent";
			}
		}

		/// <summary>
		/// Bands on total hours: 30.5 gives Red, 30 and 25 give Blue, 20 and 0.5 give Black, and 0
		/// or any negative total gives Transparent.
		/// </summary>
		private string getTotalHrColor()
		{
			if (TotalEmpHours > 30)
			{
				return "Red";
			}
			else if (TotalEmpHours <= 30 & TotalEmpHours > 20)
			{
				return "Blue";
			}
			else if (TotalEmpHours > 0)
			{
				return "Black";
			}
			else
			{
				return "Transparent";
			}

		}

		/// <summary>
		/// Zero gives Transparent, 1 through 10 give Red, and both 11 or more and any negative
		/// total give Black; e.g. 10 is Red, 11 is Black, -2 is Black.
		/// </summary>
		private string getTotalPntColor()
		{
			if (TotalPnts == 0)
			{
				return "Transparent";
			}
			else if (TotalPnts > 0 & TotalPnts < 11)
			{
				return "Red";
			}
			else
			{
				return "Black";
			}
		}

		/// <summary>
		/// Only the time of day is rendered, using TimeSpan's format, e.g. "09:30:00", unlike
		/// getEndTime, which renders the whole DateTime.
		/// </summary>
		private string getStartTime(int offSet)
		{
			ValbeTia.Schedule.ScheduleDetail sd = GetDayScheduleDetail(offSet);

			if (sd != null)
			{
				return sd.StartTime.TimeOfDay.ToString();
			}
			else
				return "";

		}

		/// <summary>
		/// Returns the full date and time in the current culture's default DateTime format, so the
		/// end text also contains the date.
		/// </summary>
		private string getEndTime(int offSet)
		{
			ValbeTia.Schedule.ScheduleDetail sd = GetDayScheduleDetail(offSet);

			if (sd != null)
			{
				return sd.EndTime.ToString();
			}
			else
				return "";

		}

		/// <summary>
		/// Shows the detail's regular hours when a detail slot exists; the request's comments are
		/// used only when the detail lookup returns null.
		/// </summary>
		private string getTotHrs(int offSet)
		{
			ValbeTia.Schedule.ScheduleDetail sd = GetDayScheduleDetail(offSet);

			if (sd != null)
			{
				return "Total Hours: " + sd.RegularHours.ToString();
			}
			else
			{
				ValbeTia.Schedule.ScheduleRequest.RequestDetail srd = GetDayScheduleRequest(offSet);

				if (srd != null)
				{
					return "Comments: " + srd.Comments;
				}
				else
					return "";
			}

		}

		/// <summary>
		/// Prefixes the detail's regular rate with "Rate: " using the decimal's default ToString,
		/// so no currency symbol or rounding is applied here.
		/// </summary>
		private string getRate(int offSet)
		{
			ValbeTia.Schedule.ScheduleDetail sd = GetDayScheduleDetail(offSet);

			if (sd != null)
			{
				return "Rate: " + sd.RegularRate.ToString();
			}
			else
				return "";

		}

		/// <summary>
		/// Prefixes the detail's WTD value with "WTD: " in its default string form; empty only for
		/// an offset with no slot.
		/// </summary>
		private string getWTD(int offSet)
		{
			ValbeTia.Schedule.ScheduleDetail sd = GetDayScheduleDetail(offSet);

			if (sd != null)
			{
				return "WTD: " + sd.WTD.ToString();
			}
			else
				return "";

		}

		/// <summary>
		/// Joins the breaks one per line: a paid 30-minute "Lunch" gives "Lunch 30 Min. " and an
		/// unpaid 15-minute "Rest" gives "Rest (15 Min. )", each followed by a newline. A null list
		/// or missing slot gives an empty string.
		/// </summary>
		private string getBreaks(int offSet)
		{
			ValbeTia.Schedule.ScheduleDetail sd = GetDayScheduleDetail(offSet);

			string breakString = "";

			if (sd != null)
			{
				if ((sd.Breaks != null))
				{
					foreach (Break br in sd.Breaks)
					{
						breakString = breakString + br.Name + " "; 
						if (br.Paid)
						{
							breakString = breakString + br.Length.ToString() + " Min. " + Environment.NewLine;
						}
						else
						{
							breakString = breakString + "(" + br.Length.ToString() + " Min. )" + Environment.NewLine;
						}			
					}

					return breakString;
				}

				else
					return "";
			}
				return "";
			
		}

		public int ShiftID { get; set; }
		/// <summary>
		/// All slot offsets are computed against this date, so set it before calling the Add and
		/// Remove methods; slots already filled are not moved when it changes.
		/// </summary>
		public DateTime WkEndDate { get; set; }
		public string EmpName { get; set; }
		public int EmpID { get; set; }
		public string ShiftName { get; set; }

		public ValbeTia.Schedule.ScheduleDetail Day1ScheduleDetail { get; set; }
		public ValbeTia.Schedule.ScheduleDetail Day2ScheduleDetail { get; set; }
		public ValbeTia.Schedule.ScheduleDetail Day3ScheduleDetail { get; set; }
		public ValbeTia.Schedule.ScheduleDetail Day4ScheduleDetail { get; set; }
		public ValbeTia.Schedule.ScheduleDetail Day5ScheduleDetail { get; set; }
		public ValbeTia.Schedule.ScheduleDetail Day6ScheduleDetail { get; set; }
		public ValbeTia.Schedule.ScheduleDetail Day7ScheduleDetail { get; set; }

		public ValbeTia.Schedule.ScheduleRequest.RequestDetail Day1ScheduleRequest { get; set; }
		public ValbeTia.Schedule.ScheduleRequest.RequestDetail Day2ScheduleRequest { get; set; }
		public ValbeTia.Schedule.ScheduleRequest.RequestDetail Day3ScheduleRequest { get; set; }
		public ValbeTia.Schedule.ScheduleRequest.RequestDetail Day4ScheduleRequest { get; set; }
		public ValbeTia.Schedule.ScheduleRequest.RequestDetail Day5ScheduleRequest { get; set; }
		public ValbeTia.Schedule.ScheduleRequest.RequestDetail Day6ScheduleRequest { get; set; }
		public ValbeTia.Schedule.ScheduleRequest.RequestDetail Day7ScheduleRequest { get; set; }

		/// <summary>
		/// Read only by getTotalHrColor here; nothing in this class sums the day hours into it.
		/// </summary>
		public decimal TotalEmpHours { get; set; }
		public int TotalPnts { get; set; }
		public bool ParShift { get; set; }


		/// <summary>
		/// The text of each DayN property is recomputed on every read from the slot at the matching
		/// offset (-6 for Day1 through 0 for Day7). The setter stores nothing, so an assigned value
		/// never changes what is read back.
		/// </summary>
		public string Day1 { get { return getDayofWeekJob(-6); } set { } }

		public string Day2 { get { return getDayofWeekJob(-5); } set { } }

		public string Day3 { get { return getDayofWeekJob(-4); } set { } }

		public string Day4 { get { return getDayofWeekJob(-3); } set { } }

		public string Day5 { get { return getDayofWeekJob(-2); } set { } }

		public string Day6 { get { return getDayofWeekJob(-1); } set { } }

		public string Day7 { get { return getDayofWeekJob(0); } set { } }


		/// <summary>
		/// Color properties follow the same offset mapping and are derived on read; TotalEmpColor
		/// and TotalPnstColor come from the row totals instead of a day slot.
		/// </summary>
		public string Day1Color { get { return getDayofWeekColor(-6); } set { } }
		public string Day2Color { get { return getDayofWeekColor(-5); } set { } }
		public string Day3Color { get { return getDayofWeekColor(-4); } set { } }
		public string Day4Color { get { return getDayofWeekColor(-3); } set { } }
		public string Day5Color { get { return getDayofWeekColor(-2); } set { } }
		public string Day6Color { get { return getDayofWeekColor(-1); } set { } }
		public string Day7Color { get { return getDayofWeekColor(0); } set { } }
		public string TotalEmpColor { get { return getTotalHrColor(); } set { } }
		public string TotalPnstColor { get { return getTotalPntColor(); } set { } }

		/// <summary>
		/// Border colors depend only on each day's break count; assignments to these properties,
		/// including those in RemoveScheduleDetail, have no effect.
		/// </summary>
		public string Day1Boarder { get { return getBorderColor(-6); } set { } }
		public string Day2Boarder { get { return getBorderColor(-5); } set { } }
		public string Day3Boarder { get { return getBorderColor(-4); } set { } }
		public string Day4Boarder { get { return getBorderColor(-3); } set { } }
		public string Day5Boarder { get { return getBorderColor(-2); } set { } }
		public string Day6Boarder { get { return getBorderColor(-1); } set { } }
		public string Day7Boarder { get { return getBorderColor(0); } set { } }


		/// <summary>
		/// Start, end, hours, rate, WTD and break text below use the same offset pattern, and like
		/// the other computed properties they expose empty setters.
		/// </summary>
		public string Day1Start { get { return getStartTime(-6); } set { } }
		public string Day2Start { get { return getStartTime(-5); } set { } }
		public string Day3Start { get { return getStartTime(-4); } set { } }
		public string Day4Start { get { return getStartTime(-3); } set { } }
		public string Day5Start { get { return getStartTime(-2); } set { } }
		public string Day6Start { get { return getStartTime(-1); } set { } }
		public string Day7Start { get { return getStartTime(0); } set { } }

		public string Day1End { get { return getEndTime(-6); } set { } }
		public string Day2End { get { return getEndTime(-5); } set { } }
		public string Day3End { get { return getEndTime(-4); } set { } }
		public string Day4End { get { return getEndTime(-3); } set { } }
		public string Day5End { get { return getEndTime(-2); } set { } }
		public string Day6End { get { return getEndTime(-1); } set { } }
		public string Day7End { get { return getEndTime(0); } set { } }

		public string Day1TotHrs { get { return getTotHrs(-6); } set { } }
		public string Day2TotHrs { get { return getTotHrs(-5); } set { } }
		public string Day3TotHrs { get { return getTotHrs(-4); } set { } }
		public string Day4TotHrs { get { return getTotHrs(-3); } set { } }
		public string Day5TotHrs { get { return getTotHrs(-2); } set { } }
		public string Day6TotHrs { get { return getTotHrs(-1); } set { } }
		public string Day7TotHrs { get { return getTotHrs(0); } set { } }

		public string Day1Rate { get { return getRate(-6); } set { } }
		public string Day2Rate { get { return getRate(-5); } set { } }
		public string Day3Rate { get { return getRate(-4); } set { } }
		public string Day4Rate { get { return getRate(-3); } set { } }
		public string Day5Rate { get { return getRate(-2); } set { } }
		public string Day6Rate { get { return getRate(-1); } set { } }
		public string Day7Rate { get { return getRate(0); } set { } }

		public string Day1WTD { get { return getWTD(-6); } set { } }
		public string Day2WTD { get { return getWTD(-5); } set { } }
		public string Day3WTD { get { return getWTD(-4); } set { } }
		public string Day4WTD { get { return getWTD(-3); } set { } }
		public string Day5WTD { get { return getWTD(-2); } set { } }
		public string Day6WTD { get { return getWTD(-1); } set { } }
		public string Day7WTD { get { return getWTD(0); } set { } }

		/// <summary>
		/// Break text is multi-line, with one newline per break, so a display cell needs to allow
		/// wrapping.
		/// </summary>
		public string Day1Break { get { return getBreaks(-6); } set { } }
		public string Day2Break { get { return getBreaks(-5); } set { } }
		public string Day3Break { get { return getBreaks(-4); } set { } }
		public string Day4Break { get { return getBreaks(-3); } set { } }
		public string Day5Break { get { return getBreaks(-2); } set { } }
		public string Day6Break { get { return getBreaks(-1); } set { } }
		public string Day7Break { get { return getBreaks(0); } set { } }


		/// <summary>
		/// The writes follow a fixed order that Deserialize must match field for field: scalars,
		/// the seven detail slots, the seven request slots, the totals, then every computed string.
		/// Each slot serializes itself with the same dataVersion.
		/// </summary>
		public void Serialize(IWSerializer serializer, short dataVersion)
		{
			serializer.WriteInt32(this.ShiftID);
			serializer.WriteDateTime(this.WkEndDate);
			serializer.WriteString(this.EmpName);
			serializer.WriteInt32(this.EmpID);
			serializer.WriteString(this.ShiftName);
			this.Day1ScheduleDetail.Serialize(serializer, dataVersion);
			this.Day2ScheduleDetail.Serialize(serializer, dataVersion);
			this.Day3ScheduleDetail.Serialize(serializer, dataVersion);
			this.Day4ScheduleDetail.Serialize(serializer, dataVersion);
			this.Day5ScheduleDetail.Serialize(serializer, dataVersion);
			this.Day6ScheduleDetail.Serialize(serializer, dataVersion);
			this.Day7ScheduleDetail.Serialize(serializer, dataVersion);
			this.Day1ScheduleRequest.Serialize(serializer, dataVersion);
			this.Day2ScheduleRequest.Serialize(serializer, dataVersion);
			this.Day3ScheduleRequest.Serialize(serializer, dataVersion);
			this.Day4ScheduleRequest.Serialize(serializer, dataVersion);
			this.Day5ScheduleRequest.Serialize(serializer, dataVersion);
			this.Day6ScheduleRequest.Serialize(serializer, dataVersion);
			this.Day7ScheduleRequest.Serialize(serializer, dataVersion);
			serializer.WriteDecimal(this.TotalEmpHours);
			serializer.WriteInt32(this.TotalPnts);
			serializer.WriteBool(this.ParShift);
			// These strings are computed at write time from the slot data, so the stream carries a
			// snapshot of the rendered text alongside the raw data it came from.
			serializer.WriteString(this.Day1);
			serializer.WriteString(this.Day2);
			serializer.WriteString(this.Day3);
			serializer.WriteString(this.Day4);
			serializer.WriteString(this.Day5);
			serializer.WriteString(this.Day6);
			serializer.WriteString(this.Day7);
			serializer.WriteString(this.Day1Color);
			serializer.WriteString(this.Day2Color);
			serializer.WriteString(this.Day3Color);
			serializer.WriteString(this.Day4Color);
			serializer.WriteString(this.Day5Color);
			serializer.WriteString(this.Day6Color);
			serializer.WriteString(this.Day7Color);
			serializer.WriteString(this.TotalEmpColor);
			serializer.WriteString(this.TotalPnstColor);
			serializer.WriteString(this.Day1Boarder);
			serializer.WriteString(this.Day2Boarder);
			serializer.WriteString(this.Day3Boarder);
			serializer.WriteString(this.Day4Boarder);
			serializer.WriteString(this.Day5Boarder);
			serializer.WriteString(this.Day6Boarder);
			serializer.WriteString(this.Day7Boarder);
			serializer.WriteString(this.Day1Start);
			serializer.WriteString(this.Day2Start);
			serializer.WriteString(this.Day3Start);
			serializer.WriteString(this.Day4Start);
			serializer.WriteString(this.Day5Start);
			serializer.WriteString(this.Day6Start);
			serializer.WriteString(this.Day7Start);
			serializer.WriteString(this.Day1End);
			serializer.WriteString(this.Day2End);
			serializer.WriteString(this.Day3End);
			serializer.WriteString(this.Day4End);
			serializer.WriteString(this.Day5End);
			serializer.WriteString(this.Day6End);
			serializer.WriteString(this.Day7End);
			serializer.WriteString(this.Day1TotHrs);
			serializer.WriteString(this.Day2TotHrs);
			serializer.WriteString(this.Day3TotHrs);
			serializer.WriteString(this.Day4TotHrs);
			serializer.WriteString(this.Day5TotHrs);
			serializer.WriteString(this.Day6TotHrs);
			serializer.WriteString(this.Day7TotHrs);
			serializer.WriteString(this.Day1Rate);
			serializer.WriteString(this.Day2Rate);
			serializer.WriteString(this.Day3Rate);
			serializer.WriteString(this.Day4Rate);
			serializer.WriteString(this.Day5Rate);
			serializer.WriteString(this.Day6Rate);
			serializer.WriteString(this.Day7Rate);
			serializer.WriteString(this.Day1WTD);
			serializer.WriteString(this.Day2WTD);
			serializer.WriteString(this.Day3WTD);
			serializer.WriteString(this.Day4WTD);
			serializer.WriteString(this.Day5WTD);
			serializer.WriteString(this.Day6WTD);
			serializer.WriteString(this.Day7WTD);
			serializer.WriteString(this.Day1Break);
			serializer.WriteString(this.Day2Break);
			serializer.WriteString(this.Day3Break);
			serializer.WriteString(this.Day4Break);
			serializer.WriteString(this.Day5Break);
			serializer.WriteString(this.Day6Break);
			serializer.WriteString(this.Day7Break);

		}

		/// <summary>
		/// Reads into the slot objects that already exist, so it needs a constructed instance; a
		/// slot set to null beforehand would throw here. The buffer is consumed in exactly
		/// Serialize's order.
		/// </summary>
		public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
		{
			ShiftID = serializer.ReadInt32(buffer);
			WkEndDate = serializer.ReadDateTime(buffer);
			EmpName = serializer.ReadString(buffer);
			EmpID = serializer.ReadInt32(buffer);
			ShiftName = serializer.ReadString(buffer);
			Day1ScheduleDetail.Deserialize(serializer, buffer, dataVersion);
			Day2ScheduleDetail.Deserialize(serializer, buffer, dataVersion);
			Day3ScheduleDetail.Deserialize(serializer, buffer, dataVersion);
			Day4ScheduleDetail.Deserialize(serializer, buffer, dataVersion);
			Day5ScheduleDetail.Deserialize(serializer, buffer, dataVersion);
			Day6ScheduleDetail.Deserialize(serializer, buffer, dataVersion);
			Day7ScheduleDetail.Deserialize(serializer, buffer, dataVersion);
			Day1ScheduleRequest.Deserialize(serializer, buffer, dataVersion);
			Day2ScheduleRequest.Deserialize(serializer, buffer, dataVersion);
			Day3ScheduleRequest.Deserialize(serializer, buffer, dataVersion);
			Day4ScheduleRequest.Deserialize(serializer, buffer, dataVersion);
			Day5ScheduleRequest.Deserialize(serializer, buffer, dataVersion);
			Day6ScheduleRequest.Deserialize(serializer, buffer, dataVersion);
			Day7ScheduleRequest.Deserialize(serializer, buffer, dataVersion);
			TotalEmpHours = serializer.ReadDecimal(buffer);
			TotalPnts = serializer.ReadInt32(buffer);
			ParShift = serializer.ReadBool(buffer);
			// Each computed string is still read so the buffer position stays aligned with
			// Serialize's order. The values go to setters that store nothing, so after loading,
			// the text is rebuilt from the deserialized slots.
			Day1 = serializer.ReadString(buffer);
			Day2 = serializer.ReadString(buffer);
			Day3 = serializer.ReadString(buffer);
			Day4 = serializer.ReadString(buffer);
			Day5 = serializer.ReadString(buffer);
			Day6 = serializer.ReadString(buffer);
			Day7 = serializer.ReadString(buffer);
			Day1Color = serializer.ReadString(buffer);
			Day2Color = serializer.ReadString(buffer);
			Day3Color = serializer.ReadString(buffer);
			Day4Color = serializer.ReadString(buffer);
			Day5Color = serializer.ReadString(buffer);
			Day6Color = serializer.ReadString(buffer);
			Day7Color = serializer.ReadString(buffer);
			TotalEmpColor = serializer.ReadString(buffer);
			TotalPnstColor = serializer.ReadString(buffer);
			Day1Boarder = serializer.ReadString(buffer);
			Day2Boarder = serializer.ReadString(buffer);
			Day3Boarder = serializer.ReadString(buffer);
			Day4Boarder = serializer.ReadString(buffer);
			Day5Boarder = serializer.ReadString(buffer);
			Day6Boarder = serializer.ReadString(buffer);
			Day7Boarder = serializer.ReadString(buffer);
			Day1Start = serializer.ReadString(buffer);
			Day2Start = serializer.ReadString(buffer);
			Day3Start = serializer.ReadString(buffer);
			Day4Start = serializer.ReadString(buffer);
			Day5Start = serializer.ReadString(buffer);
			Day6Start = serializer.ReadString(buffer);
			Day7Start = serializer.ReadString(buffer);
			Day1End = serializer.ReadString(buffer);
			Day2End = serializer.ReadString(buffer);
			Day3End = serializer.ReadString(buffer);
			Day4End = serializer.ReadString(buffer);
			Day5End = serializer.ReadString(buffer);
			Day6End = serializer.ReadString(buffer);
			Day7End = serializer.ReadString(buffer);
			Day1TotHrs = serializer.ReadString(buffer);
			Day2TotHrs = serializer.ReadString(buffer);
			Day3TotHrs = serializer.ReadString(buffer);
			Day4TotHrs = serializer.ReadString(buffer);
			Day5TotHrs = serializer.ReadString(buffer);
			Day6TotHrs = serializer.ReadString(buffer);
			Day7TotHrs = serializer.ReadString(buffer);
			Day1Rate = serializer.ReadString(buffer);
			Day2Rate = serializer.ReadString(buffer);
			Day3Rate = serializer.ReadString(buffer);
			Day4Rate = serializer.ReadString(buffer);
			Day5Rate = serializer.ReadString(buffer);
			Day6Rate = serializer.ReadString(buffer);
			Day7Rate = serializer.ReadString(buffer);
			Day1WTD = serializer.ReadString(buffer);
			Day2WTD = serializer.ReadString(buffer);
			Day3WTD = serializer.ReadString(buffer);
			Day4WTD = serializer.ReadString(buffer);
			Day5WTD = serializer.ReadString(buffer);
			Day6WTD = serializer.ReadString(buffer);
			Day7WTD = serializer.ReadString(buffer);
			Day1Break = serializer.ReadString(buffer);
			Day2Break = serializer.ReadString(buffer);
			Day3Break = serializer.ReadString(buffer);
			Day4Break = serializer.ReadString(buffer);
			Day5Break = serializer.ReadString(buffer);
			Day6Break = serializer.ReadString(buffer);
			Day7Break = serializer.ReadString(buffer);
		}
    }
}

/*
 * Builds row objects for weekly schedule grids and passes them through IWSerializer.
 * DefaultRequestDisplayRow holds seven per-day default requests, addressed by day number 1 to 7.
 * From each one it derives a marker text, a color name and a comment line. OpenShiftDisplayRow
 * holds seven per-day schedule details, placed by their whole-day offset from WkEndDate (-6
 * through 0), and derives a time-range or job text and a color for each day. Both rows write their
 * stored objects first, then the derived strings, and read them back in the same sequence.
 * PostDetail serializes a flat record, and ScheduleSettings only groups plain settings classes
 * that have no serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValbeTia
{
	/// <summary>
	/// One grid row per shift. Every DayN, DayNColor and DayNComment getter finds its day through
	/// GetDayRequest, so adding or renumbering a day slot also means changing that switch.
	/// </summary>
	public class DefaultRequestDisplayRow : IServiceData
	{
		public int ShiftID { get; set; }
		public string ShiftName { get; set; }

		public Schedule.ScheduleRequest.DefaultRequest Day1Request { get; set; }
		public Schedule.ScheduleRequest.DefaultRequest Day2Request { get; set; }
		public Schedule.ScheduleRequest.DefaultRequest Day3Request { get; set; }
		public Schedule.ScheduleRequest.DefaultRequest Day4Request { get; set; }
		public Schedule.ScheduleRequest.DefaultRequest Day5Request { get; set; }
		public Schedule.ScheduleRequest.DefaultRequest Day6Request { get; set; }
		public Schedule.ScheduleRequest.DefaultRequest Day7Request { get; set; }

		/// <summary>
		/// All seven slots start as new objects, never null, because Serialize, Deserialize and the
		/// derived getters call into each slot without a null check.
		/// </summary>
		public DefaultRequestDisplayRow()
		{
			ShiftID = 0;
			ShiftName = "";
			Day1Request = new Schedule.ScheduleRequest.DefaultRequest();
			Day2Request = new Schedule.ScheduleRequest.DefaultRequest();
			Day3Request = new Schedule.ScheduleRequest.DefaultRequest();
			Day4Request = new Schedule.ScheduleRequest.DefaultRequest();
			Day5Request = new Schedule.ScheduleRequest.DefaultRequest();
			Day6Request = new Schedule.ScheduleRequest.DefaultRequest();
			Day7Request = new Schedule.ScheduleRequest.DefaultRequest();
		}

		/// <summary>
		/// Maps 1 to 7 onto the seven request properties; any other number, including 0, yields
		/// null.
		/// </summary>
		public Schedule.ScheduleRequest.DefaultRequest GetDayRequest(int dow)
		{
			switch (dow)
			{
				case 1: return Day1Request;
				case 2: return Day2Request;
				case 3: return Day3Request;
				case 4: return Day4Request;
				case 5: return Day5Request;
				case 6: return Day6Request;
				case 7: return Day7Request;

				default: return null;
			}
		}

		/// <summary>
		/// Computed display value: the getter derives text from Day1Request on every read, and the
		/// setter discards what it is given, so assigning Day1 changes nothing. Day2 to Day7 follow
		/// the same pattern with their own day numbers.
		/// </summary>
		public string Day1
		{
			get
			{
				return getDayofWeekJob(1);
			}
			set
			{
			}
		}

		public string Day2
		{
			get
			{
				return getDayofWeekJob(2);
			}
			set
			{
			}
		}

		public string Day3
		{
			get
			{
				return getDayofWeekJob(3);
			}
			set
			{
			}
		}

		public string Day4
		{
			get
			{
				return getDayofWeekJob(4);
			}
			set
			{
			}
		}

		public string Day5
		{
			get
			{
				return getDayofWeekJob(5);
			}
			set
			{
			}
		}

		public string Day6
		{
			get
			{
				return getDayofWeekJob(6);
			}
			set
			{
			}
		}

		public string Day7
		{
			get
			{
				return getDayofWeekJob(7);
			}
			set
			{
			}
		}

		/// <summary>
		/// Produces a marker only when the day's request has ShiftID above 0. Requested false gives
		/// '# Req Off' and Requested true gives '* Request', each padded with trailing spaces to
		/// the same width. A ShiftID of 0 or below gives an empty string.
		/// </summary>
		private string getDayofWeekJob(int dow)
		{
			string returnValue = "";
			Schedule.ScheduleRequest.DefaultRequest request = GetDayRequest(dow);

			if (request.ShiftID > 0)
			{
				if (!request.Requested)
				{
					if (returnValue.Length == 0)
					{
						returnValue = "# Req Off           ";
					}
					else
					{
						returnValue = "# " + returnValue;
					}
				}
				else
				{
					if (returnValue.Length == 0)
					{
						returnValue = "* Request           ";
					}
					else
					{
						returnValue = "* " + returnValue;
					}
				}
			}
			return returnValue;
		}

		/// <summary>
		/// DayNColor properties follow the same computed, write-ignored pattern as DayN, passing
		/// the same day number to getDayofWeekColor.
		/// </summary>
		public string Day1Color
		{
			get
			{
				return getDayofWeekColor(1);
			}
			set
			{
			}
		}

		public string Day2Color
		{
			get
			{
				return getDayofWeekColor(2);
			}
			set
			{
			}
		}

		public string Day3Color
		{
			get
			{
				return getDayofWeekColor(3);
			}
			set
			{
			}
		}

		public string Day4Color
		{
			get
			{
				return getDayofWeekColor(4);
			}
			set
			{
			}
		}

		public string Day5Color
		{
			get
			{
				return getDayofWeekColor(5);
			}
			set
			{
			}
		}

		public string Day6Color
		{
			get
			{
				return getDayofWeekColor(6);
			}
			set
			{
			}
		}

		public string Day7Color
		{
			get
			{
				return getDayofWeekColor(7);
			}
			set
			{
			}
		}

		/// <summary>
		/// Colors line up with the markers from getDayofWeekJob: 'Red' for a shift whose Requested
		/// is false, 'Yellow' when it is true, and 'Transparent' when ShiftID is 0 or below.
		/// Example: ShiftID 4 with Requested false shows '# Req Off' on a 'Red' cell.
		/// </summary>
		private string getDayofWeekColor(int dow)
		{
			Schedule.ScheduleRequest.DefaultRequest request = GetDayRequest(dow);

			if (request.ShiftID > 0)
			{
				if (!request.Requested)
				{
					return "Red";
				}
				else
				{
					return "Yellow";
				}
			}
			else
				return "Transparent";
		}

		/// <summary>
		/// DayNComment properties follow the same computed, write-ignored pattern, passing the day
		/// number to getComments.
		/// </summary>
		public string Day1Comment
		{
			get
			{
				return getComments(1);
			}
			set
			{
			}
		}

		public string Day2Comment
		{
			get
			{
				return getComments(2);
			}
			set
			{
			}
		}

		public string Day3Comment
		{
			get
			{
				return getComments(3);
			}
			set
			{
			}
		}

		public string Day4Comment
		{
			get
			{
				return getComments(4);
			}
			set
			{
			}
		}

		public string Day5Comment
		{
			get
			{
				return getComments(5);
			}
			set
			{
			}
		}

		public string Day6Comment
		{
			get
			{
				return getComments(6);
			}
			set
			{
			}
		}

		public string Day7Comment
		{
			get
			{
				return getComments(7);
			}
			set
			{
			}
		}

		/// <summary>
		/// Adds the 'Comments : ' prefix only when the day has a shift (ShiftID above 0) and
		/// Comments is not null. An empty but non-null Comments still yields the bare prefix.
		/// </summary>
		private string getComments(int dow)
		{
			Schedule.ScheduleRequest.DefaultRequest request = GetDayRequest(dow);

			if (request.ShiftID > 0)
			{
				if (request.Comments != null)
				{
					return "Comments : " + request.Comments;
				}
				else
				{
					return "";
				}
			}
			else
				return "";
		}

		#region IServiceData Implementation
		/// <summary>
		/// Writes ShiftID and ShiftName, then each day's request in day order, then 21 derived
		/// strings: seven texts, seven colors, seven comments. These strings are evaluated at write
		/// time from the current requests.
		/// </summary>
		public void Serialize(IWSerializer serializer,short dataVersion)
		{
			serializer.WriteInt32(ShiftID);
			serializer.WriteString(ShiftName);
			Day1Request.Serialize(serializer,dataVersion);
			Day2Request.Serialize(serializer,dataVersion);
			Day3Request.Serialize(serializer,dataVersion);
			Day4Request.Serialize(serializer,dataVersion);
			Day5Request.Serialize(serializer,dataVersion);
			Day6Request.Serialize(serializer,dataVersion);
			Day7Request.Serialize(serializer,dataVersion);

			serializer.WriteString(Day1);
			serializer.WriteString(Day2);
			serializer.WriteString(Day3);
			serializer.WriteString(Day4);
			serializer.WriteString(Day5);
			serializer.WriteString(Day6);
			serializer.WriteString(Day7);
			serializer.WriteString(Day1Color);
			serializer.WriteString(Day2Color);
			serializer.WriteString(Day3Color);
			serializer.WriteString(Day4Color);
			serializer.WriteString(Day5Color);
			serializer.WriteString(Day6Color);
			serializer.WriteString(Day7Color);
			serializer.WriteString(Day1Comment);
			serializer.WriteString(Day2Comment);
			serializer.WriteString(Day3Comment);
			serializer.WriteString(Day4Comment);
			serializer.WriteString(Day5Comment);
			serializer.WriteString(Day6Comment);
			serializer.WriteString(Day7Comment);
		}

		/// <summary>
		/// Reads in exactly the order Serialize writes, filling the existing request objects in
		/// place. The 21 derived strings are still read so every written value is consumed. Their
		/// setters keep nothing, so the getters go on recomputing from the deserialized requests.
		/// </summary>
		public void Deserialize(IWSerializer serializer,byte[] buffer,short dataVersion)
		{
			ShiftID = serializer.ReadInt32(buffer);
			ShiftName = serializer.ReadString(buffer);
			Day1Request.Deserialize(serializer,buffer,dataVersion);
			Day2Request.Deserialize(serializer,buffer,dataVersion);
			Day3Request.Deserialize(serializer,buffer,dataVersion);
			Day4Request.Deserialize(serializer,buffer,dataVersion);
			Day5Request.Deserialize(serializer,buffer,dataVersion);
			Day6Request.Deserialize(serializer,buffer,dataVersion);
			Day7Request.Deserialize(serializer,buffer,dataVersion);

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
			Day1Comment = serializer.ReadString(buffer);
			Day2Comment = serializer.ReadString(buffer);
			Day3Comment = serializer.ReadString(buffer);
			Day4Comment = serializer.ReadString(buffer);
			Day5Comment = serializer.ReadString(buffer);
			Day6Comment = serializer.ReadString(buffer);
			Day7Comment = serializer.ReadString(buffer);
		}
		#endregion
	}
	/// <summary>
	/// Flat record whose fields are written and read in one fixed order. Changed is not set in the
	/// constructor, so it starts false like any bool. CreatedOn and ModifiedOn start at
	/// DateTime.MinValue.
	/// </summary>
	public class PostDetail : IServiceData
	{
		public int ScheduleID { get; set; }
		public int DeptID { get; set; }
		public string Department { get; set; }
		public bool Posted { get; set; }
		public DateTime CreatedOn { get; set; }
		public int CreatedBy { get; set; }
		public DateTime ModifiedOn { get; set; }
		public int ModifiedBy { get; set; }
		public bool Changed { get; set; }
		public PostDetail()
		{
			ScheduleID = 0;
			DeptID = 0;
			Department = "";
			Posted = false;
			CreatedOn = DateTime.MinValue;
			CreatedBy = 0;
			ModifiedBy = 0;
			ModifiedOn = DateTime.MinValue;
		}
		#region IServiceData Implementation
		/// <summary>
		/// This order is the layout: Deserialize reads the same nine values in the same sequence,
		/// so a new field must go in at the same position in both methods.
		/// </summary>
		public void Serialize(IWSerializer serializer,short dataVersion)
		{
			serializer.WriteInt32(ScheduleID);
			serializer.WriteInt32(DeptID);
			serializer.WriteString(Department);
			serializer.WriteBool(Posted);
			serializer.WriteDateTime(CreatedOn);
			serializer.WriteInt32(CreatedBy);
			serializer.WriteDateTime(ModifiedOn);
			serializer.WriteInt32(ModifiedBy);
			serializer.WriteBool(Changed);
		}

		public void Deserialize(IWSerializer serializer,byte[] buffer,short dataVersion)
		{
			ScheduleID = serializer.ReadInt32(buffer);
			DeptID = serializer.ReadInt32(buffer);
			Department = serializer.ReadString(buffer);
			Posted = serializer.ReadBool(buffer);
			CreatedOn = serializer.ReadDateTime(buffer);
			CreatedBy = serializer.ReadInt32(buffer);
			ModifiedOn = serializer.ReadDateTime(buffer);
			ModifiedBy = serializer.ReadInt32(buffer);
			Changed = serializer.ReadBool(buffer);
		}
		#endregion
	}



	/// <summary>
	/// One row per shift and job for the week ending WkEndDate. Each day slot is keyed by the
	/// whole-day difference between a detail's BusinessDate and WkEndDate, with -6 as Day1 and 0 as
	/// Day7. WkEndDate must therefore be set before details are added or looked up.
	/// </summary>
	public class OpenShiftDisplayRow : IServiceData
	{
		public int ShiftID { get; set; }
		public DateTime WkEndDate { get; set; }
		public string JobName { get; set; }
		public int JobID { get; set; }
		public string ShiftName { get; set; }

		public Schedule.ScheduleDetail Day1OpenShiftDetail { get; set; }
		public Schedule.ScheduleDetail Day2OpenShiftDetail { get; set; }
		public Schedule.ScheduleDetail Day3OpenShiftDetail { get; set; }
		public Schedule.ScheduleDetail Day4OpenShiftDetail { get; set; }
		public Schedule.ScheduleDetail Day5OpenShiftDetail { get; set; }
		public Schedule.ScheduleDetail Day6OpenShiftDetail { get; set; }
		public Schedule.ScheduleDetail Day7OpenShiftDetail { get; set; }

		/// <summary>
		/// Slots start as fresh ScheduleDetail objects rather than null. Serialize, Deserialize and
		/// RemoveOpenShiftDetail rely on this, since they touch each slot directly.
		/// </summary>
		public OpenShiftDisplayRow()
		{
			ShiftID = 0;
			WkEndDate = DateTime.MinValue;
			JobName = "";
			JobID = 0;
			ShiftName = "";
			Day1OpenShiftDetail = new Schedule.ScheduleDetail();
			Day2OpenShiftDetail = new Schedule.ScheduleDetail();
			Day3OpenShiftDetail = new Schedule.ScheduleDetail();
			Day4OpenShiftDetail = new Schedule.ScheduleDetail();
			Day5OpenShiftDetail = new Schedule.ScheduleDetail();
			Day6OpenShiftDetail = new Schedule.ScheduleDetail();
			Day7OpenShiftDetail = new Schedule.ScheduleDetail();
		}

		/// <summary>
		/// Places sd in the slot for its day. With WkEndDate at midnight, a BusinessDate six days
		/// earlier gives Days = -6 and lands in Day1OpenShiftDetail. TimeSpan.Days truncates toward
		/// zero, so 6 days 2 hours before counts as -6, while 5 days 22 hours before counts as -5.
		/// Offsets outside -6 to 0 leave the row unchanged, and a later detail for the same day
		/// replaces the earlier one.
		/// </summary>
		public void AddOpenShiftDetail(Schedule.ScheduleDetail sd)
		{
			int offset = sd.BusinessDate.Subtract(WkEndDate).Days;

			switch (offset)
			{
				case -6:
					Day1OpenShiftDetail = sd;
					break;
				case -5:
					Day2OpenShiftDetail = sd;
					break;
				case -4:
					Day3OpenShiftDetail = sd;
					break;
				case -3:
					Day4OpenShiftDetail = sd;
					break;
				case -2:
					Day5OpenShiftDetail = sd;
					break;
				case -1:
					Day6OpenShiftDetail = sd;
					break;
				case 0:
					Day7OpenShiftDetail = sd;
					break;
			}
		}

		/// <summary>
		/// Uses sd only to find the day slot, then blanks the object already stored there instead
		/// of replacing it. If AddOpenShiftDetail stored sd itself, sd is the object cleared.
		/// Offsets outside the week do nothing.
		/// </summary>
		public void RemoveOpenShiftDetail(Schedule.ScheduleDetail sd)
		{
			int offset = sd.BusinessDate.Subtract(WkEndDate).Days;

			switch (offset)
			{
				case -6:
					Day1OpenShiftDetail.JobColor = "transparent";
					Day1OpenShiftDetail.Job = null;
					Day1OpenShiftDetail.JobID = 0;
					break;
				case -5:
					Day2OpenShiftDetail.JobColor = "transparent";
					Day2OpenShiftDetail.Job = null;
					Day2OpenShiftDetail.JobID = 0;
					break;
				case -4:
					Day3OpenShiftDetail.JobColor = "transparent";
					Day3OpenShiftDetail.Job = null;
					Day3OpenShiftDetail.JobID = 0;
					break;
				case -3:
					Day4OpenShiftDetail.JobColor = "transparent";
					Day4OpenShiftDetail.Job = null;
					Day4OpenShiftDetail.JobID = 0;
					break;
				case -2:
					Day5OpenShiftDetail.JobColor = "transparent";
					Day5OpenShiftDetail.Job = null;
					Day5OpenShiftDetail.JobID = 0;
					break;
				case -1:
					Day6OpenShiftDetail.JobColor = "transparent";
					Day6OpenShiftDetail.Job = null;
					Day6OpenShiftDetail.JobID = 0;
					break;
				case 0:
					Day7OpenShiftDetail.JobColor = "transparent";
					Day7OpenShiftDetail.Job = null;
					Day7OpenShiftDetail.JobID = 0;
					break;
			}
		}

		/// <summary>
		/// Date overload: converts the date to its day offset and delegates, returning the slot
		/// typed as object, or null outside the week.
		/// </summary>
		public object GetDayOpenShiftDetail(DateTime businessDate)
		{
			return GetDayOpenShiftDetail(businessDate.Subtract(WkEndDate).Days);
		}

		/// <summary>
		/// Offset -6 to 0 selects Day1 to Day7; anything else returns null.
		/// </summary>
		public Schedule.ScheduleDetail GetDayOpenShiftDetail(int offSet)
		{
			switch (offSet)
			{
				case -6:
					return Day1OpenShiftDetail;

				case -5:
					return Day2OpenShiftDetail;

				case -4:
					return Day3OpenShiftDetail;

				case -3:
					return Day4OpenShiftDetail;

				case -2:
					return Day5OpenShiftDetail;

				case -1:
					return Day6OpenShiftDetail;

				case 0:
					return Day7OpenShiftDetail;

				default: return null;
			}
		}

		/// <summary>
		/// Business Day1 from Week End Date
		/// </summary>
		public string OpenShiftDay1
		{
			get
			{
				return getOpenShiftDisplay(-6);
			}
			set { }
		}

		/// <summary>
		/// Business Day2 from Week End Date
		/// </summary>
		public string OpenShiftDay2
		{
			get
			{
				return getOpenShiftDisplay(-5);
			}
			set { }
		}

		/// <summary>
		/// Business Day3 from Week End Date
		/// </summary>
		public string OpenShiftDay3
		{
			get
			{
				return getOpenShiftDisplay(-4);
			}
			set { }
		}

		/// <summary>
		/// Business Day4 from Week End Date
		/// </summary>
		public string OpenShiftDay4
		{
			get
			{
				return getOpenShiftDisplay(-3);
			}
			set { }
		}

		/// <summary>
		/// Business Day5 from Week End Date
		/// </summary>
		public string OpenShiftDay5
		{
			get
			{
				return getOpenShiftDisplay(-2);
			}
			set { }
		}

		/// <summary>
		/// Business Day6 from Week End Date
		/// </summary>
		public string OpenShiftDay6
		{
			get
			{
				return getOpenShiftDisplay(-1);
			}
			set { }
		}

		/// <summary>
		/// Business Day7 from Week End Date
		/// </summary>
		public string OpenShiftDay7
		{
			get
			{
				return getOpenShiftDisplay(0);
			}
			set { }
		}

		/// <summary>
		/// Shows a time range when the slot's JobID is above 0, otherwise the Job text. Example:
		/// StartTime 9:30 and EndTime 17:00 become '9:30 A - 5:00 P' under AM/PM designators, since
		/// 't' keeps only the first character. A null Job is replaced with an empty string on the
		/// stored detail itself, so reading this property changes the slot. A slot cleared by
		/// RemoveOpenShiftDetail therefore shows an empty string.
		/// </summary>
		private string getOpenShiftDisplay(int offSet)
		{
			string returnValue = "";
			Schedule.ScheduleDetail sd = GetDayOpenShiftDetail(offSet);

			if (sd != null)
			{
				if (sd.Job == null)
				{
					sd.Job = "";

				}

				if (sd.JobID > 0)
					returnValue = sd.StartTime.ToString("h:mm t") + " - " + sd.EndTime.ToString("h:mm t");
				else
					returnValue = sd.Job;
			}

			return returnValue;
		}

		/// <summary>
		/// Day1 Color for Row
		/// </summary>
		public string Day1Color
		{
			get
			{
				return getDayofWeekColor(-6);
			}
			set { }
		}

		/// <summary>
		/// Day2 Color for Row
		/// </summary>
		public string Day2Color
		{
			get
			{
				return getDayofWeekColor(-5);
			}
			set { }
		}

		/// <summary>
		/// Day3 Color for Row
		/// </summary>
		public string Day3Color
		{
			get
			{
				return getDayofWeekColor(-4);
			}
			set { }
		}

		/// <summary>
		/// Day4 Color for Row
		/// </summary>
		public string Day4Color
		{
			get
			{
				return getDayofWeekColor(-3);
			}
			set { }
		}

		/// <summary>
		/// Day5 Color for Row
		/// </summary>
		public string Day5Color
		{
			get
			{
				return getDayofWeekColor(-2);
			}
			set { }
		}

		/// <summary>
		/// Day6 Color for Row
		/// </summary>
		public string Day6Color
		{
			get
			{
				return getDayofWeekColor(-1);
			}
			set { }
		}

		/// <summary>
		/// Day7 Color for Row
		/// </summary>
		public string Day7Color
		{
			get
			{
				return getDayofWeekColor(0);
			}
			set { }
		}

		/// <summary>
		/// Passes the slot's own JobColor through unchanged, which after RemoveOpenShiftDetail is
		/// lowercase 'transparent'. 'Transparent' comes back only when no slot matches or the slot
		/// holds null.
		/// </summary>
		private string getDayofWeekColor(int offSet)
		{
			Schedule.ScheduleDetail sd = GetDayOpenShiftDetail(offSet);

			if (sd != null)
			{
				return sd.JobColor;
			}
			else
				return "Transparent";
		}

		#region IServiceData Implementation
		/// <summary>
		/// Writes the header fields, the seven stored details, then 14 derived strings (seven
		/// display texts, seven colors). Evaluating the texts can turn a null Job into an empty
		/// string, but only after that detail has already been written.
		/// </summary>
		public void Serialize(IWSerializer serializer,short dataVersion)
		{
			serializer.WriteInt32(ShiftID);
			serializer.WriteDateTime(WkEndDate);
			serializer.WriteString(JobName);
			serializer.WriteInt32(JobID);
			serializer.WriteString(ShiftName);

			Day1OpenShiftDetail.Serialize(serializer,dataVersion);
			Day2OpenShiftDetail.Serialize(serializer,dataVersion);
			Day3OpenShiftDetail.Serialize(serializer,dataVersion);
			Day4OpenShiftDetail.Serialize(serializer,dataVersion);
			Day5OpenShiftDetail.Serialize(serializer,dataVersion);
			Day6OpenShiftDetail.Serialize(serializer,dataVersion);
			Day7OpenShiftDetail.Serialize(serializer,dataVersion);

			serializer.WriteString(OpenShiftDay1);
			serializer.WriteString(OpenShiftDay2);
			serializer.WriteString(OpenShiftDay3);
			serializer.WriteString(OpenShiftDay4);
			serializer.WriteString(OpenShiftDay5);
			serializer.WriteString(OpenShiftDay6);
			serializer.WriteString(OpenShiftDay7);
			serializer.WriteString(Day1Color);
			serializer.WriteString(Day2Color);
			serializer.WriteString(Day3Color);
			serializer.WriteString(Day4Color);
			serializer.WriteString(Day5Color);
			serializer.WriteString(Day6Color);
			serializer.WriteString(Day7Color);
		}

		/// <summary>
		/// Mirrors the order of Serialize, deserializing into the existing slot objects. The 14
		/// display strings are consumed but not kept, because those setters discard their values.
		/// </summary>
		public void Deserialize(IWSerializer serializer,byte[] buffer,short dataVersion)
		{
			ShiftID = serializer.ReadInt32(buffer);
			WkEndDate = serializer.ReadDateTime(buffer);
			JobName = serializer.ReadString(buffer);
			JobID = serializer.ReadInt32(buffer);
			ShiftName = serializer.ReadString(buffer);

			Day1OpenShiftDetail.Deserialize(serializer,buffer,dataVersion);
			Day2OpenShiftDetail.Deserialize(serializer,buffer,dataVersion);
			Day3OpenShiftDetail.Deserialize(serializer,buffer,dataVersion);
			Day4OpenShiftDetail.Deserialize(serializer,buffer,dataVersion);
			Day5OpenShiftDetail.Deserialize(serializer,buffer,dataVersion);
			Day6OpenShiftDetail.Deserialize(serializer,buffer,dataVersion);
			Day7OpenShiftDetail.Deserialize(serializer,buffer,dataVersion);

			OpenShiftDay1 = serializer.ReadString(buffer);
			OpenShiftDay2 = serializer.ReadString(buffer);
			OpenShiftDay3 = serializer.ReadString(buffer);
			OpenShiftDay4 = serializer.ReadString(buffer);
			OpenShiftDay5 = serializer.ReadString(buffer);
			OpenShiftDay6 = serializer.ReadString(buffer);
			OpenShiftDay7 = serializer.ReadString(buffer);
			Day1Color = serializer.ReadString(buffer);
			Day2Color = serializer.ReadString(buffer);
			Day3Color = serializer.ReadString(buffer);
			Day4Color = serializer.ReadString(buffer);
			Day5Color = serializer.ReadString(buffer);
			Day6Color = serializer.ReadString(buffer);
			Day7Color = serializer.ReadString(buffer);
		}
		#endregion
	}


	/// <summary>
	/// Settings container with no serialization of its own. Both lists stay null until assigned,
	/// since the class has no constructor to create them.
	/// </summary>
	public class ScheduleSettings
	{
		public int SiteID { get; set; }

		public List<Schedule.ScheduleShift> SiteShiftDetails { get; set; }
		public List<ScheduleJobSetting> ScheduleJobSettings { get; set; }


		public class ScheduleJobSetting
		{
			public int SiteID { get; set; }
			public int JobID { get; set; }
			public bool ClockIn { get; set; }
			public bool ClockOut { get; set; }
			public int ClockInGrace { get; set; }
			public int ClockOutGrace { get; set; }
			public bool ChangedSettings { get; set; }
		}

		/// <summary>
		/// The three counts are independent ints; nothing here keeps them consistent with one
		/// another or with TimeIncrement.
		/// </summary>
		public class LaborModelTimeIncrement
		{
			public int SiteID { get; set; }
			public DateTime TimeIncrement { get; set; }
			public int ForecastedCount { get; set; }
			public int ModelCount { get; set; }
			public int ScheduledCount { get; set; }
			public int DeptID { get; set; }
		}

		/// <summary>
		/// DOW and DayName are stored side by side, and nothing here keeps them consistent.
		/// </summary>
		public class LaborModelTimePar
		{
			public int SiteID { get; set; }
			public int DeptID { get; set; }
			public int DOW { get; set; }
			public string DayName { get; set; }
			public DateTime StartTime { get; set; }
			public DateTime EndTime { get; set; }
			public int MinPar { get; set; }
			public decimal PrepPercentage { get; set; }
			public string Description { get; set; }
			public DateTime CreatedOn { get; set; }
			public int CreatedBy { get; set; }
			public DateTime ModifiedOn { get; set; }
			public int ModifiedBy { get; set; }
			public bool ChangedLMTP { get; set; }
			public bool DeleteLMTP { get; set; }
		}
	}
}

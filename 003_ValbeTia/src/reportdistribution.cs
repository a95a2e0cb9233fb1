/*
 * ReportDistribution holds a send schedule for one report. It records the ReportID and EmpID it
 * belongs to, its parameters both as one string and as a list of ReportDistributionParameter, a
 * date range, a send time with a time-zone id, seven weekday flags, an Email string, audit dates
 * and a start/end window. Two read-only properties derive values from the send settings:
 * SendTimeDisplay formats the send time, and CurrentLocalTime converts the current UTC time into
 * SendTimeZone. Both classes serialize through IWSerializer in one fixed field order, with the
 * parameter list nested inside the distribution's stream.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class ReportDistribution : IServiceData
    {
        public int ID { get; set; }
        public int OrgID { get; set; }
        public int EmpID { get; set; }
        public int ReportID { get; set; }
        public string Name { get; set; }
        public string Parameters { get; set; }
        public List<ReportDistributionParameter> ParameterList { get; set; }
        public int DateRange { get; set; }
        public string DateRangeName { get; set; }
        public DateTime SendTime { get; set; }
        public string SendTimeZone { get; set; }
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesday { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Sunday { get; set; }
        public string Email { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public DateTime LastSentOn { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate  { get; set; }
        /// <summary>
        /// SendTimeZone defaults to "Eastern Standard Time", a Windows time-zone id that
        /// FindSystemTimeZoneById looks up. DateRangeName is the one string left unset, so it stays
        /// null until assigned and is written as null.
        /// </summary>
        public ReportDistribution()
        {
            ID = 0;
            OrgID = 0;
            EmpID = 0;
            ReportID = 0;
            Name = "";
            Parameters = "";
            ParameterList = new List<ReportDistributionParameter>();
            DateRange = 0;
            SendTime = DateTime.MinValue;
            SendTimeZone = "Eastern Standard Time";
            Monday = false;
            Tuesday = false;
            Wednesday = false;
            Thursday = false;
            Friday = false;
            Saturday = false;
            Sunday = false;
            Email = "";
            CreatedBy = 0;
            CreatedOn = DateTime.MinValue;
            ModifiedBy = 0;
            ModifiedOn = DateTime.MinValue;
            LastSentOn = DateTime.MinValue;
            StartDate = DateTime.MinValue;
            EndDate = DateTime.MinValue;

        }

        /// <summary>
        /// Returns an empty string while SendTime is DateTime.MinValue. With a null or empty zone
        /// id, it converts SendTime to machine local time first, and ToLocalTime treats an
        /// Unspecified-kind value as UTC. With a zone id present, it formats SendTime as stored.
        /// "hh:mm tt" gives a 12-hour clock, so 14:05 shows as "02:05 PM" under a culture whose
        /// designators are AM and PM.
        /// </summary>
        public string SendTimeDisplay
        {
            get
            {
                return SendTime == DateTime.MinValue
                    ? ""
                    : (string.IsNullOrEmpty(SendTimeZone)
                        ? SendTime.ToLocalTime().ToString("hh:mm tt")
                        : SendTime.ToString("hh:mm tt"));
            }
        }

        /// <summary>
        /// Converts DateTime.UtcNow into SendTimeZone on every read. FindSystemTimeZoneById throws
        /// for a null id or one the system does not know, so this getter throws in those cases,
        /// while SendTimeDisplay falls back to local time.
        /// </summary>
        public DateTime CurrentLocalTime
        {
            get
            {
                return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, TimeZoneInfo.FindSystemTimeZoneById(SendTimeZone));
            }
        }

        /// <summary>
        /// Writes the Parameters string, then ParameterList, then the date range, send time and
        /// zone, then the flags Monday through Sunday, then Email, audit fields, LastSentOn and the
        /// start/end window. Deserialize reads in exactly this order.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(OrgID);
            serializer.WriteInt32(EmpID);
            serializer.WriteInt32(ReportID);
            serializer.WriteString(Name);
            serializer.WriteString(Parameters);
            serializer.WriteList(ParameterList, dataVersion);
            serializer.WriteInt32(DateRange);
            serializer.WriteString(DateRangeName);
            serializer.WriteDateTime(SendTime);
            serializer.WriteString(SendTimeZone);
            serializer.WriteBool(Monday);
            serializer.WriteBool(Tuesday);
            serializer.WriteBool(Wednesday);
            serializer.WriteBool(Thursday);
            serializer.WriteBool(Friday);
            serializer.WriteBool(Saturday);
            serializer.WriteBool(Sunday);
            serializer.WriteString(Email);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteDateTime(LastSentOn);
            serializer.WriteDateTime(StartDate);
            serializer.WriteDateTime(EndDate);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            OrgID = serializer.ReadInt32(buffer);
            EmpID = serializer.ReadInt32(buffer);
            ReportID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            Parameters = serializer.ReadString(buffer);
            // A fresh list before ReadList, so entries from an earlier read are not kept.
            ParameterList = new List<ReportDistributionParameter>();
            serializer.ReadList(buffer, ParameterList);
            DateRange = serializer.ReadInt32(buffer);
            DateRangeName = serializer.ReadString(buffer);
            SendTime = serializer.ReadDateTime(buffer);
            SendTimeZone = serializer.ReadString(buffer);
            Monday = serializer.ReadBool(buffer);
            Tuesday = serializer.ReadBool(buffer);
            Wednesday = serializer.ReadBool(buffer);
            Thursday = serializer.ReadBool(buffer);
            Friday = serializer.ReadBool(buffer);
            Saturday = serializer.ReadBool(buffer);
            Sunday = serializer.ReadBool(buffer);
            Email = serializer.ReadString(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            LastSentOn = serializer.ReadDateTime(buffer);
            StartDate = serializer.ReadDateTime(buffer);
            EndDate = serializer.ReadDateTime(buffer);
        }
    }
    /// <summary>
    /// One distribution parameter: a name, display name, type string, a Value list holding any
    /// number of strings, and a display value.
    /// </summary>
    public class ReportDistributionParameter : IServiceData
        {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Type { get; set; }
        public List<string> Value { get; set; }
        public string DisplayValue { get; set; }

        public ReportDistributionParameter()
        {
            Name = "";
            DisplayName = "";
            Type = "";
            Value = new List<string>();
            DisplayValue = "";
        }

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteString(Name);
            serializer.WriteString(DisplayName);
            serializer.WriteString(Type);
            // Value is written as a list between Type and DisplayValue, so DisplayValue follows
            // the list's items in the stream.
            serializer.WriteList(Value, dataVersion);
            serializer.WriteString(DisplayValue);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Name = serializer.ReadString(buffer);
            DisplayName = serializer.ReadString(buffer);
            Type = serializer.ReadString(buffer);
            // Replaced rather than cleared, so the list read here holds only the items from
            // buffer.
            Value = new List<string>();
            serializer.ReadList(buffer, Value);
            DisplayValue = serializer.ReadString(buffer);
        }
}

   
}

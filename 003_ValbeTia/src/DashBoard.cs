/*
 * Holds a dashboard and the records nested under it, each of which writes itself to an
 * IWSerializer and reads itself back from a byte buffer. A DashBoard writes its own scalar fields
 * and then hands its DashBoardItem and DashBoardData lists, along with dataVersion, to WriteList.
 * DashBoardData nests lists of DashBoardLineItem the same way, so one Serialize call on the
 * dashboard covers the whole tree. Each Deserialize must read fields in the same order its
 * Serialize writes them, because successive Read calls on the same buffer return successive
 * values. DashBoardDataType and DashBoardItemDetail convert to and from DashBoardItem, and
 * DashBoardDistribution holds a send schedule tied to a dashboard by DashBoardID.
 */
using System;
using System.Collections.Generic;
using DaldaLia;

namespace ValbeTia
{
    #region DashBoard
    /// <summary>
    /// Top-level dashboard record: an id, a name, an owning user id, a default flag, the configured
    /// items (columns) and the data rows filled in for them.
    /// </summary>
    public class DashBoard : IServiceData
    {
        #region Properties
        public int ID { get; set; }
        public String Name { get; set; }
        public int UserID { get; set; }
        public bool DefaultDB { get; set; }
        /// <summary>
        /// Each item names one data type and calculation placed in a column;
        /// DashBoardItem.DashBoardID links it back to this dashboard's ID.
        /// </summary>
        public List<DashBoardItem> DashBoardItems { get; set; }
        public List<DashBoardData> DashBoardDatas { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Starts with empty, non-null lists so callers can add items or serialize a new dashboard
        /// without null checks; ID 0 and an empty Name mark a record that has not been loaded or
        /// saved.
        /// </summary>
        public DashBoard()
        {
            ID = 0;
            Name = "";
            UserID = 0;
            DefaultDB = false;
            DashBoardItems = new List<DashBoardItem>();
            DashBoardDatas = new List<DashBoardData>();
        }
        #endregion

        #region Serialize
        /// <summary>
        /// Write order is ID, Name, UserID, DefaultDB, items list, data list; Deserialize reads in
        /// this exact order, so adding or moving a field means changing both methods together or
        /// every later value is misread.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteInt32(UserID);
            serializer.WriteBool(DefaultDB);
            serializer.WriteList(DashBoardItems, dataVersion);
            serializer.WriteList(DashBoardDatas, dataVersion);
        }

        /// <summary>
        /// Reads fields in the same order Serialize wrote them. The dataVersion parameter is
        /// accepted to match the serializer's call shape, but these reads do not branch on it.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            UserID = serializer.ReadInt32(buffer);
            DefaultDB = serializer.ReadBool(buffer);
            // A fresh list is handed to ReadList to fill, so items left over from an earlier state
            // of this object are not mixed with the ones read from the buffer.
            DashBoardItems = new List<DashBoardItem>();
            serializer.ReadList(buffer, DashBoardItems);
            DashBoardDatas = new List<DashBoardData>();
            serializer.ReadList(buffer, DashBoardDatas);

        }
        #endregion

        #region Supporting Classes
        /// <summary>
        /// One configured dashboard column: which data type and calculation it shows, in which
        /// column, with an optional extra selector. Ids and the matching display names travel
        /// together so a client can show the item without another lookup.
        /// </summary>
        public class DashBoardItem : IServiceData
        {
            #region Properties
            public int DashBoardID { get; set; }
            public int DataTypeID { get; set; }
            public String DataTypeName { get; set; }
            public int CalcTypeID { get; set; }
            public String CalcTypeName { get; set; }
            public int ColumnNumber { get; set; }
            public String ColumnName { get; set; }
            /// <summary>
            /// OptionalID and OptionalName are the extra selector; an empty OptionalName leaves it
            /// out of DisplayName.
            /// </summary>
            public int OptionalID {get;set;}
            public String OptionalName {get;set;}
            private String _displayName;
            /// <summary>
            /// The getter rebuilds the label from the name parts on every read and stores it in
            /// _displayName, so the returned text follows the current parts rather than anything
            /// assigned earlier.
            /// </summary>
            public String DisplayName
            {
                get
                {
                    // With DataTypeName "Sales", CalcTypeName "Sum" and ColumnName "Col1", an
                    // empty OptionalName gives "Sales-Sum (Col1)", while OptionalName "Lunch"
                    // gives "Sales-Sum-Lunch (Col1)". A null part concatenates as empty text, so a
                    // null name yields e.g. "-Sum (Col1)" rather than an exception.
                    if (OptionalName == null || OptionalName.Length == 0)
                    {
                        _displayName = DataTypeName + "-" + CalcTypeName + " (" + ColumnName + ")";
                    }
                    else
                    {
                        _displayName = DataTypeName + "-" + CalcTypeName + "-" + OptionalName + " (" + ColumnName + ")";
                    }
                    return _displayName;
                }
                set { _displayName = value; }
            }
            #endregion

            #region Constructor
            /// <summary>
            /// All names start as empty strings, so DisplayName on a new item evaluates to "- ()".
            /// </summary>
            public DashBoardItem()
            {
                DashBoardID = 0;
                DataTypeID = 0;
                DataTypeName = "";
                CalcTypeID = 0;
                CalcTypeName = "";
                ColumnNumber = 0;
                ColumnName = "";
                OptionalID = 0;
                OptionalName = "";
                _displayName = "";
            }
            #endregion

            #region Serialize
            /// <summary>
            /// Ten values in a fixed order; the last one is the DisplayName getter's result, so the
            /// stream carries the label composed from the parts at the moment of writing.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(DashBoardID);
                serializer.WriteInt32(DataTypeID);
                serializer.WriteString(DataTypeName);
                serializer.WriteInt32(CalcTypeID);
                serializer.WriteString(CalcTypeName);
                serializer.WriteInt32(ColumnNumber);
                serializer.WriteString(ColumnName);
                serializer.WriteInt32(OptionalID);
                serializer.WriteString(OptionalName);
                // Because this calls the getter, the written label is rebuilt from the parts just
                // written above, not taken from any value previously set.
                serializer.WriteString(DisplayName);
            }

            /// <summary>
            /// Mirrors Serialize field for field; a mismatch in order or type with the writer
            /// shifts every field after it.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                DashBoardID = serializer.ReadInt32(buffer);
                DataTypeID = serializer.ReadInt32(buffer);
                DataTypeName = serializer.ReadString(buffer);
                CalcTypeID = serializer.ReadInt32(buffer);
                CalcTypeName = serializer.ReadString(buffer);
                ColumnNumber = serializer.ReadInt32(buffer);
                ColumnName = serializer.ReadString(buffer);
                OptionalID = serializer.ReadInt32(buffer);
                OptionalName = serializer.ReadString(buffer);
                // The stored label is read to keep the buffer position in step, but the getter
                // recomputes the label from the parts, so this value is not what later reads of
                // DisplayName return.
                DisplayName = serializer.ReadString(buffer);
            }
            #endregion
        }

        /// <summary>
        /// One row of dashboard results for a date span and an employee or organisation, with its
        /// values held as named lines.
        /// </summary>
        public class DashBoardData : IServiceData
        {
            #region Properties
            public DateTime FromDate { get; set; }
            public DateTime ToDate { get; set; }
            public int ID { get; set; }
            public int EmpID { get; set; }
            public int ParentOrgID { get; set; }
            public List<DashBoardLineItem> Lines { get; set; }
            #endregion

            #region Constructor
            /// <summary>
            /// Dates start at DateTime.MinValue, used elsewhere in this document as the "not set"
            /// marker; Lines starts empty and non-null.
            /// </summary>
            public DashBoardData()
            {
                FromDate = DateTime.MinValue;
                ToDate = DateTime.MinValue;
                ID = 0;
                EmpID = 0;
                ParentOrgID = 0;
                Lines = new List<DashBoardLineItem>();
            }
            #endregion

            #region Serialize
            /// <summary>
            /// Writes the two dates, three ids and then the line list; the nested lines are written
            /// through WriteList with the same dataVersion.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteDateTime(FromDate);
                serializer.WriteDateTime(ToDate);
                serializer.WriteInt32(ID);
                serializer.WriteInt32(EmpID);
                serializer.WriteInt32(ParentOrgID);
                serializer.WriteList(Lines, dataVersion);
            }

            /// <summary>
            /// Reads back in the Serialize order: dates, ids, then the lines list.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                FromDate = serializer.ReadDateTime(buffer);
                ToDate = serializer.ReadDateTime(buffer);
                ID = serializer.ReadInt32(buffer);
                EmpID = serializer.ReadInt32(buffer);
                ParentOrgID = serializer.ReadInt32(buffer);
                // A new list replaces any existing lines before ReadList fills it.
                Lines = new List<DashBoardLineItem>();
                serializer.ReadList(buffer, Lines);

            }
            #endregion

            #region Supporting Classes
            /// <summary>
            /// A named line inside a data row; Data holds its values as strings, so numbers, dates
            /// or blanks all arrive as text and must be parsed by whoever reads them.
            /// </summary>
            public class DashBoardLineItem : IServiceData
            {
                #region Properties
                public int ID { get; set; }
                public String Name { get; set; }
                public List<string> Data { get; set; }
                #endregion

                #region Constructor
                public DashBoardLineItem()
                {
                    ID = 0;
                    Name = "";
                    Data = new List<string>();
                }
                #endregion

                #region Serialize
                public void Serialize(IWSerializer serializer, short dataVersion)
                {
                    serializer.WriteInt32(ID);
                    serializer.WriteString(Name);
                    // Data is a plain string list, written with the same WriteList call used for
                    // record lists.
                    serializer.WriteList(Data, dataVersion);
                }

                public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                {
                    ID = serializer.ReadInt32(buffer);
                    Name = serializer.ReadString(buffer);
                    // Data is replaced with a new list before it is filled, so values do not
                    // accumulate across repeated reads.
                    Data = new List<string>();
                    serializer.ReadList(buffer, Data);

                }
                #endregion
            }

            /// <summary>
            /// Describes a selectable data type paired with a calculation and its column heading;
            /// used to build new DashBoardItem entries.
            /// </summary>
            public class DashBoardDataType : IServiceData
            {
                #region Properties
                public int ID { get; set; }
                public String Name { get; set; }
                public String ColumnHeading { get; set; }
                public int DBCalcID { get; set; }
                public String DBCalcName { get; set; }
                #endregion

                #region Constructor
                public DashBoardDataType()
                {
                    ID = 0;
                    Name = "";
                    ColumnHeading = "";
                    DBCalcID = 0;
                    DBCalcName = "";
                }
                #endregion

                #region Helper Methods
                /// <summary>
                /// Copies this type's ids and names into a new DashBoardItem for the given
                /// dashboard. ColumnNumber, OptionalID and OptionalName keep the item's constructor
                /// defaults (0, 0, ""), so the caller must set a column afterwards. With Name
                /// "Sales", DBCalcName "Sum" and ColumnHeading "Total", the item's DisplayName is
                /// "Sales-Sum (Total)".
                /// </summary>
                public DashBoardItem ToDashBoardItem(int dashBoardId)
                {
                    DashBoardItem dbi = new DashBoardItem();
                    dbi.CalcTypeName = DBCalcName;
                    dbi.CalcTypeID = DBCalcID;
                    dbi.ColumnName = ColumnHeading;
                    dbi.DashBoardID = dashBoardId;
                    dbi.DataTypeName = Name;
                    dbi.DataTypeID = ID;
                    return dbi;
                }
                #endregion

                #region Serialize
                /// <summary>
                /// Five values in order: ID, Name, ColumnHeading, DBCalcID, DBCalcName; Deserialize
                /// reads them in the same order.
                /// </summary>
                public void Serialize(IWSerializer serializer, short dataVersion)
                {
                    serializer.WriteInt32(ID);
                    serializer.WriteString(Name);
                    serializer.WriteString(ColumnHeading);
                    serializer.WriteInt32(DBCalcID);
                    serializer.WriteString(DBCalcName);
                }

                public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                {
                    ID = serializer.ReadInt32(buffer);
                    Name = serializer.ReadString(buffer);
                    ColumnHeading = serializer.ReadString(buffer);
                    DBCalcID = serializer.ReadInt32(buffer);
                    DBCalcName = serializer.ReadString(buffer);
                }
                #endregion
            }
            #endregion


        }

        /// <summary>
        /// Schedule for sending a dashboard: the recipients in EmailList, an organisation scope, a
        /// time of day with its time zone name, a date range, the weekdays to send on, and audit
        /// fields recording who created or changed it and when it was last sent.
        /// </summary>
        public class DashBoardDistribution : IServiceData
        {
            #region Properties
            public int ID { get; set; }
            public String Name { get; set; }
            public int DashBoardID { get; set; }
            public String EmailList { get; set; }
            public int OrgHierarchyID { get; set; }
            public String OrgHierarchy { get; set; }
            public DateTime SendTime { get; set; }
            public String SendTimeZone { get; set; }

            /// <summary>
            /// Formats SendTime as a 12-hour clock with AM/PM designator, e.g. 14:05 gives "02:05
            /// PM"; the designator text depends on the current culture.
            /// </summary>
            public String SendTimeDisplay
            {
                get
                {
                    // DateTime.MinValue means no send time has been set, so an empty string is
                    // shown rather than "12:00 AM".
                    if (SendTime == DateTime.MinValue)
                        return "";

                    // With no zone name, the stored time is converted to the machine's local time
                    // before formatting (a value of unspecified kind is treated as UTC by
                    // ToLocalTime); with any zone name, the stored clock time is shown as is and
                    // the zone name itself is not applied.
                    if (String.IsNullOrEmpty(SendTimeZone))
                        return SendTime.ToLocalTime().ToString("hh:mm tt");
                    else
                        return SendTime.ToString("hh:mm tt");
                }
            }

            public int DateRange { get; set; }
            public String DateRangeName { get; set; }
            /// <summary>
            /// One flag per weekday; the seven flags are independent, so any combination, including
            /// none, can be stored.
            /// </summary>
            public bool Monday { get; set; }
            public bool Tuesday { get; set; }
            public bool Wednesday { get; set; }
            public bool Thursday { get; set; }
            public bool Friday { get; set; }
            public bool Saturday { get; set; }
            public bool Sunday { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public DateTime LastSendOn { get; set; }
            #endregion

            #region Constructor
            /// <summary>
            /// Every DateTime starts at MinValue and every flag at false, so a new schedule has no
            /// send time and no send days.
            /// </summary>
            public DashBoardDistribution()
            {
                ID = 0;
                Name = "";
                DashBoardID = 0;
                EmailList = "";
                OrgHierarchy = "";
                OrgHierarchyID = 0;
                SendTime = DateTime.MinValue;
                // The default zone name is non-empty, so SendTimeDisplay shows the stored time
                // without local conversion unless a caller clears this value.
                SendTimeZone="Eastern Standard Time";
                DateRange = 0;
                Monday = false;
                Tuesday = false;
                Wednesday = false;
                Thursday = false;
                Friday = false;
                Saturday = false;
                Sunday = false;
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
                LastSendOn = DateTime.MinValue;
            }
            #endregion

            #region Serialize
            /// <summary>
            /// Twenty-two values in fixed order: ids and names, the send time and zone, the date
            /// range, the seven weekday flags from Monday to Sunday, then the audit ids and dates;
            /// Deserialize must keep exactly this order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteInt32(DashBoardID);
                serializer.WriteString(EmailList);
                serializer.WriteInt32(OrgHierarchyID);
                serializer.WriteString(OrgHierarchy);
                serializer.WriteDateTime(SendTime);
                serializer.WriteString(SendTimeZone);
                serializer.WriteInt32(DateRange);
                serializer.WriteString(DateRangeName);
                serializer.WriteBool(Monday);
                serializer.WriteBool(Tuesday);
                serializer.WriteBool(Wednesday);
                serializer.WriteBool(Thursday);
                serializer.WriteBool(Friday);
                serializer.WriteBool(Saturday);
                serializer.WriteBool(Sunday);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteDateTime(LastSendOn);
            }

            /// <summary>
            /// Reads the same twenty-two values in the order Serialize writes them; the weekday
            /// flags are read Monday first, matching the writer.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                DashBoardID = serializer.ReadInt32(buffer);
                EmailList = serializer.ReadString(buffer);
                OrgHierarchyID = serializer.ReadInt32(buffer);
                OrgHierarchy = serializer.ReadString(buffer);
                SendTime = serializer.ReadDateTime(buffer);
                SendTimeZone = serializer.ReadString(buffer);
                DateRange = serializer.ReadInt32(buffer);
                DateRangeName = serializer.ReadString(buffer);
                Monday = serializer.ReadBool(buffer);
                Tuesday = serializer.ReadBool(buffer);
                Wednesday = serializer.ReadBool(buffer);
                Thursday = serializer.ReadBool(buffer);
                Friday = serializer.ReadBool(buffer);
                Saturday = serializer.ReadBool(buffer);
                Sunday = serializer.ReadBool(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                LastSendOn = serializer.ReadDateTime(buffer);
            }
            #endregion
        }

        /// <summary>
        /// Id-only form of a DashBoardItem: the same five numeric keys without the display names,
        /// so it is smaller to send when only the ids are needed.
        /// </summary>
        public class DashBoardItemDetail : IServiceData
        {
            #region Properties
            public int DashBoardID { get; set; }
            public int DataTypeID { get; set; }
            public int CalcTypeID { get; set; }
            public int ColumnNumber { get; set; }
            public int OptionalID { get; set; }
            #endregion

            #region Constructor
            public DashBoardItemDetail()
            {
                DashBoardID = 0;
                DataTypeID = 0;
                CalcTypeID = 0;
                ColumnNumber = 0;
                OptionalID = 0;
            }
            #endregion

            #region Custom Constructors
            /// <summary>
            /// Copies the five ids from an existing item and drops its names; passing null throws a
            /// NullReferenceException on the first property read.
            /// </summary>
            public DashBoardItemDetail(DashBoardItem dbi)
            {
                this.DashBoardID = dbi.DashBoardID;
                this.DataTypeID = dbi.DataTypeID;
                this.CalcTypeID = dbi.CalcTypeID;
                this.ColumnNumber = dbi.ColumnNumber;
                this.OptionalID = dbi.OptionalID;
            }
            #endregion

            #region Serialize
            /// <summary>
            /// Five Int32 values in the same order as the properties; Deserialize reads them back
            /// in that order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(DashBoardID);
                serializer.WriteInt32(DataTypeID);
                serializer.WriteInt32(CalcTypeID);
                serializer.WriteInt32(ColumnNumber);
                serializer.WriteInt32(OptionalID);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                DashBoardID = serializer.ReadInt32(buffer);
                DataTypeID = serializer.ReadInt32(buffer);
                CalcTypeID = serializer.ReadInt32(buffer);
                ColumnNumber = serializer.ReadInt32(buffer);
                OptionalID = serializer.ReadInt32(buffer);
            }
            #endregion
        }
        #endregion
    }
    #endregion DashBoard
}

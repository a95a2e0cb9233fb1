/*
 * Holds a price event with its dates and times, a happy hour flag, seven weekday flags, audit
 * fields, a list of per-item new prices and two assignment lists, and converts all of it to and
 * from IWSerializer. The nested PriceEventDetail and PriceEventDestination follow the same pattern
 * of a constructor setting defaults and Serialize and Deserialize visiting fields in one matching
 * order. Deserialize replaces each list with a new one before ReadList fills it, and the order of
 * writes and reads must stay identical.
 */
#region Using Statements

using System;
using System.Collections.Generic;

#endregion

namespace ValbeTia
{
    public class PriceEvent : IServiceData
    {
        /// <summary>
        /// One item's new price in an event, tied to the event by PriceEventID and keyed by
        /// PriceEventDetailID; NewPrice is a plain decimal, so the default is 0 rather than null.
        /// </summary>
        public class PriceEventDetail : IServiceData
        {
            public int PriceEventID { get; set; }
            public int PriceEventDetailID { get; set; }
            public decimal NewPrice { get; set; }
            public int MiID { get; set; }
            public string MiName { get; set; }

            public PriceEventDetail()
            {
                PriceEventID = 0;
                PriceEventDetailID = 0;
                NewPrice = 0M;
                MiID = 0;
                MiName = "";
            }

            /// <summary>
            /// Field order here is the layout; Deserialize reads the same five values in the same
            /// order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(PriceEventID);
                serializer.WriteInt32(PriceEventDetailID);
                serializer.WriteDecimal(NewPrice);
                serializer.WriteInt32(MiID);
                serializer.WriteString(MiName);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                PriceEventID = serializer.ReadInt32(buffer);
                PriceEventDetailID = serializer.ReadInt32(buffer);
                NewPrice = serializer.ReadDecimal(buffer);
                MiID = serializer.ReadInt32(buffer);
                MiName = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// A destination entry with its own ID, a DestinationID and a name; no list in this class
        /// holds it.
        /// </summary>
        public class PriceEventDestination : IServiceData
        {
            public int ID { get; set; }
            public int DestinationID { get; set; }
            public string Destination { get; set; }

            public PriceEventDestination()
            {
                ID = 0;
                DestinationID = 0;
                Destination = "";
            }

            /// <summary>
            /// Three values in a fixed order; Deserialize reads ID, DestinationID and Destination
            /// back the same way.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(DestinationID);
                serializer.WriteString(Destination);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                DestinationID = serializer.ReadInt32(buffer);
                Destination = serializer.ReadString(buffer);
            }
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Dates and times are four separate DateTime values; nothing here combines them, and the
        /// constructor sets each to DateTime.MinValue as the unset default.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime EndTime { get; set; }
        public bool HappyHour { get; set; }
        /// <summary>
        /// One flag per weekday, serialized Monday through Sunday in that order; all start false.
        /// </summary>
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesday { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Sunday { get; set; }
        public int OrgID { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }
        public string ModifiedByName { get; set; }
        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public List<PriceEventDetail> PriceEventDetails { get; set; }
        public List<Assignment> Assignments { get; set; }

        /// <summary>
        /// Named in lower case, unlike the Changed flag on the other price types; it is serialized
        /// right after the Assignments list.
        /// </summary>
        public bool changed { get; set; }
        public bool IsReadOnly { get; set; }
        /// <summary>
        /// A second list of the same Assignment type, set and serialized independently of
        /// Assignments; no code here copies between them.
        /// </summary>
        public List<Assignment> OriginalAssignments { get; set; }
        public bool AssignmentUpdating { get; set; }
        public bool DestinationChanged { get; set; }

        /// <summary>
        /// Every string starts as "", every list as an empty list and every flag as false, so no
        /// list property is null on a new event.
        /// </summary>
        public PriceEvent()
        {
            ID = 0;
            Name = "";
            Status = "";
            StartDate = DateTime.MinValue;
            StartTime = DateTime.MinValue;
            EndDate = DateTime.MinValue;
            EndTime = DateTime.MinValue;
            HappyHour = false;
            Monday = false;
            Tuesday = false;
            Wednesday = false;
            Thursday = false;
            Friday = false;
            Saturday = false;
            Sunday = false;
            OrgID = 0;
            ModifiedOn = DateTime.MinValue;
            ModifiedBy = 0;
            ModifiedByName = "";
            CreatedBy = 0;
            CreatedByName = "";
            PriceEventDetails = new List<PriceEventDetail>();
            Assignments = new List<Assignment>();
            changed = false;
            IsReadOnly = false;
            OriginalAssignments = new List<Assignment>();
            AssignmentUpdating = false;
            DestinationChanged = false;
        }

        /// <summary>
        /// Writes the scalar fields, then PriceEventDetails and Assignments, then two flags,
        /// OriginalAssignments and the last two flags; moving any write requires moving the
        /// matching read in Deserialize.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteString(Status);
            serializer.WriteDateTime(StartDate);
            serializer.WriteDateTime(StartTime);
            serializer.WriteDateTime(EndDate);
            serializer.WriteDateTime(EndTime);
            serializer.WriteBool(HappyHour);
            serializer.WriteBool(Monday);
            serializer.WriteBool(Tuesday);
            serializer.WriteBool(Wednesday);
            serializer.WriteBool(Thursday);
            serializer.WriteBool(Friday);
            serializer.WriteBool(Saturday);
            serializer.WriteBool(Sunday);
            serializer.WriteInt32(OrgID);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteString(ModifiedByName);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteString(CreatedByName);
            serializer.WriteList(PriceEventDetails, dataVersion);
            serializer.WriteList(Assignments, dataVersion);
            serializer.WriteBool(changed);
            serializer.WriteBool(IsReadOnly);
            serializer.WriteList(OriginalAssignments, dataVersion);
            serializer.WriteBool(AssignmentUpdating);
            serializer.WriteBool(DestinationChanged);
        }

        /// <summary>
        /// Each list is recreated before ReadList, so a list reference a caller held from earlier
        /// is not the one refilled; bool and list reads must interleave exactly as written.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            Status = serializer.ReadString(buffer);
            StartDate = serializer.ReadDateTime(buffer);
            StartTime = serializer.ReadDateTime(buffer);
            EndDate = serializer.ReadDateTime(buffer);
            EndTime = serializer.ReadDateTime(buffer);
            HappyHour = serializer.ReadBool(buffer);
            Monday = serializer.ReadBool(buffer);
            Tuesday = serializer.ReadBool(buffer);
            Wednesday = serializer.ReadBool(buffer);
            Thursday = serializer.ReadBool(buffer);
            Friday = serializer.ReadBool(buffer);
            Saturday = serializer.ReadBool(buffer);
            Sunday = serializer.ReadBool(buffer);
            OrgID = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedByName = serializer.ReadString(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedByName = serializer.ReadString(buffer);
            PriceEventDetails = new List<PriceEventDetail>();
            serializer.ReadList(buffer, PriceEventDetails);
            Assignments = new List<Assignment>();
            serializer.ReadList(buffer, Assignments);
            // changed and IsReadOnly are read between the Assignments and OriginalAssignments
            // lists, mirroring where Serialize writes them.
            changed = serializer.ReadBool(buffer);
            IsReadOnly = serializer.ReadBool(buffer);
            OriginalAssignments = new List<Assignment>();
            serializer.ReadList(buffer, OriginalAssignments);
            AssignmentUpdating = serializer.ReadBool(buffer);
            DestinationChanged = serializer.ReadBool(buffer);
        }
    }
}

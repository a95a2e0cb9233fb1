/*
 * Holds the data for a contest and converts it to and from a buffer through IWSerializer. A
 * contest has a run period, given by start and end dates and times, plus an all-day flag and one
 * flag per weekday. It also holds two assignment lists, a list of ContestDetail rows, and
 * organisation, site and ownership fields. Serialize writes every field in one fixed sequence and
 * Deserialize reads them back in the same sequence. The nested ContestDetail rows go through the
 * same path inside the list calls.
 */
using System;
using System.Collections.Generic;
namespace ValbeTia
{
    public class Contest : IServiceData
    {
        public List<Assignment> Assignments { get; set; }
        public List<Assignment> OriginalAssignments { get; set; }
        public Boolean AssignmentUpdating { get; set; }
        public Boolean AllDay { get; set; }
        public String Assign { get; set; }        
        public List<ContestDetail> ContestDetails { get; set; }
        public String Name { get; set; }
        public int ID { get; set; }
        public String CreatedBy { get; set; }
        public Boolean Editable { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime EndTime { get; set; }
        public Boolean Friday { get; set; }
        public Boolean Monday { get; set; }
        public int OrgHierarchyID { get; set; }
        public int OrgID { get; set; }
        public String Owner { get; set; }
        public Boolean Saturday { get; set; }
        public int SiteID { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime StartTime { get; set; }
        public Boolean Sunday { get; set; }
        public Boolean Thursday { get; set; }
        public Boolean Tuesday { get; set; }
        public Boolean Wednesday { get; set; }
        public Boolean Changed { get; set; }
        /// <summary>
        /// Leaves every list non-null and every string empty, so code that reads a fresh instance
        /// needs no null checks. Dates and times start at DateTime.MinValue. AllDay and Editable
        /// start true; every weekday flag and every other bool starts false.
        /// </summary>
        public Contest()
        {
            Assignments = new List<Assignment>();
            OriginalAssignments = new List<Assignment>();
            AssignmentUpdating = false;
            AllDay = true;
            Assign = "";
            ContestDetails = new List<ContestDetail>();
            Name = "";
            ID = 0;
            CreatedBy = "";
            Editable = true;
            EndDate = DateTime.MinValue;
            EndTime = DateTime.MinValue;
            Friday = false;
            Monday = false;
            OrgHierarchyID = 0;
            OrgID = 0;
            Owner = "";
            Saturday = false;
            SiteID = 0;
            StartDate = DateTime.MinValue;
            StartTime = DateTime.MinValue;
            Sunday = false;
            Thursday = false;
            Tuesday = false;
            Wednesday = false;
            Changed = false;            
        }
        /// <summary>
        /// Deserialize reads the fields back in exactly this sequence, so any field that is added,
        /// removed or moved here must be changed there in the same place. dataVersion is passed on
        /// only to the list writes; scalar fields are written the same way for every version.
        /// </summary>
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteList(Assignments, dataVersion);
            serializer.WriteList(OriginalAssignments, dataVersion);
            serializer.WriteBool(AssignmentUpdating);
            serializer.WriteBool(AllDay);
            serializer.WriteString(Assign);
            serializer.WriteList(ContestDetails, dataVersion);
            serializer.WriteString(Name);
            serializer.WriteInt32(ID);
            serializer.WriteString(CreatedBy);
            serializer.WriteBool(Editable);
            serializer.WriteDateTime(EndDate);
            serializer.WriteDateTime(EndTime);
            // The weekday flags are written in alphabetical order (Friday, Monday, Saturday,
            // Sunday, Thursday, Tuesday, Wednesday), not calendar order. Deserialize depends on
            // that same order.
            serializer.WriteBool(Friday);
            serializer.WriteBool(Monday);
            serializer.WriteInt32(OrgHierarchyID);
            serializer.WriteInt32(OrgID);
            serializer.WriteString(Owner);
            serializer.WriteBool(Saturday);
            serializer.WriteInt32(SiteID);
            serializer.WriteDateTime(StartDate);
            serializer.WriteDateTime(StartTime);
            serializer.WriteBool(Sunday);
            serializer.WriteBool(Thursday);
            serializer.WriteBool(Tuesday);
            serializer.WriteBool(Wednesday);
            serializer.WriteBool(Changed);
        }
        /// <summary>
        /// The buffer is passed to every read call with no offset, so the serializer itself must
        /// track the read position between calls. That is why the read order has to match Serialize
        /// field for field.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            // A new list is created before each ReadList, so the loaded items never mix with
            // earlier contents. Any reference to the old list keeps the old items.
            Assignments = new List<Assignment>();
            serializer.ReadList(buffer, Assignments);
            OriginalAssignments = new List<Assignment>();
            serializer.ReadList(buffer, OriginalAssignments);
            AssignmentUpdating = serializer.ReadBool(buffer);
            AllDay = serializer.ReadBool(buffer);
            Assign = serializer.ReadString(buffer);
            ContestDetails = new List<ContestDetail>();
            serializer.ReadList(buffer, ContestDetails);
            Name = serializer.ReadString(buffer);
            ID = serializer.ReadInt32(buffer);
            CreatedBy = serializer.ReadString(buffer);
            Editable = serializer.ReadBool(buffer);
            EndDate = serializer.ReadDateTime(buffer);
            EndTime = serializer.ReadDateTime(buffer);
            Friday = serializer.ReadBool(buffer);
            Monday = serializer.ReadBool(buffer);
            OrgHierarchyID = serializer.ReadInt32(buffer);
            OrgID = serializer.ReadInt32(buffer);
            Owner = serializer.ReadString(buffer);
            Saturday = serializer.ReadBool(buffer);
            SiteID = serializer.ReadInt32(buffer);
            StartDate = serializer.ReadDateTime(buffer);
            StartTime = serializer.ReadDateTime(buffer);
            Sunday = serializer.ReadBool(buffer);
            Thursday = serializer.ReadBool(buffer);
            Tuesday = serializer.ReadBool(buffer);
            Wednesday = serializer.ReadBool(buffer);
            Changed = serializer.ReadBool(buffer);
        }
        /// <summary>
        /// A detail row tied to a contest through ContestID and carrying MiID and MiName. It
        /// serializes as three fields: an int, a string and an int, in that order.
        /// </summary>
        public class ContestDetail : IServiceData
        {
            public int ContestID { get; set; }
            public String MiName { get; set; }
            public int MiID { get; set; }
            public ContestDetail()
            {
                ContestID = 0;
                MiName = "";
                MiID = 0;
            }
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {

                serializer.WriteInt32(ContestID);
                serializer.WriteString(MiName);
                serializer.WriteInt32(MiID);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                ContestID = serializer.ReadInt32(buffer);
                MiName = serializer.ReadString(buffer);
                MiID = serializer.ReadInt32(buffer);
            }
        }
    }
}

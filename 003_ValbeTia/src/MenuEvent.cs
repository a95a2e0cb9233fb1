/*
 * Describes a scheduled menu event and two kinds of per-event availability records, each converted
 * to and from a positional binary form through IWSerializer. MenuEvent carries schedule and
 * recurrence settings, screen-set ids and several lists, which it writes through WriteList inside
 * its own record. Each Deserialize reads fields in the order its Serialize wrote them, so changing
 * one side alone shifts every later read. MenuEventItemAvailability also offers IsSame, a
 * field-by-field comparison limited to identity, time window and weekday flags.
 */
using System;
using System.Collections.Generic;
using DaldaLia;

namespace ValbeTia
{
    /// <summary>
    /// Assignments and OriginalAssignments are stored and serialized separately, along with
    /// AssignmentUpdating; this class does not compare or merge them.
    /// </summary>
    public class MenuEvent : IServiceData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int OrgId { get; set; }
        public int Priority { get; set; }
        public bool Active { get; set; }
        public int PosScreenSetId { get; set; }
        public int OnlineScreenSetId { get; set; }
        public int KioskScreenSetId { get; set; }
        public int Gem2goScreenSetId { get; set; }
        public DateTime StartDate { get; set; }	
        public DateTime EndDate { get; set; }
        public int RecurType { get; set; }
        public int RecurInterval { get; set; }
        public int RecurDayOfWeek { get; set; }
        public int RecurDay { get; set; }
        public int RecurRelativeInterval { get; set; }
        public int RecurRelativeDay { get; set; }
        /// <summary>
        /// Unlike the other dates this one is nullable, so it uses the nullable read and write
        /// calls and stays null rather than DateTime.MinValue when unset.
        /// </summary>
        public DateTime? NextRecurDate { get; set; }
        public List<MenuEventItemAvailability> ItemAvailabilities { get; set; }
        public List<Assignment> Assignments { get; set; }
        public List<Assignment> OriginalAssignments { get; set; }
        public bool AssignmentUpdating { get; set; }
        public List<MenuEventGem2goAvailability> Gem2goAvailabilities { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int CreatedBy { get; set; }
        public int ModifiedBy { get; set; }

        /// <summary>
        /// Every date starts at DateTime.MinValue, every list is empty and Active is false.
        /// RecurInterval is the only integer that starts at 1 rather than 0.
        /// </summary>
        public MenuEvent()
        {
            Id = 0;
            Name = "";
            OrgId = 0;
            Priority = 0;
            PosScreenSetId = 0;
            OnlineScreenSetId = 0;
            KioskScreenSetId = 0;
            Gem2goScreenSetId = 0;
            StartDate = DateTime.MinValue;
            EndDate = DateTime.MinValue;
            RecurType = 0;
            RecurInterval = 1;
            RecurDayOfWeek = 0;
            RecurDay = 0;
            RecurRelativeInterval = 0;
            RecurRelativeDay = 0;
            ItemAvailabilities = new List<MenuEventItemAvailability>();
            Gem2goAvailabilities = new List<MenuEventGem2goAvailability>();
            Assignments = new List<Assignment>();
            OriginalAssignments = new List<Assignment>();
            CreatedOn = DateTime.MinValue;
            ModifiedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedBy = 0;
        }

        /// <summary>
        /// dataVersion is passed only to the WriteList calls; the scalar fields are written the
        /// same way whatever its value.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteString(Name);
            serializer.WriteInt32(OrgId);
            serializer.WriteInt32(Priority);
            serializer.WriteBool(Active);
            serializer.WriteInt32(PosScreenSetId);
            serializer.WriteInt32(OnlineScreenSetId);
            serializer.WriteInt32(KioskScreenSetId);
            serializer.WriteInt32(Gem2goScreenSetId);
            serializer.WriteDateTime(StartDate);
            serializer.WriteDateTime(EndDate);
            serializer.WriteInt32(RecurType);
            serializer.WriteInt32(RecurInterval);
            serializer.WriteInt32(RecurDayOfWeek);
            serializer.WriteInt32(RecurDay);
            serializer.WriteInt32(RecurRelativeInterval);
            serializer.WriteInt32(RecurRelativeDay);
            // The nullable variant keeps a null NextRecurDate through the round trip, and
            // ReadDateTimeNullable must read it at this same position.
            serializer.WriteDateTimeNullable(NextRecurDate);
            serializer.WriteList(ItemAvailabilities, dataVersion);
            serializer.WriteList(Assignments, dataVersion);
            serializer.WriteList(OriginalAssignments, dataVersion);
            // AssignmentUpdating sits between the assignment lists and the last availability list,
            // and the audit fields close the record.
            serializer.WriteBool(AssignmentUpdating);
            
            serializer.WriteList(Gem2goAvailabilities, dataVersion);
            
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteInt32(ModifiedBy);
        }

        /// <summary>
        /// Mirrors Serialize: NextRecurDate, then three lists and AssignmentUpdating, then the last
        /// list and the audit fields, in that exact order.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Id = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            OrgId = serializer.ReadInt32(buffer);
            Priority = serializer.ReadInt32(buffer);
            Active = serializer.ReadBool(buffer);
            PosScreenSetId = serializer.ReadInt32(buffer);
            OnlineScreenSetId = serializer.ReadInt32(buffer);
            KioskScreenSetId = serializer.ReadInt32(buffer);
            Gem2goScreenSetId = serializer.ReadInt32(buffer);
            StartDate = serializer.ReadDateTime(buffer);
            EndDate = serializer.ReadDateTime(buffer);
            RecurType = serializer.ReadInt32(buffer);
            RecurInterval = serializer.ReadInt32(buffer);
            RecurDayOfWeek = serializer.ReadInt32(buffer);
            RecurDay = serializer.ReadInt32(buffer);
            RecurRelativeInterval = serializer.ReadInt32(buffer);
            RecurRelativeDay = serializer.ReadInt32(buffer);
            NextRecurDate = serializer.ReadDateTimeNullable(buffer);
            // Each list is a new empty instance before ReadList runs, so entries present before
            // deserialization are discarded rather than mixed in.
            ItemAvailabilities = new List<MenuEventItemAvailability>();
            serializer.ReadList(buffer, ItemAvailabilities);
            Assignments = new List<Assignment>();
            serializer.ReadList(buffer, Assignments);
            OriginalAssignments = new List<Assignment>();
            serializer.ReadList(buffer, OriginalAssignments);
            AssignmentUpdating = serializer.ReadBool(buffer);

            Gem2goAvailabilities = new List<MenuEventGem2goAvailability>();
            serializer.ReadList(buffer, Gem2goAvailabilities);
            CreatedOn = serializer.ReadDateTime(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
        }
    }

    /// <summary>
    /// One menu item's availability within an event: a start and end time plus one flag per
    /// weekday, with all weekday flags false after construction.
    /// </summary>
    public class MenuEventItemAvailability : IServiceData
    {
        public int Id { get; set; }
        public int MenuEventId { get; set; }
        public int MenuItemId { get; set; }
        public string MenuItemName { get; set; }
        public string MenuItemCategory { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesday { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Sunday { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int CreatedBy { get; set; }
        public int ModifiedBy { get; set; }

        public MenuEventItemAvailability()
        {
            Id = 0;
            MenuEventId = 0;
            MenuItemId = 0;
            MenuItemName = "";
            MenuItemCategory = "";
            StartTime = DateTime.MinValue;
            EndTime = DateTime.MinValue;
            CreatedOn = DateTime.MinValue;
            ModifiedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedBy = 0;
        }

        /// <summary>
        /// Returns false at the first differing field. MenuItemName, MenuItemCategory and the
        /// created and modified fields are ignored, so two records that differ only in ModifiedOn
        /// count as the same. Passing null throws NullReferenceException on the first access.
        /// </summary>
        public bool IsSame(MenuEventItemAvailability compareItemAvailability)
        {
            if (Id != compareItemAvailability.Id) return false;
            if (MenuEventId != compareItemAvailability.MenuEventId) return false;
            if (MenuItemId != compareItemAvailability.MenuItemId) return false;
            // Times are compared by their full tick value, date part included; DateTimeKind is not
            // considered.
            if (StartTime != compareItemAvailability.StartTime) return false;
            if (EndTime != compareItemAvailability.EndTime) return false;
            if (Monday != compareItemAvailability.Monday) return false;
            if (Tuesday != compareItemAvailability.Tuesday) return false;
            if (Wednesday != compareItemAvailability.Wednesday) return false;
            if (Thursday != compareItemAvailability.Thursday) return false;
            if (Friday != compareItemAvailability.Friday) return false;
            if (Saturday != compareItemAvailability.Saturday) return false;
            if (Sunday != compareItemAvailability.Sunday) return false;
            return true;
        }

        /// <summary>
        /// The field order here defines the layout that Deserialize walks. The name and category
        /// are written even though IsSame ignores them.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteInt32(MenuEventId);
            serializer.WriteInt32(MenuItemId);
            serializer.WriteString(MenuItemName);
            serializer.WriteString(MenuItemCategory);
            serializer.WriteDateTime(StartTime);
            serializer.WriteDateTime(EndTime);
            serializer.WriteBool(Monday);
            serializer.WriteBool(Tuesday);
            serializer.WriteBool(Wednesday);
            serializer.WriteBool(Thursday);
            serializer.WriteBool(Friday);
            serializer.WriteBool(Saturday);
            serializer.WriteBool(Sunday);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteInt32(ModifiedBy);
        }

        /// <summary>
        /// Restores every field in write order, including the names and audit fields that IsSame
        /// leaves out.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Id = serializer.ReadInt32(buffer);
            MenuEventId = serializer.ReadInt32(buffer);
            MenuItemId = serializer.ReadInt32(buffer);
            MenuItemName = serializer.ReadString(buffer);
            MenuItemCategory = serializer.ReadString(buffer);
            StartTime = serializer.ReadDateTime(buffer);
            EndTime = serializer.ReadDateTime(buffer);
            Monday = serializer.ReadBool(buffer);
            Tuesday = serializer.ReadBool(buffer);
            Wednesday = serializer.ReadBool(buffer);
            Thursday = serializer.ReadBool(buffer);
            Friday = serializer.ReadBool(buffer);
            Saturday = serializer.ReadBool(buffer);
            Sunday = serializer.ReadBool(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
        }
    }

    /// <summary>
    /// Availability of an event for a site, screen page and serving period, with each name stored
    /// next to its id.
    /// </summary>
    public class MenuEventGem2goAvailability : IServiceData
    {
        public int Id { get; set; }
        public int MenuEventId { get; set; }
        public int ScreenSetId { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public int ScreenPageId { get; set; }
        public string ScreenName { get; set; }
        public int ServingPeriodId { get; set; }
        public string ServingPeriodName { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int CreatedBy { get; set; }
        public int ModifiedBy { get; set; }

        /// <summary>
        /// Unlike the other classes here, the constructor leaves SiteName, ScreenName and
        /// ServingPeriodName unset, so they stay null until assigned or read.
        /// </summary>
        public MenuEventGem2goAvailability()
        {
            Id = 0;
            MenuEventId = 0;
            ScreenSetId = 0;
            SiteId = 0;
            ScreenPageId = 0;
            ServingPeriodId = 0;
            CreatedOn = DateTime.MinValue;
            ModifiedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedBy = 0;
        }

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteInt32(MenuEventId);
            serializer.WriteInt32(ScreenSetId);
            serializer.WriteInt32(SiteId);
            serializer.WriteString(SiteName);
            serializer.WriteInt32(ScreenPageId);
            serializer.WriteString(ScreenName);
            serializer.WriteInt32(ServingPeriodId);
            serializer.WriteString(ServingPeriodName);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteInt32(ModifiedBy);
        }

        /// <summary>
        /// Reads in the Serialize order; the three names come from the buffer and replace any null
        /// left by the constructor.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Id = serializer.ReadInt32(buffer);
            MenuEventId = serializer.ReadInt32(buffer);
            ScreenSetId = serializer.ReadInt32(buffer);
            SiteId = serializer.ReadInt32(buffer);
            SiteName = serializer.ReadString(buffer);
            ScreenPageId = serializer.ReadInt32(buffer);
            ScreenName = serializer.ReadString(buffer);
            ServingPeriodId = serializer.ReadInt32(buffer);
            ServingPeriodName = serializer.ReadString(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
        }
    }
}

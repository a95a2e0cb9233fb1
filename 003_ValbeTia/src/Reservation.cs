/*
 * Holds one reservation and turns it into a flat value stream for an IWSerializer, then back
 * again. Serialize writes all 23 properties in a fixed order, and Deserialize reads them back in
 * that same order. Each read takes the next value, so the two method bodies must stay in step.
 * Adding, removing or reordering a field in one method without the other shifts every value after
 * it. ShowCancel is derived from CancelledOn and is not stored.
 */
using System;

namespace ValbeTia
{
    public class Reservation : IServiceData
    {
        public string ID { get; set; }
        public string GuestID { get; set; }
        public int SiteID {get; set; }
        public DateTime BusinessDate { get; set; }
        public DateTime ReservationTime { get; set; }
        public string PartyName { get; set; }
        public int PartySize { get; set; }
        public string EMail { get; set; }
        public string Phone { get; set; }
        public string Region { get; set; }
        public int OccasionID { get; set; }
        public string Occasion { get; set; }
        public string Notes { get; set; }
        public string Confirmation { get; set; }
        public int EntryTypeID { get; set; }
        public string EntryType { get; set; }
        public int ReasonID { get; set; }
        public string Reason { get; set; }

        public DateTime CreatedOn { get; set; }
        public DateTime? CancelledOn {get; set; }
        public DateTime ModifiedOn { get; set; }
        public int CreatedBy { get; set; }
        public int ModifiedBy { get; set; }

        /// <summary>
        /// Every string starts as "" and every int starts at 0, so Serialize never writes a null
        /// string from a fresh instance. Plain DateTime fields cannot hold null, so they start at
        /// DateTime.MinValue. GuestID starts as the text of Guid.Empty in "N" format, which has no
        /// hyphens.
        /// </summary>
        public Reservation()
        {
            ID = "";
            GuestID = Guid.Empty.ToString("N");
            SiteID = 0;
            BusinessDate = DateTime.MinValue;
            ReservationTime = DateTime.MinValue;
            PartyName = "";
            PartySize = 0;
            EMail = "";
            Phone = "";
            Region = "";
            OccasionID = 0;
            Occasion = "";
            Notes = "";
            Confirmation = "";
            EntryTypeID = 0;
            EntryType = "";
            ReasonID = 0;
            Reason = "";
            CreatedOn = DateTime.MinValue;
            // CancelledOn is the only nullable field, and it starts as null.
            CancelledOn = null;
            ModifiedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedBy = 0;
        }

        /// <summary>
        /// The write order here defines the layout that Deserialize expects. CancelledOn goes
        /// through WriteDateTimeNullable so that a null value survives the round trip. The other
        /// dates use the non-nullable writer.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteString(ID);
            serializer.WriteString(GuestID);
            serializer.WriteInt32(SiteID);
            serializer.WriteDateTime(BusinessDate);
            serializer.WriteDateTime(ReservationTime);
            serializer.WriteString(PartyName);
            serializer.WriteInt32(PartySize);
            serializer.WriteString(EMail);
            serializer.WriteString(Phone);
            serializer.WriteString(Region);
            serializer.WriteInt32(OccasionID);
            serializer.WriteString(Occasion);
            serializer.WriteString(Notes);
            serializer.WriteString(Confirmation);
            serializer.WriteInt32(EntryTypeID);
            serializer.WriteString(EntryType);
            serializer.WriteInt32(ReasonID);
            serializer.WriteString(Reason);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteDateTimeNullable(CancelledOn);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteInt32(ModifiedBy);
        }

        /// <summary>
        /// Reads values in exactly the order Serialize wrote them, overwriting every property, so a
        /// reused instance keeps nothing from before. A buffer written with a different field order
        /// would load values into the wrong properties.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadString(buffer);
            GuestID = serializer.ReadString(buffer);
            SiteID = serializer.ReadInt32(buffer);
            BusinessDate = serializer.ReadDateTime(buffer);
            ReservationTime = serializer.ReadDateTime(buffer);
            PartyName = serializer.ReadString(buffer);
            PartySize = serializer.ReadInt32(buffer);
            EMail = serializer.ReadString(buffer);
            Phone = serializer.ReadString(buffer);
            Region = serializer.ReadString(buffer);
            OccasionID = serializer.ReadInt32(buffer);
            Occasion = serializer.ReadString(buffer);
            Notes = serializer.ReadString(buffer);
            Confirmation = serializer.ReadString(buffer);
            EntryTypeID = serializer.ReadInt32(buffer);
            EntryType = serializer.ReadString(buffer);
            ReasonID = serializer.ReadInt32(buffer);
            Reason = serializer.ReadString(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CancelledOn = serializer.ReadDateTimeNullable(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
        }
        
        /// <summary>
        /// This is true while CancelledOn is null. For example, a new reservation gives true. Once
        /// CancelledOn is set to any time, for example by Deserialize reading a non-null value, it
        /// becomes false.
        /// </summary>
        public bool ShowCancel
        {
            get { return !CancelledOn.HasValue; }
        }

    }
}

/*
 * Holds one schedule entry that links a book to a site for a date range, a priority and a set of
 * weekdays. It serializes through IWSerializer: Serialize writes the 19 properties in a fixed
 * order and Deserialize reads them back in that order. Only EndDate is nullable, and it uses the
 * nullable date read and write calls. The weekday flags are seven separate booleans, written and
 * read Monday through Sunday.
 */
using System;

namespace ValbeTia
{
    public class ReservationSchedule : IServiceData
    {
        public int ID { get; set; }
        public int BookID { get; set; }
        public string Book { get; set; }
        public int SiteID { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// A null EndDate is allowed here, unlike StartDate, which is a plain DateTime.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public int Priority { get; set; }
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesday { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Sunday { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }
        public bool Changed { get; set; }

        /// <summary>
        /// A new schedule has no days selected, a null EndDate, Book set to "", and the other dates
        /// set to DateTime.MinValue.
        /// </summary>
        public ReservationSchedule()
        {

            ID = 0;
            BookID = 0;
            Book = "";
            SiteID = 0;
            StartDate = DateTime.MinValue;
            EndDate = null;
            Priority = 0;
            Monday = false;
            Tuesday = false;
            Wednesday = false;
            Thursday = false;
            Friday = false;
            Saturday = false;
            Sunday = false;
            CreatedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedOn = DateTime.MinValue;
            ModifiedBy = 0;
            Changed = false;
        }

        /// <summary>
        /// The layout is: ids and the book name, then the two dates, then Priority, then the seven
        /// day flags from Monday to Sunday, then the audit fields, then Changed.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(BookID);
            serializer.WriteString(Book);
            serializer.WriteInt32(SiteID);
            serializer.WriteDateTime(StartDate);
            serializer.WriteDateTimeNullable(EndDate);
            serializer.WriteInt32(Priority);
            // The day flags are positional in the stream. Swapping two of these lines without
            // swapping them in Deserialize would move the flags onto the wrong days.
            serializer.WriteBool(Monday);
            serializer.WriteBool(Tuesday);
            serializer.WriteBool(Wednesday);
            serializer.WriteBool(Thursday);
            serializer.WriteBool(Friday);
            serializer.WriteBool(Saturday);
            serializer.WriteBool(Sunday);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteBool(Changed);
        }

        /// <summary>
        /// Mirrors Serialize value by value. EndDate is read with the nullable reader, so a stored
        /// null comes back as null rather than a date.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            BookID = serializer.ReadInt32(buffer);
            Book = serializer.ReadString(buffer);
            SiteID = serializer.ReadInt32(buffer);
            StartDate = serializer.ReadDateTime(buffer);
            EndDate = serializer.ReadDateTimeNullable(buffer);
            Priority = serializer.ReadInt32(buffer);
            Monday = serializer.ReadBool(buffer);
            Tuesday = serializer.ReadBool(buffer);
            Wednesday = serializer.ReadBool(buffer);
            Thursday = serializer.ReadBool(buffer);
            Friday = serializer.ReadBool(buffer);
            Saturday = serializer.ReadBool(buffer);
            Sunday = serializer.ReadBool(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            Changed = serializer.ReadBool(buffer);
        }
    }
}

/*
 * Holds a reservation book for a site together with its list of time-slot details, and serializes
 * both through IWSerializer. ReservationBook.Serialize writes its own fields, then hands the
 * RBDetails list to WriteList, then writes Changed. Deserialize mirrors that order, so the nested
 * list sits between ModifiedBy and Changed in the stream. RBDetail is itself an IServiceData and
 * uses the same paired Serialize/Deserialize pattern for its fields. Both types carry a Changed
 * flag that is written and read like any other field.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class ReservationBook : IServiceData
    {
        /// <summary>
        /// One time slot in a book: its time, a party-size range, availability counts and a length.
        /// BookID holds the id of the owning book.
        /// </summary>
        public class RBDetail : IServiceData
        {
            public int ID { get; set; }
            public int BookID { get; set; }
            public DateTime ReservationTime { get; set; }
            public int PartyMin { get; set; }
            public int PartyMax { get; set; }
            public int Available { get; set; }
            public int AvailableOnline { get; set; }
            public int ReservationLength { get; set; }

            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int ModifiedBy { get; set; }

            public bool Changed { get; set; }

            /// <summary>
            /// All numbers start at 0, dates start at DateTime.MinValue, and Changed starts as
            /// false.
            /// </summary>
            public RBDetail()
            {
                ID = 0;
                BookID = 0;
                ReservationTime = DateTime.MinValue;
                PartyMin = 0;
                PartyMax = 0;
                Available = 0;
                AvailableOnline = 0;
                ReservationLength = 0;
                CreatedOn = DateTime.MinValue;
                CreatedBy = 0;
                ModifiedOn = DateTime.MinValue;
                ModifiedBy = 0;
                Changed = false;
            }

            /// <summary>
            /// The field order here must match RBDetail.Deserialize one for one. Changed is written
            /// last, so it round-trips too.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(BookID);
                serializer.WriteDateTime(ReservationTime);
                serializer.WriteInt32(PartyMin);
                serializer.WriteInt32(PartyMax);
                serializer.WriteInt32(Available);
                serializer.WriteInt32(AvailableOnline);
                serializer.WriteInt32(ReservationLength);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteBool(Changed);
            }

            /// <summary>
            /// Reads values back in the same order that Serialize wrote them, so any change to one
            /// method must be copied into the other.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                BookID = serializer.ReadInt32(buffer);
                ReservationTime = serializer.ReadDateTime(buffer);
                PartyMin = serializer.ReadInt32(buffer);
                PartyMax = serializer.ReadInt32(buffer);
                Available = serializer.ReadInt32(buffer);
                AvailableOnline = serializer.ReadInt32(buffer);
                ReservationLength = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                Changed = serializer.ReadBool(buffer);
            }
        }

        public int ID { get; set; }
        public int SiteID { get; set; }
        public string Name { get; set; }


        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }

        public List<RBDetail> RBDetails { get; set; }

        public bool Changed { get; set; }

        /// <summary>
        /// RBDetails starts as an empty list, so Serialize can hand it to WriteList on a new
        /// instance without a null check.
        /// </summary>
        public ReservationBook()
        {
            ID = 0;
            SiteID = 0;
            Name = "";
            CreatedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedOn = DateTime.MinValue;
            ModifiedBy = 0;
            RBDetails = new List<RBDetail>();
            Changed = false;
        }

        /// <summary>
        /// The detail list goes out in the middle of the record, before Changed. dataVersion is
        /// passed on to WriteList along with the list.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(SiteID);
            serializer.WriteString(Name);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteList(RBDetails, dataVersion);
            serializer.WriteBool(Changed);
        }

        /// <summary>
        /// The values are read in the same order Serialize wrote them.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            SiteID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            // A new list replaces the old one before ReadList fills it. Without this,
            // deserializing into a reused object would append the stored details to whatever it
            // already held.
            RBDetails = new List<RBDetail>();
            serializer.ReadList(buffer, RBDetails);
            // Changed is read only after the whole detail list, which matches its place in
            // Serialize.
            Changed = serializer.ReadBool(buffer);
        }
    }
}

/*
 * Holds one employee's training profile, with background, availability, experience flags, manager
 * comments and store openings, and converts it to and from a binary form through IWSerializer.
 * Serialize writes the fields in a fixed sequence and Deserialize reads them back in exactly that
 * sequence, so the two methods must be changed together. Inserting a field in one and not the
 * other shifts every later read. The store openings travel as a list at the end, and each item
 * serializes itself the same way.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Training : IServiceData
    {
        public int EmpID { get; set; }
        public string Employee { get; set; }
        public string Homestore { get; set; }
        public string Contact { get; set; }
        public DateTime DOB { get; set; }
        public string TimeEmployed { get; set; }
        public string Languages { get; set; }
        public bool Passport { get; set; }
        public string Country { get; set; }
        public DateTime? PassExpiration { get; set; }

        public string Experience { get; set; }
        public bool Available { get; set; }
        public bool School { get; set; }
        public bool Children { get; set; }
        public bool OtherJob { get; set; }
        public bool OtherReason { get; set; }
        public string OtherReasonExplain { get; set; }
        public bool Classroom { get; set; }
        public bool Ojt { get; set; }
        public bool Bar { get; set; }
        public bool LargeEvents { get; set; }
        public bool KitchenRejuves { get; set; }
        public bool MIT { get; set; }
        public bool StoreOpening { get; set; }
        public bool OtherExp { get; set; }
        public string OtherExpExplain { get; set; }

        public string GmComments { get; set; }
        public string RmComments { get; set; }
        public string OtherComments { get; set; }

        /// <summary>
        /// Distinct from the StoreOpening flag: the flag is written among the experience booleans,
        /// while this list goes last.
        /// </summary>
        public List<EmpStoreOpening> StoreOpenings { get; set; }

        public Training()
        {
            // Created here so that Serialize on a new object hands WriteList an empty list rather
            // than null.
            StoreOpenings = new List<EmpStoreOpening>();
        }

        #region serialize
        /// <summary>
        /// Writes the employee fields first, then the availability flags, experience flags and
        /// comments, and finally the list; the blank-line groups mirror that order.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(EmpID);
            serializer.WriteString(Employee);
            serializer.WriteString(Homestore);
            serializer.WriteString(Contact);
            serializer.WriteDateTime(DOB);
            serializer.WriteString(TimeEmployed);
            serializer.WriteString(Languages);
            serializer.WriteBool(Passport);
            serializer.WriteString(Country);
            // The nullable writer keeps a missing expiration distinct from a date, and
            // ReadDateTimeNullable must read it back.
            serializer.WriteDateTimeNullable(PassExpiration);

            serializer.WriteString(Experience);
            serializer.WriteBool(Available);
            serializer.WriteBool(School);
            serializer.WriteBool(Children);
            serializer.WriteBool(OtherJob);
            serializer.WriteBool(OtherReason);
            serializer.WriteString(OtherReasonExplain);

            serializer.WriteBool(Classroom);
            serializer.WriteBool(Ojt);
            serializer.WriteBool(Bar);
            serializer.WriteBool(LargeEvents);
            serializer.WriteBool(KitchenRejuves);
            serializer.WriteBool(MIT);
            serializer.WriteBool(StoreOpening);
            serializer.WriteBool(OtherExp);
            serializer.WriteString(OtherExpExplain);

            serializer.WriteString(GmComments);
            serializer.WriteString(RmComments);
            serializer.WriteString(OtherComments);

            // dataVersion is forwarded only here; none of the other writes in this method use it.
            serializer.WriteList(StoreOpenings, dataVersion);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            // No offset is passed with buffer, so the serializer itself keeps the read position
            // and each call picks up the next field.
            EmpID = serializer.ReadInt32(buffer);
            Employee = serializer.ReadString(buffer);
            Homestore = serializer.ReadString(buffer);
            Contact = serializer.ReadString(buffer);
            DOB = serializer.ReadDateTime(buffer);
            TimeEmployed = serializer.ReadString(buffer);
            Languages = serializer.ReadString(buffer);
            // A bool is read where the writer put Passport; reading any other type here would
            // misalign every field after it.
            Passport = serializer.ReadBool(buffer);
            Country = serializer.ReadString(buffer); ;
            PassExpiration = serializer.ReadDateTimeNullable(buffer);

            Experience = serializer.ReadString(buffer);
            Available = serializer.ReadBool(buffer);
            School = serializer.ReadBool(buffer);
            Children = serializer.ReadBool(buffer);
            OtherJob = serializer.ReadBool(buffer);
            OtherReason = serializer.ReadBool(buffer);
            OtherReasonExplain= serializer.ReadString(buffer);

            Classroom = serializer.ReadBool(buffer);
            Ojt = serializer.ReadBool(buffer);
            Bar = serializer.ReadBool(buffer);
            LargeEvents = serializer.ReadBool(buffer);
            KitchenRejuves = serializer.ReadBool(buffer);
            MIT = serializer.ReadBool(buffer);
            StoreOpening = serializer.ReadBool(buffer);
            OtherExp = serializer.ReadBool(buffer);
            OtherExpExplain= serializer.ReadString(buffer);

            GmComments = serializer.ReadString(buffer);
            RmComments = serializer.ReadString(buffer);
            OtherComments = serializer.ReadString(buffer);

            // The list is replaced before ReadList receives it, so whatever ReadList puts in it
            // starts from an empty list.
            StoreOpenings =  new List<EmpStoreOpening>();

            serializer.ReadList(buffer, StoreOpenings);
        }
        #endregion

        /// <summary>
        /// One store-opening entry, whose four fields are written and read in the same order: ID,
        /// EmpID, Store, Job.
        /// </summary>
        public class EmpStoreOpening : IServiceData
        {
            public int ID { get; set; }
            public int EmpID { get; set; }
            public string Store { get; set; }
            public string Job { get; set; }
            public EmpStoreOpening() { }

            #region serialize
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(EmpID);
                serializer.WriteString(Store);
                serializer.WriteString(Job);
            }

            /// <summary>
            /// dataVersion is accepted but not consulted, so every version is read with the same
            /// four-field layout.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                EmpID = serializer.ReadInt32(buffer);
                Store = serializer.ReadString(buffer);
                Job = serializer.ReadString(buffer);
            }
            #endregion

        }
    }
}

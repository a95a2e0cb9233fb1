/*
 * Certifications and their job assignments pass through an IWSerializer as a fixed sequence of
 * typed reads and writes, with nested lists handled by WriteList and ReadList. In each class,
 * Deserialize reads the fields in exactly the order Serialize writes them, so adding or moving a
 * field means changing both methods together. The constructors set zero, empty or false defaults
 * and create empty lists, so a new instance has no null strings or collections.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Certification : IServiceData
    {
        /// <summary>
        /// One certification-to-job row for an organization, with audit ids and times and a boolean
        /// Assignment flag.
        /// </summary>
        public class CertJobAssignment : IServiceData
        {
            public CertJobAssignment()
            {
                CertID = 0;
                JobID = 0;
                Job = "";
                OrgID = 0;
                // DateTime cannot be null here, so an unset date is held as DateTime.MinValue.
                CreatedOn = DateTime.MinValue;
                CreatedBy = 0;
                ModifiedOn = DateTime.MinValue;
                ModifiedBy = 0;
                Assignment = false;
            }


            public int CertID { get; set; }

            public int JobID { get; set; }

            public string Job { get; set; }

            public int OrgID { get; set; }

            public DateTime CreatedOn { get; set; }

            public int CreatedBy { get; set; }

            public DateTime ModifiedOn { get; set; }

            public int ModifiedBy { get; set; }

            public bool Assignment { get; set; }


            /// <summary>
            /// Writes nine values in a fixed order: four ints, one string, two dates and one bool,
            /// interleaved as listed.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(CertID);
                serializer.WriteInt32(JobID);
                serializer.WriteString(Job);
                serializer.WriteInt32(OrgID);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteBool(Assignment);
            }

            /// <summary>
            /// Must mirror Serialize exactly, since reading a value out of order would misread that
            /// field and every field after it.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                CertID = serializer.ReadInt32(buffer);
                JobID = serializer.ReadInt32(buffer);
                Job = serializer.ReadString(buffer);
                OrgID = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                Assignment = serializer.ReadBool(buffer);
            }
        }

        public Certification()
        {
            ID = 0;
            Name = "";
            ClockEnforcement = false;
            SendAlert = false;
            OrgID = 0;
            // All three lists are created up front, so a fresh instance has empty collections
            // rather than nulls.
            jobs = new List<CertJobAssignment>();
            Assignments = new List<Assignment>();
            OriginalAssignments = new List<Assignment>();
        }

        public int ID { get; set; }

        public string Name { get; set; }

        public bool ClockEnforcement { get; set; }

        public bool SendAlert { get; set; }

        public int OrgID { get; set; }

        public List<CertJobAssignment> jobs { get; set; }

        public List<Assignment> Assignments { get; set; }

        /// <summary>
        /// Kept as a separate list alongside Assignments and serialized after it; nothing shown
        /// here fills the two lists or compares them.
        /// </summary>
        public List<Assignment> OriginalAssignments { get; set; }

        /// <summary>
        /// Not set by the constructor, so it keeps the bool default of false until assigned; it is
        /// the last value written and read.
        /// </summary>
        public bool AssignmentUpdating { get; set; }

        #region Interface Implementations

        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteBool(ClockEnforcement);
            serializer.WriteBool(SendAlert);
            serializer.WriteInt32(OrgID);
            // The lists go out in the order jobs, Assignments, OriginalAssignments, and
            // Deserialize reads them back in that same order.
            serializer.WriteList(jobs, dataVersion);
            serializer.WriteList(Assignments, dataVersion);
            serializer.WriteList(OriginalAssignments, dataVersion);
            serializer.WriteBool(AssignmentUpdating);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            ClockEnforcement = serializer.ReadBool(buffer);
            SendAlert = serializer.ReadBool(buffer);
            OrgID = serializer.ReadInt32(buffer);
            // Each list is replaced with a new one before ReadList fills it, so deserializing into
            // an existing object discards its previous entries.
            jobs = new List<CertJobAssignment>();
            serializer.ReadList(buffer, jobs);
            Assignments = new List<Assignment>();
            serializer.ReadList(buffer, Assignments);
            OriginalAssignments = new List<Assignment>();
            serializer.ReadList(buffer, OriginalAssignments);
            AssignmentUpdating = serializer.ReadBool(buffer);
        }

        #endregion
    }
}

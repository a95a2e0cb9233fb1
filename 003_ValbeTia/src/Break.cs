/*
 * Holds a break rule and the job rows it applies to, both serializable through IWSerializer. Break
 * writes 14 scalar properties and then its Jobs list through WriteList, passing dataVersion down
 * to each element. Deserialize reads the same scalars in the same order, then fills a fresh list
 * through ReadList, with every element handled by BreakDtl's own Serialize/Deserialize. The
 * constructors give strings empty values, dates MinValue and Jobs an empty list, so a new instance
 * serializes without null members.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Break : IServiceData
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public decimal EligibleAfter { get; set; }
        public decimal RequiredBefore { get; set; }
        public bool Paid { get; set; }
        public bool Meal { get; set; }
        public int Length { get; set; }
        public int OrgID { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public bool Changed { get; set; }
        public int JobID { get; set; }
        /// <summary>
        /// Detail rows linking this break to jobs; serialized after all scalar fields, so it must
        /// remain the last thing written and read.
        /// </summary>
        public List<BreakDtl> Jobs { get; set; }

        public Break()
        {
            ID = 0;
            Name = "";
            EligibleAfter = Decimal.Zero;
            RequiredBefore = Decimal.Zero;
            Paid = false;
            Meal = false;
            Length = 0;
            OrgID = 0;
            CreatedBy = 0;
            CreatedOn = DateTime.MinValue;
            ModifiedBy = 0;
            ModifiedOn = DateTime.MinValue;
            Changed = false;
            JobID = 0;
            // Initialized empty so Serialize has a list to write even when no jobs were added.
            Jobs = new List<BreakDtl>();
        }

        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteDecimal(EligibleAfter);
            serializer.WriteDecimal(RequiredBefore);
            serializer.WriteBool(Paid);
            serializer.WriteBool(Meal);
            serializer.WriteInt32(Length);
            serializer.WriteInt32(OrgID);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteBool(Changed);
            serializer.WriteInt32(JobID);
            // The list follows the 14 scalars; Deserialize must read those scalars first for
            // ReadList to start at the list data.
            serializer.WriteList(Jobs, dataVersion);
        }
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            EligibleAfter = serializer.ReadDecimal(buffer);
            RequiredBefore = serializer.ReadDecimal(buffer);
            Paid = serializer.ReadBool(buffer);
            Meal = serializer.ReadBool(buffer);
            Length = serializer.ReadInt32(buffer);
            OrgID = serializer.ReadInt32(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            Changed = serializer.ReadBool(buffer);
            JobID = serializer.ReadInt32(buffer);
            // Replaces any previous list so a reused Break does not keep old rows alongside the
            // deserialized ones.
            Jobs = new List<BreakDtl>();
            serializer.ReadList(buffer, Jobs);
        }

        /// <summary>
        /// One job row for a break, carrying both the break and job names alongside the IDs,
        /// serialized as five fields.
        /// </summary>
        public class BreakDtl : IServiceData
        {
            public int ID { get; set; }
            public string BreakName { get; set; }
            public int JobDtlID { get; set; }
            public string JobName { get; set; }
            /// <summary>
            /// Break also has a JobID; each is serialized separately, and nothing here keeps the
            /// two in step.
            /// </summary>
            public int JobID { get; set; }

            public BreakDtl()
            {
                ID = 0;
                BreakName = "";
                JobDtlID = 0;
                JobName = "";
                JobID = 0;
            }

            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(BreakName);
                serializer.WriteInt32(JobDtlID);
                serializer.WriteString(JobName);
                serializer.WriteInt32(JobID);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                BreakName = serializer.ReadString(buffer);
                JobDtlID = serializer.ReadInt32(buffer);
                JobName = serializer.ReadString(buffer);
                JobID = serializer.ReadInt32(buffer);
            }
        }
    }
}

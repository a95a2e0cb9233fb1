/*
 * Describes a group record with its detail rows, its steps and a station type, all moved through
 * IWSerializer by writing fields in a fixed order and reading them back in the same order.
 * KDSGroup holds two lists of KDSGroupDtl. One is the flat Dtls list; the other is a Steps list of
 * KDSStep objects, each wrapping a Step number and its own KDSGroupDtl list, so a detail can be
 * written once in each. Nested lists go through WriteList and ReadList, which call each element's
 * Serialize and Deserialize. Constructors give non-null strings, zero IDs, DateTime.MinValue and
 * empty lists.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class KDSGroup : IServiceData
    {
        public int ID { get; set; }
        public int OrgID { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// Dtls and Steps are written independently; nothing in this type keeps the Step numbers in
        /// Dtls and the KDSStep entries in agreement.
        /// </summary>
        public List<KDSGroupDtl> Dtls { get; set; }
        public bool AlwaysShow { get; set; }
        public bool ExpoShow { get; set; }
        public List<KDSStep> Steps { get; set; }

        public KDSGroup()
        {
            ID = 0;
            OrgID = 0;
            Name = "";
            Color = "";
            CreatedBy = 0;
            CreatedOn = DateTime.MinValue;
            ModifiedBy = 0;
            ModifiedOn = DateTime.MinValue;
            Dtls = new List<KDSGroupDtl>();
            AlwaysShow = false;
            Steps = new List<KDSStep>();
            // ExpoShow defaults to true, while AlwaysShow defaults to false.
            ExpoShow = true;
        }

        /// <summary>
        /// Writes Dtls before the two flags and Steps last. Deserialize depends on this exact
        /// order, so a new field must be added at the same point in both methods.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(OrgID);
            serializer.WriteString(Name);
            serializer.WriteString(Color);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteList(Dtls, dataVersion);
            serializer.WriteBool(AlwaysShow);
            serializer.WriteBool(ExpoShow);
            serializer.WriteList(Steps, dataVersion);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            OrgID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            Color = serializer.ReadString(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            // Each list is replaced with a new one before ReadList fills it, so earlier contents
            // are dropped.
            Dtls = new List<KDSGroupDtl>();
            serializer.ReadList(buffer, Dtls);
            AlwaysShow = serializer.ReadBool(buffer);
            ExpoShow = serializer.ReadBool(buffer);
            Steps = new List<KDSStep>();
            serializer.ReadList(buffer, Steps);
        }

        /// <summary>
        /// Detail row holding a Step number, a station ID and name, a destination name and ID, and
        /// audit IDs and dates.
        /// </summary>
        public class KDSGroupDtl : IServiceData
        {
            public int ID { get; set; }
            public int Step { get; set; }
            public int StationID { get; set; }
            public string Station { get; set; }

            public string Destination { get; set; }
            public int DestinationID { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }

            public KDSGroupDtl()
            {
                ID = 0;
                Step = 0;
                StationID = 0;
                Station = "";
                Destination = "";
                DestinationID = 0;
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(Step);
                serializer.WriteInt32(StationID);
                serializer.WriteString(Station);
                // The destination text is written before DestinationID, the reverse of the station
                // pair, which has ID first; Deserialize follows this same order.
                serializer.WriteString(Destination);
                serializer.WriteInt32(DestinationID);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Step = serializer.ReadInt32(buffer);
                StationID = serializer.ReadInt32(buffer);
                Station = serializer.ReadString(buffer);
                Destination = serializer.ReadString(buffer);
                DestinationID = serializer.ReadInt32(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
            }
        }

        /// <summary>
        /// Station record with a site ID, a name, ShowAll and GrpSeat flags, audit fields and a
        /// Changed flag, laid out in the order Serialize lists them.
        /// </summary>
        public class KDSStation : IServiceData
        {
            public int ID { get; set; }
            public int SiteID { get; set; }
            public string Name { get; set; }
            public bool ShowAll { get; set; }
            public bool GrpSeat { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public bool Changed { get; set; }

            public KDSStation()
            {
                ID = 0;
                SiteID = 0;
                Name = "";
                ShowAll = false;
                GrpSeat = false;
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
                Changed = false;
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(SiteID);
                serializer.WriteString(Name);
                serializer.WriteBool(ShowAll);
                serializer.WriteBool(GrpSeat);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteBool(Changed);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                SiteID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                ShowAll = serializer.ReadBool(buffer);
                GrpSeat = serializer.ReadBool(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                Changed = serializer.ReadBool(buffer);
            }
        }

        /// <summary>
        /// Groups KDSGroupDtl rows under one Step number; Deserialize replaces lSteps with a new
        /// list before reading its elements, so earlier entries are dropped.
        /// </summary>
        public class KDSStep : IServiceData
        {
            public int Step { get; set; }
            public List<KDSGroupDtl> lSteps { get; set; }

            public KDSStep()
            {
                Step = 0;
                lSteps = new List<KDSGroupDtl>();
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(Step);
                serializer.WriteList(lSteps, dataVersion);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                Step = serializer.ReadInt32(buffer);
                lSteps = new List<KDSGroupDtl>();
                serializer.ReadList(buffer, lSteps);
            }
        }
    }
}

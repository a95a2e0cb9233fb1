/*
 * Holds one major group record (sequence, id, name, report group, object number and hierarchy id)
 * and copies those six values to and from an IWSerializer in one fixed order.
 */
using Newtonsoft.Json;

namespace ValbeTia
{
    public class MicrosMajorGroup : IServiceData
    {
        public int OrgSeq { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public int ReportGroup { get; set; }
        public int ObjectNumber { get; set; }

        public int HierarchyId { get; set; }

        /// <summary>
        /// Starts every number at 0 and Name as an empty string, so a fresh instance writes no
        /// null.
        /// </summary>
        public MicrosMajorGroup()
        {
            OrgSeq = 0;
            Id = 0;
            Name = "";
            ReportGroup = 0;
            ObjectNumber = 0;
            HierarchyId = 0;
        }

        /// <summary>
        /// Writes the six fields in the order Deserialize reads them; dataVersion does not change
        /// the layout.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(OrgSeq);
            serializer.WriteInt32(Id);
            serializer.WriteString(Name);
            serializer.WriteInt32(ReportGroup);
            serializer.WriteInt32(ObjectNumber);
            serializer.WriteInt32(HierarchyId);
        }

        /// <summary>
        /// Must read in exactly the order Serialize wrote, since each call consumes the next value
        /// from buffer.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            OrgSeq = serializer.ReadInt32(buffer);
            Id = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            ReportGroup = serializer.ReadInt32(buffer);
            ObjectNumber = serializer.ReadInt32(buffer);
            HierarchyId = serializer.ReadInt32(buffer);
        }
    }
}

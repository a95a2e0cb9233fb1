/*
 * Holds one order-group record (Name, ID, SortOrder, OrgID, created and modified audit fields, and
 * a Changed flag) and moves it through an IWSerializer as an IServiceData. Serialize writes nine
 * values, and Deserialize reads them back in the same sequence from the buffer.
 */
using System;

namespace ValbeTia
{
    public class OrderGroup : IServiceData
    {
        public string Name { get; set; }
        public Int32 ID { get; set; }
        public Int32 SortOrder { get; set; }
        public Int32 OrgID { get; set; }
        public Int32 CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Int32 ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// This Changed has no JsonIgnore, so it appears in JSON output. It is also the last value
        /// in the binary layout.
        /// </summary>
        public bool Changed { get; set; }
        public OrderGroup()
        {
            Name = "";
            ID = 0;
            SortOrder = 0;
            OrgID = 0;
            CreatedBy = 0;
            CreatedOn = DateTime.MinValue;
            ModifiedBy = 0;
            ModifiedOn = DateTime.MinValue;
            Changed = false;
        } //End Constructor
        /// <summary>
        /// Name is written first, ahead of ID. Deserialize must therefore start with ReadString;
        /// starting with an Int32 read would misalign all nine values.
        /// </summary>
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteString(Name);
            serializer.WriteInt32(ID);
            serializer.WriteInt32(SortOrder);
            serializer.WriteInt32(OrgID);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteBool(Changed);
        } //End Serialize
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            Name = serializer.ReadString(buffer);
            ID = serializer.ReadInt32(buffer);
            SortOrder = serializer.ReadInt32(buffer);
            OrgID = serializer.ReadInt32(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            Changed = serializer.ReadBool(buffer);
        } //End Deserialize
    }//End OrderGroup class
}

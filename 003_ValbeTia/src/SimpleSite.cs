/*
 * Holds one site's organisation data and writes or reads it through an IWSerializer in a fixed
 * field order, so Deserialize restores what Serialize wrote.
 */
namespace ValbeTia
{
    using Newtonsoft.Json;

    public class SimpleSite : IServiceData
    {
        #region Public Properties
        public int ID { get; set; }
        public string Name { get; set; }
        public string OrgLevel { get; set; }
        public bool IsAssigned { get; set; }
        public bool IsInherited { get; set; }
        /// <summary>
        /// Computed on each read and never serialized; for example, IsAssigned false with
        /// IsInherited true gives true.
        /// </summary>
        public bool IsAssignedOrInherited { get { if (IsAssigned || IsInherited) return true; else return false; } }
        public bool IsSelected { get; set; }
        public int ParentID { get; set; }
        public int OrgID { get; set; }
        #endregion

        #region Methods

        #region Micro services
        public override string ToString()
        {
            // Returns Name unchanged, so it gives null while Name is unset.
            return Name;
        }
        #endregion
        #endregion

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            // Seven fields are written in this order, and Deserialize must read them in the same
            // order.
            serializer.WriteInt32(this.ID);

            serializer.WriteString(this.Name);

            serializer.WriteString(this.OrgLevel);
            serializer.WriteBool(this.IsAssigned);
            serializer.WriteBool(this.IsInherited);
            serializer.WriteBool(this.IsSelected);
            serializer.WriteInt32(this.ParentID);
            serializer.WriteInt32(this.OrgID);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            // Each read must match the write at the same position in Serialize, by position and by
            // type; one mismatch misreads every later field.
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);

            OrgLevel = serializer.ReadString(buffer);
            IsAssigned = serializer.ReadBool(buffer);
            IsInherited = serializer.ReadBool(buffer);
            IsSelected = serializer.ReadBool(buffer);
            ParentID = serializer.ReadInt32(buffer);
            OrgID = serializer.ReadInt32(buffer);
        }
    }
}

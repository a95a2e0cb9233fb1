using System;

namespace ValbeTia
{
    /// <summary>
    /// Unit of measure for an organisation, sent as a fixed-order binary record; adding a field
    /// means adding it at the same position in both Serialize and Deserialize.
    /// </summary>
    public class UnitsofMeasure : IServiceData
    {

        /// <summary>
        /// ID of the UOM.
        /// </summary>
        public int UOMID { get; set; }

        /// <summary>
        /// Name of the UOM.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// ID of the UOM Type.
        /// </summary>
        public int UOMTypeID { get; set; }

        /// <summary>
        /// Name of UOM Type.
        /// </summary>
        public string UOMType { get; set; }

        /// <summary>
        /// Multiplier against the base unit named in BaseUOMName. For example, a unit with Factor
        /// 12 and base unit EACH stands for 12 EACH. It starts at 0, so converting before it is set
        /// gives 0.
        /// </summary>
        public decimal Factor { get; set; }

        /// <summary>
        /// User ID of the person who does the record was last modified by.
        /// </summary>
        public int ModifiedBy { get; set; }

        /// <summary>
        /// Date/Time of when the UOM method was last modified.
        /// </summary>
        public DateTime ModifiedOn { get; set; }

        /// <summary>
        /// User ID of the person who created the UOM data.
        /// </summary>
        public int created_by { get; set; }

        /// <summary>
        /// Date/Time of when the UOM method was created.
        /// </summary>
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Date/Time of when the UOM method was deleted.
        /// </summary>
        public DateTime DeletedOn { get; set; }

        /// <summary>
        /// Boolean if the UOM is editable or not.
        /// </summary>
        public bool Editable { get; set; }

        /// <summary>
        /// The name of the base unit of measure.
        /// </summary>
        public string BaseUOMName { get; set; }

        /// <summary>
        /// The ID of the base unit of measure.
        /// </summary>
        public int BaseUOMID { get; set; }

        /// <summary>
        /// Marker for edited entries in the editing list; it is serialized along with the data.
        /// </summary>
        public bool Changed { get; set; }

        /// <summary>
        /// Position in the editing list; it is serialized along with the data.
        /// </summary>
        public int ListIndex { get; set; }
        public int OrgID { get; set; }
        public string Organization { get; set; }

        /// <summary>
        /// Strings start empty and dates start at DateTime.MinValue, so an unset record serializes
        /// without null strings and MinValue stands for "not set", including DeletedOn.
        /// </summary>
        public UnitsofMeasure()
        {
            UOMID = 0;
            Name = "";
            UOMTypeID = 0;
            UOMType = "";
            Factor = 0;
            ModifiedBy = 0;
            ModifiedOn = DateTime.MinValue;
            created_by = 0;
            CreatedOn = DateTime.MinValue;
            DeletedOn = DateTime.MinValue;
            Editable = false;
            BaseUOMName = "";
            BaseUOMID = 0;
            Changed = false;
            ListIndex = 0;
            OrgID = 0;
            Organization = "";
        }

        #region serialize
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(UOMID);
            serializer.WriteString(Name);
            serializer.WriteInt32(UOMTypeID);
            serializer.WriteString(UOMType);
            serializer.WriteDecimal(Factor);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(created_by);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteDateTime(DeletedOn);
            serializer.WriteBool(Editable);
            serializer.WriteString(BaseUOMName);
            serializer.WriteInt32(BaseUOMID);
            serializer.WriteBool(Changed);
            serializer.WriteInt32(ListIndex);
            serializer.WriteInt32(OrgID);
            serializer.WriteString(Organization);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            UOMID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            UOMTypeID = serializer.ReadInt32(buffer);
            UOMType = serializer.ReadString(buffer);
            Factor = serializer.ReadDecimal(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            created_by = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            DeletedOn = serializer.ReadDateTime(buffer);
            Editable = serializer.ReadBool(buffer);
            BaseUOMName = serializer.ReadString(buffer);
            BaseUOMID = serializer.ReadInt32(buffer);
            Changed = serializer.ReadBool(buffer);
            ListIndex = serializer.ReadInt32(buffer);
            OrgID = serializer.ReadInt32(buffer);
            Organization = serializer.ReadString(buffer);
        }
        #endregion

    }
}

/*
 * Binary-serializable count units of measure and their barcodes, built on the IServiceData write
 * and read pair. CountUOM extends UnitsofMeasure and writes its own four values first, then
 * seventeen inherited ones; CountUOMBarcode writes three. Each Deserialize must read the same
 * values, in the same order and with the same types that Serialize writes, because the buffer
 * carries no field names; reordering either side shifts every later read.
 */
using DaldaLia;
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class CountUOM : UnitsofMeasure, IServiceData
    {
        public Int32 InventoryItemId { get; set; }

        public Boolean IsAdded { get; set; }

        public Boolean IsDeleted { get; set; }

        public List<CountUOMBarcode>? Barcodes { get; set; }

        /// <summary>
        /// The constructor also resets the inherited UOMID and Name, and it starts Barcodes as an
        /// empty list, so Barcodes is non-null until something assigns null.
        /// </summary>
        public CountUOM()
        {

            InventoryItemId = 0;
            UOMID = 0;
            Name = "";
            IsAdded = false;
            IsDeleted = false;
            Barcodes = new List<CountUOMBarcode>();

        }

        /// <summary>
        /// Writes 21 values: the four CountUOM members, then the UnitsofMeasure members from UOMID
        /// through Organization.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(InventoryItemId);
            serializer.WriteBool(IsAdded);
            serializer.WriteBool(IsDeleted);
            // The barcode list sits between the flags and the inherited fields, so its encoded
            // length decides where UOMID begins on read.
            serializer.WriteList(Barcodes, dataVersion);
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

        public void Deserialize(IWSerializer serializer, Byte[] buffer, short dataVersion)
        {
            InventoryItemId = serializer.ReadInt32(buffer);
            IsAdded = serializer.ReadBool(buffer);
            IsDeleted = serializer.ReadBool(buffer);
            // A fresh list is handed to ReadList so that barcodes from an earlier read of this
            // object cannot remain.
            Barcodes = new List<CountUOMBarcode>();
            serializer.ReadList(buffer, Barcodes);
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

    }

    public class CountUOMBarcode : IServiceData
    {
        public Int32 Id { get; set; }

        public string? Barcode { get; set; }

        public Boolean IsDeleted { get; set; }

        /// <summary>
        /// IsDeleted is left at its default of false, and Barcode starts as an empty string rather
        /// than null.
        /// </summary>
        public CountUOMBarcode()
        {
            Id = 0;
            Barcode = "";
        }

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteString(Barcode);
            serializer.WriteBool(IsDeleted);
        }

        public void Deserialize(IWSerializer serializer, Byte[] buffer, short dataVersion)
        {
            Id = serializer.ReadInt32(buffer);
            Barcode = serializer.ReadString(buffer);
            IsDeleted = serializer.ReadBool(buffer);
        }

    }
}

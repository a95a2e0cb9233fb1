/*
 * Describes a template of items, sorted by one of SortOrderTypes and of one of TemplateTypes, and
 * moves it through an IWSerializer. Serialize writes the header fields, then Items, the Changed
 * flag and AllItems; Deserialize reads them back in exactly that order. Each TemplateItem does the
 * same for its own fields, with its UnitsofMeasure nested in the middle. Both constructors fill
 * every list, string and nested object, so a fresh instance can be serialized without null checks.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Template : IServiceData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int OptId { get; set; }
        public SortOrderTypes SortOrderType { get; set; }
        public int SiteId { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public TemplateTypes TemplateType { get; set; }
        public List<TemplateItem> Items { get; set; }
        public bool Changed { get; set; }

        /// <summary>
        /// A second item list kept beside Items and written after it, so the two are stored
        /// separately.
        /// </summary>
        public List<TemplateItem> AllItems { get; set; }

        /// <summary>
        /// Starts from Alphabetical sorting, minimum dates and empty lists; ModifiedBy is left at
        /// its default of 0.
        /// </summary>
        public Template()
        {
            Id = 0;
            Name = "";
            OptId = 0;
            SortOrderType = SortOrderTypes.Alphabetical;
            SiteId = 0;
            ModifiedOn = DateTime.MinValue;
            CreatedBy = 0;
            CreatedOn = DateTime.MinValue;
            TemplateType = 0;
            Items = new List<TemplateItem>();
            Changed = false;
            AllItems = new List<TemplateItem>();
        }

        /// <summary>
        /// Field order here is the wire format: Deserialize must read the same fields in the same
        /// order, and any field added, dropped or moved on one side only shifts every read after
        /// it.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteString(Name);
            serializer.WriteInt32(OptId);
            serializer.WriteEnum(typeof(SortOrderTypes), SortOrderType);
            serializer.WriteInt32(SiteId);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteEnum(typeof(TemplateTypes), TemplateType);
            serializer.WriteList(Items, dataVersion);
            serializer.WriteBool(Changed);
            serializer.WriteList(AllItems, dataVersion);
        }

        /// <summary>
        /// Mirrors Serialize step for step; no offset is passed with the buffer, so each read
        /// relies on the earlier reads having consumed exactly what Serialize wrote.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Id = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            OptId = serializer.ReadInt32(buffer);
            SortOrderType = (SortOrderTypes)serializer.ReadEnum(typeof(SortOrderTypes), buffer, dataVersion);
            SiteId = serializer.ReadInt32(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            TemplateType = (TemplateTypes)serializer.ReadEnum(typeof(TemplateTypes), buffer, dataVersion);
            // Replaces the list with a new empty one before ReadList fills it, so items from an
            // earlier state are not kept.
            Items = new List<TemplateItem>();
            serializer.ReadList(buffer, Items);
            Changed = serializer.ReadBool(buffer);
            AllItems = new List<TemplateItem>();
            serializer.ReadList(buffer, AllItems);
        }

        public class TemplateItem : IServiceData
        {
            public int ItemId { get; set; }
            public int SortOrder { get; set; }
            public string Name { get; set; }
            public string ProductCode { get; set; }
            public UnitsofMeasure UOM { get; set; }
            public int ItemGroupId { get; set; }
            public string ItemGroup { get; set; }
            public int StorageId { get; set; }
            public decimal AssignedNameUOM { get; set; }
            public decimal CountSortOrder { get; set; }

            /// <summary>
            /// Creates UOM here because Serialize and Deserialize call into it directly; a null UOM
            /// would throw NullReferenceException there.
            /// </summary>
            public TemplateItem()
            {
                ItemId = 0;
                SortOrder = 0;
                Name = "";
                ProductCode = "";
                UOM = new UnitsofMeasure();
                ItemGroupId = 0;
                ItemGroup = "";
                StorageId = 0;
                AssignedNameUOM = 0;
                CountSortOrder = 0;
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ItemId);
                serializer.WriteInt32(SortOrder);
                serializer.WriteString(Name);
                serializer.WriteString(ProductCode);
                UOM.Serialize(serializer, dataVersion);
                serializer.WriteInt32(ItemGroupId);
                serializer.WriteString(ItemGroup);
                serializer.WriteInt32(StorageId);
                serializer.WriteDecimal(AssignedNameUOM);
                serializer.WriteDecimal(CountSortOrder);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ItemId = serializer.ReadInt32(buffer);
                SortOrder = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                ProductCode = serializer.ReadString(buffer);
                // Reads into the existing UOM instance instead of creating one, in the same slot
                // where Serialize wrote it.
                UOM.Deserialize(serializer, buffer, dataVersion);
                ItemGroupId = serializer.ReadInt32(buffer);
                ItemGroup = serializer.ReadString(buffer);
                StorageId = serializer.ReadInt32(buffer);
                AssignedNameUOM = serializer.ReadDecimal(buffer);
                CountSortOrder = serializer.ReadDecimal(buffer);
            }
        }

        /// <summary>
        /// Numbered explicitly from 1; the Template constructor picks Alphabetical as the default.
        /// </summary>
        public enum SortOrderTypes
        {
            Alphabetical = 1,
            Groups_Alpha = 2,
            ProductCode = 3,
            Groups_ProdCode = 4,
            SpecificOrder = 5
        }

        /// <summary>
        /// Numbered explicitly from 1, giving two kinds of template.
        /// </summary>
        public enum TemplateTypes
        {
            Supplier = 1,
            CountSheet = 2
        }
    }
}

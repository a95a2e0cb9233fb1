/*
 * Recipe and its nested types carry data and implement IServiceData. Each has a Serialize method
 * that writes its fields to an IWSerializer and a Deserialize method that reads them back from a
 * byte buffer in exactly the same order. A Recipe writes its own fields, then its Ingredients
 * list, then passes the same serializer to its RUOMConversion, so the conversion's fields sit
 * inline in the Recipe's stream. Constructors give every string an empty value, every date
 * DateTime.MinValue and every list or nested object a fresh instance, so a new object holds no
 * null string, list or nested object. RecipeCategory and Usage are nested here but are not part of
 * a Recipe's stream.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    /// <summary>
    /// Serialize and Deserialize together fix the stream layout. Adding, removing or moving a
    /// property means changing both methods at the same point; otherwise every later field is read
    /// from the wrong position.
    /// </summary>
    public class Recipe : IServiceData
    {
        public int ID { get; set; }
        public int CategoryID { get; set; }
        public string Category { get; set; }
        public int ReportingUOMID { get; set; }
        public string ReportingUOM { get; set; }
        public string Name { get; set; }
        public string PrepProcedure { get; set; }
        public string ServingInst { get; set; }
        public string ShelfLife { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ModifiedName { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string CreatedName { get; set; }
        public int BaseUOMTypeID { get; set; }
        public string BaseUOMTypeName { get; set; }
        public string CCP { get; set; }
        public string ServicePiece { get; set; }
        public string ServiceTime { get; set; }
        public string QualityID { get; set; }
        public string ReceiveStore { get; set; }
        public string Hold { get; set; }

        /// <summary>
        /// Deserialize replaces this with a new list. Entries present before the call are
        /// discarded, not merged.
        /// </summary>
        public List<Ingredient> Ingredients { get; set; }

        /// <summary>
        /// The constructor creates this object, and Deserialize fills it in place instead of
        /// replacing it. Assigning null here makes both Serialize and Deserialize throw a
        /// NullReferenceException when they reach it.
        /// </summary>
        public RUOMConversion UOMConversion { get; set; }

        public bool ContainsDetails { get; set; }
        public DateTime DeletedOn { get; set; }
        public int OrgID { get; set; }
        public string Organization { get; set; }
        public int InventoryId { get; set; }

        /// <summary>
        /// Every text field starts as an empty string, every number as 0, every date as
        /// DateTime.MinValue and ContainsDetails as false. Ingredients and UOMConversion get fresh
        /// instances, which both serialization methods use without a null check.
        /// </summary>
        public Recipe()
        {
            ID = 0;
            CategoryID = 0;
            Category = "";
            ReportingUOMID = 0;
            ReportingUOM = "";
            Name = "";
            PrepProcedure = "";
            ServingInst = "";
            ShelfLife = "";
            ModifiedBy = 0;
            ModifiedOn = DateTime.MinValue;
            ModifiedName = "";
            CreatedBy = 0;
            CreatedOn = DateTime.MinValue;
            CreatedName = "";
            BaseUOMTypeID = 0;
            BaseUOMTypeName = "";
            CCP = "";
            ServicePiece = "";
            ServiceTime = "";
            QualityID = "";
            ReceiveStore = "";
            Hold = "";
            Ingredients = new List<Ingredient>();
            UOMConversion = new RUOMConversion();
            ContainsDetails = false;
            DeletedOn = DateTime.MinValue;
            OrgID = 0;
            Organization = "";
            InventoryId = 0;
        }

        /// <summary>
        /// Writes the properties in declaration order, one call per field. Ingredients is written
        /// as a list with the dataVersion this call received. UOMConversion is written at its
        /// declared position through its own Serialize.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(CategoryID);
            serializer.WriteString(Category);
            serializer.WriteInt32(ReportingUOMID);
            serializer.WriteString(ReportingUOM);
            serializer.WriteString(Name);
            serializer.WriteString(PrepProcedure);
            serializer.WriteString(ServingInst);
            serializer.WriteString(ShelfLife);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteString(ModifiedName);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteString(CreatedName);
            serializer.WriteInt32(BaseUOMTypeID);
            serializer.WriteString(BaseUOMTypeName);
            serializer.WriteString(CCP);
            serializer.WriteString(ServicePiece);
            serializer.WriteString(ServiceTime);
            serializer.WriteString(QualityID);
            serializer.WriteString(ReceiveStore);
            serializer.WriteString(Hold);
            serializer.WriteList(Ingredients, dataVersion);
            // This call writes exactly the conversion's ten fields, with nothing marking where
            // they begin. They follow the Ingredients list directly, and Deserialize must read
            // them at the same point.
            UOMConversion.Serialize(serializer, dataVersion);
            serializer.WriteBool(ContainsDetails);
            serializer.WriteDateTime(DeletedOn);
            serializer.WriteInt32(OrgID);
            serializer.WriteString(Organization);
            serializer.WriteInt32(InventoryId);
        }

        /// <summary>
        /// Reads the fields back in the order Serialize wrote them. The read calls pass no offset,
        /// so consecutive reads rely on the serializer moving forward through buffer. A missing or
        /// extra read shifts every field that follows.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            CategoryID = serializer.ReadInt32(buffer);
            Category = serializer.ReadString(buffer);
            ReportingUOMID = serializer.ReadInt32(buffer);
            ReportingUOM = serializer.ReadString(buffer);
            Name = serializer.ReadString(buffer);
            PrepProcedure = serializer.ReadString(buffer);
            ServingInst = serializer.ReadString(buffer);
            ShelfLife = serializer.ReadString(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ModifiedName = serializer.ReadString(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedName = serializer.ReadString(buffer);
            BaseUOMTypeID = serializer.ReadInt32(buffer);
            BaseUOMTypeName = serializer.ReadString(buffer);
            CCP = serializer.ReadString(buffer);
            ServicePiece = serializer.ReadString(buffer);
            ServiceTime = serializer.ReadString(buffer);
            QualityID = serializer.ReadString(buffer);
            ReceiveStore = serializer.ReadString(buffer);
            Hold = serializer.ReadString(buffer);
            // A fresh list is created before ReadList fills it. A Recipe object reused for several
            // reads therefore does not build up ingredients from earlier buffers.
            Ingredients = new List<Ingredient>();
            serializer.ReadList(buffer, Ingredients);
            // Fills the existing conversion object rather than creating one, so it depends on
            // UOMConversion not being null at this point.
            UOMConversion.Deserialize(serializer, buffer, dataVersion);
            ContainsDetails = serializer.ReadBool(buffer);
            DeletedOn = serializer.ReadDateTime(buffer);
            OrgID = serializer.ReadInt32(buffer);
            Organization = serializer.ReadString(buffer);
            InventoryId = serializer.ReadInt32(buffer);
        }

        /// <summary>
        /// A category record serialized on its own. Its Changed and Editable flags are written and
        /// read along with the data, so they survive a round trip.
        /// </summary>
        public class RecipeCategory : IServiceData
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int OrgID { get; set; }
            public string Organization { get; set; }
            public bool Changed { get; set; }
            /// <summary>
            /// Editable is the one flag whose default is true; Changed starts false.
            /// </summary>
            public bool Editable { get; set; }
            public RecipeCategory()
            {
                ID = 0;
                Name = "";
                CreatedOn = DateTime.MinValue;
                CreatedBy = 0;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
                OrgID = 0;
                Organization = "";
                Changed = false;
                Editable = true;
            }

            /// <summary>
            /// Writes the ten properties in declaration order. The Deserialize below reads them in
            /// the same order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteInt32(OrgID);
                serializer.WriteString(Organization);
                serializer.WriteBool(Changed);
                serializer.WriteBool(Editable);
            }

            /// <summary>
            /// Mirrors Serialize field by field. Both bool flags come last, Changed before
            /// Editable.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                OrgID = serializer.ReadInt32(buffer);
                Organization = serializer.ReadString(buffer);
                Changed = serializer.ReadBool(buffer);
                Editable = serializer.ReadBool(buffer);
            }
        }

        /// <summary>
        /// One element of a Recipe's Ingredients list. It is written and read as a list item while
        /// the Recipe is being serialized, between Hold and the conversion fields.
        /// </summary>
        public class Ingredient : IServiceData
        {
            public int RecipeDtlSeq { get; set; }
            public int ItemSeq { get; set; }
            public string ItemType { get; set; }
            public string Item { get; set; }
            public int UOMSeq { get; set; }
            public string UOM { get; set; }
            public decimal QTY { get; set; }
            public int line_number { get; set; }
            public string BUOMType { get; set; }
            public int BUOMTypeSeq { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public string CreatedName { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public string ModifiedName { get; set; }
            public Ingredient()
            {
                RecipeDtlSeq = 0;
                ItemSeq = 0;
                ItemType = "";
                Item = "";
                UOMSeq = 0;
                UOM = "";
                QTY = 0;
                line_number = 0;
                BUOMType = "";
                BUOMTypeSeq = 0;
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
                CreatedName = "";
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
                ModifiedName = "";

            } 

            /// <summary>
            /// Writes the sixteen properties in declaration order. QTY is the only decimal, so a
            /// change to its type has to be matched in both methods.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(RecipeDtlSeq);
                serializer.WriteInt32(ItemSeq);
                serializer.WriteString(ItemType);
                serializer.WriteString(Item);
                serializer.WriteInt32(UOMSeq);
                serializer.WriteString(UOM);
                serializer.WriteDecimal(QTY);
                serializer.WriteInt32(line_number);
                serializer.WriteString(BUOMType);
                serializer.WriteInt32(BUOMTypeSeq);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteString(CreatedName);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteString(ModifiedName);
            }

            /// <summary>
            /// Reads the same sixteen fields in the same order as Serialize.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                RecipeDtlSeq = serializer.ReadInt32(buffer);
                ItemSeq = serializer.ReadInt32(buffer);
                ItemType = serializer.ReadString(buffer);
                Item = serializer.ReadString(buffer);
                UOMSeq = serializer.ReadInt32(buffer);
                UOM = serializer.ReadString(buffer);
                QTY = serializer.ReadDecimal(buffer);
                line_number = serializer.ReadInt32(buffer);
                BUOMType = serializer.ReadString(buffer);
                BUOMTypeSeq = serializer.ReadInt32(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                CreatedName = serializer.ReadString(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                ModifiedName = serializer.ReadString(buffer);
            }
        }
       
        /// <summary>
        /// A named quantity with a unit name, tagged with a UsageTypes value. The enum goes through
        /// WriteEnum and ReadEnum with its type, while the other fields use the plain typed calls.
        /// </summary>
        public class Usage : IServiceData
    {
        /// <summary>
        /// The values start at 1, so the enum's default value 0 matches no member. The constructor
        /// sets MenuItem, so a new Usage starts at 1, not 0.
        /// </summary>
        public enum UsageTypes
        {
            MenuItem = 1,
            Recipe = 2,
        }

            public int Id { get; set; }
            public string Name { get; set; }
            public decimal Qty { get; set; }
            public string UOMName { get; set; }
            public UsageTypes UsageType { get; set; }

            public Usage()
            {
                Id = 0;
                Name = string.Empty;
                Qty = 0;
                UOMName = string.Empty;
                UsageType = UsageTypes.MenuItem;
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(Id);
                serializer.WriteString(Name);
                serializer.WriteDecimal(Qty);
                serializer.WriteString(UOMName);
                serializer.WriteEnum(typeof(UsageTypes), UsageType);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                Id = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                Qty = serializer.ReadDecimal(buffer);
                UOMName = serializer.ReadString(buffer);
                // ReadEnum also receives dataVersion, and its result is cast to UsageTypes. A cast
                // to an enum does not reject numbers outside 1 and 2.
                UsageType = (UsageTypes)serializer.ReadEnum(typeof(UsageTypes), buffer, dataVersion);
            }
        }

        /// <summary>
        /// Holds two conversions, each made of a from Seq and QTY pair and a to Seq and QTY pair,
        /// plus two dates. A Recipe writes these fields inline in its own stream.
        /// </summary>
        public class RUOMConversion : IServiceData
        {
            public int Conv1FromUOMSeq { get; set; }
            public decimal Conv1FromUOMQTY { get; set; }
            public int Conv1ToUOMSeq { get; set; }
            public decimal Conv1ToUOMQTY { get; set; }
            public int Conv2FromUOMSeq { get; set; }
            public decimal Conv2FromUOMQTY { get; set; }
            public int Conv2ToUOMSeq { get; set; }
            public decimal Conv2ToUOMQTY { get; set; }
            public DateTime modifiedOn { get; set; }
            public DateTime createdOn { get; set; }

            /// <summary>
            /// Every pair starts at zero and both dates at DateTime.MinValue.
            /// </summary>
            public RUOMConversion()
            {
                Conv1FromUOMSeq = 0;
                Conv1FromUOMQTY = 0;
                Conv1ToUOMSeq = 0;
                Conv1ToUOMQTY = 0;
                Conv2FromUOMSeq = 0;
                Conv2FromUOMQTY = 0;
                Conv2ToUOMSeq = 0;
                Conv2ToUOMQTY = 0;
                modifiedOn = DateTime.MinValue;
                createdOn = DateTime.MinValue;
            }

            /// <summary>
            /// Writes conversion 1 (from Seq, from QTY, to Seq, to QTY), then conversion 2 in the
            /// same pattern, then modifiedOn before createdOn.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(Conv1FromUOMSeq);
                serializer.WriteDecimal(Conv1FromUOMQTY);
                serializer.WriteInt32(Conv1ToUOMSeq);
                serializer.WriteDecimal(Conv1ToUOMQTY);
                serializer.WriteInt32(Conv2FromUOMSeq);
                serializer.WriteDecimal(Conv2FromUOMQTY);
                serializer.WriteInt32(Conv2ToUOMSeq);
                serializer.WriteDecimal(Conv2ToUOMQTY);
                serializer.WriteDateTime(modifiedOn);
                serializer.WriteDateTime(createdOn);
            }

            /// <summary>
            /// Reads in exactly the order Serialize writes, ending with the two dates.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                Conv1FromUOMSeq = serializer.ReadInt32(buffer);
                Conv1FromUOMQTY = serializer.ReadDecimal(buffer);
                Conv1ToUOMSeq = serializer.ReadInt32(buffer);
                Conv1ToUOMQTY = serializer.ReadDecimal(buffer);
                Conv2FromUOMSeq = serializer.ReadInt32(buffer);
                Conv2FromUOMQTY = serializer.ReadDecimal(buffer);
                Conv2ToUOMSeq = serializer.ReadInt32(buffer);
                Conv2ToUOMQTY = serializer.ReadDecimal(buffer);
                modifiedOn = serializer.ReadDateTime(buffer);
                createdOn = serializer.ReadDateTime(buffer);
            }
        }
    }
}

/*
 * Represents an inventory item with its name, SKU, unit, hierarchy and GL account references,
 * audit stamps, thaw details and organization, along with its count units, unit conversion,
 * supplier items, recipes and assignments, and packs it into a binary buffer through IServiceData.
 * Each current collection has an Original counterpart and a Changed flag, and both travel in the
 * buffer, so a reader receives the current and original states together. The nested types follow
 * the same Serialize and Deserialize pattern. Every Deserialize must mirror its Serialize exactly
 * in order and type, because the buffer has no field names.
 */
using DaldaLia;
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class InventoryItem : IServiceData
    {
        /// <summary>
        /// Id, Name and SKU are the first three values written, ahead of every unit, hierarchy and
        /// GL reference.
        /// </summary>
        public Int32 Id { get; set; }
        public string? Name { get; set; }
        public string? SKU { get; set; }
        public Int32 BaseUOMTypeId { get; set; }
        public Int32 ReportingUOMId { get; set; }
        public Int32 HierarchyGroupId { get; set; }
        /// <summary>
        /// CreatedOn, ModifiedOn and DeletedOn start at DateTime.MinValue in the default
        /// constructor, so MinValue is how an unset date appears in the buffer.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public Int32 CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public Int32 ModifiedBy { get; set; }
        public DateTime DeletedOn { get; set; }
        public Int32 AssetGLAccountID { get; set; }
        public Int32 ExpenseGLAccountID { get; set; }
        public Boolean ContainsDetails { get; set; }
        public Int32 PrepPullGrp { get; set; }
        public Boolean ThawItem { get; set; }
        public string? ThawTime { get; set; }
        public string? ThawDescription { get; set; }
        public string? BaseUOMType { get; set; }
        public string? ReportingUOM { get; set; }
        public string? HierarchyGroup { get; set; }
        public string? AssetGLAccount { get; set; }
        public string? ExpenseGLAccount { get; set; }
        public Boolean ChangedAssignment { get; set; }
        public Boolean Changed { get; set; }
        /// <summary>
        /// The Original members pair with the Changed flags: OriginalAssignments with
        /// ChangedAssignment, OriginalUOMConversion with ChangedUOMConv, and likewise for count
        /// units, supplier items and recipes. This class only stores and transports them and never
        /// compares them.
        /// </summary>
        public List<Assignment>? OriginalAssignments { get; set; }
        public Boolean ChangedUOMConv { get; set; }
        /// <summary>
        /// OriginalUOMConversion and UOMConversion are single objects, not lists, and each is
        /// written inline as its ten values.
        /// </summary>
        public IUOMConversion? OriginalUOMConversion { get; set; }
        public Boolean ChangedInvUOM { get; set; }
        
        public Boolean ChangedSupplierItems { get; set; }
        public Boolean ChangedRecipes { get; set; }
        public List<SupplierItem>? OriginalSupplierItems { get; set; }
        public List<CountUOM>? OriginalInvCountUOMs { get; set; }
        public List<IRecipe>? OriginalRecipes { get; set; }
        /// <summary>
        /// Apart from being set in the constructor and carried through the buffer,
        /// AssignmentUpdating is not used by any code here.
        /// </summary>
        public Boolean AssignmentUpdating { get; set; }
        public Int32 OrgID { get; set; }
        public string? Organization { get; set; }

        public Int32 RecipeId { get; set; }
        /// <summary>
        /// RecipeId and ItemType are Int32 codes stored with the item, and no code in this class
        /// interprets them.
        /// </summary>
        public Int32 ItemType { get; set; }

        public List<CountUOM>? InvCountUOMS { get; set; }
        public IUOMConversion? UOMConversion { get; set; }

        public List<SupplierItem>? SupplierItems { get; set; }
        public List<IRecipe>? Recipes { get; set; }

        public List<Assignment>? Assignments { get; set; }

        /// <summary>
        /// IUOMConversion holds two conversion steps. Each step has a from-unit sequence and
        /// quantity and a to-unit sequence and quantity, stored as public fields rather than
        /// properties, and all ten fields are written in declaration order.
        /// </summary>
        public class IUOMConversion : IServiceData
        {
            public Int32 Conv1FromUOMSeq;
            public decimal Conv1FromUOMQTY;
            public Int32 Conv1ToUOMSeq;
            public decimal Conv1ToUOMQTY;
            public Int32 Conv2FromUOMSeq;
            public decimal Conv2FromUOMQTY;
            public Int32 Conv2ToUOMSeq;
            public decimal Conv2ToUOMQTY;
            public DateTime modifiedOn;
            public DateTime createdOn;

            /// <summary>
            /// Zero sequences and quantities plus MinValue dates make up the empty state, and no
            /// conversion is computed from them here.
            /// </summary>
            public IUOMConversion()
            {
                Conv1FromUOMSeq = 0;
                Conv1FromUOMQTY = 0.0m;
                Conv1ToUOMSeq = 0;
                Conv1ToUOMQTY = 0.0m;
                Conv2FromUOMSeq = 0;
                Conv2FromUOMQTY = 0.0m;
                Conv2ToUOMSeq = 0;
                Conv2ToUOMQTY = 0.0m;
                modifiedOn = DateTime.MinValue;
                createdOn = DateTime.MinValue;
            }

            /// <summary>
            /// Writes the first step's four values, then the second step's four, then modifiedOn
            /// and createdOn.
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
            /// Fields are overwritten in place, so the same instance is reused rather than replaced
            /// on each read.
            /// </summary>
            public void Deserialize(IWSerializer serializer, Byte[] buffer, short dataVersion)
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

        /// <summary>
        /// IRecipe is one recipe line: a recipe sequence, a name, a decimal quantity, a unit
        /// sequence and name, and a category, serialized as six values.
        /// </summary>
        public class IRecipe : IServiceData
        {
            public Int32 RecipeSeq { get; set; }
            public string? Name { get; set; }
            public decimal QTY { get; set; }
            public Int32 UOMSeq { get; set; }
            public string? UOMName { get; set; }
            public string? Category { get; set; }

            public IRecipe()
            {
                RecipeSeq = 0;
                Name = "";
                QTY = 0;
                UOMSeq = 0;
                UOMName = "";
                Category = "";
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(RecipeSeq);
                serializer.WriteString(Name);
                serializer.WriteDecimal(QTY);
                serializer.WriteInt32(UOMSeq);
                serializer.WriteString(UOMName);
                serializer.WriteString(Category);
            }

            public void Deserialize(IWSerializer serializer, Byte[] buffer, short dataVersion)
            {
                RecipeSeq = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                QTY = serializer.ReadDecimal(buffer);
                UOMSeq = serializer.ReadInt32(buffer);
                UOMName = serializer.ReadString(buffer);
                Category = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// CostAdjustmentItem pairs a current and a new decimal cost for one item sequence and unit
        /// of measure; the UOM is serialized inline between Name and CurrentCost rather than as a
        /// list.
        /// </summary>
        public class CostAdjustmentItem : IServiceData
        {
            public Int32 Seq { get; set; }
            public string? Name { get; set; }
            public UnitsofMeasure? UOM { get; set; }
            public decimal CurrentCost { get; set; }
            public decimal NewCost { get; set; }

            public CostAdjustmentItem()
            {
                Seq = 0;
                Name = "";
                // UOM must be non-null before Serialize or Deserialize, because both call into the
                // existing instance, and the constructor ensures this for new objects.
                UOM = new UnitsofMeasure();
                CurrentCost = 0;
                NewCost = 0;
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(Seq);
                serializer.WriteString(Name);
                UOM.Serialize(serializer, dataVersion);
                serializer.WriteDecimal(CurrentCost);
                serializer.WriteDecimal(NewCost);
            }

            public void Deserialize(IWSerializer serializer, Byte[] buffer, short dataVersion)
            {
                Seq = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                // The unit of measure reads its own values from the shared buffer, so CurrentCost
                // is read only after all of them have been consumed.
                UOM.Deserialize(serializer, buffer, dataVersion);
                CurrentCost = serializer.ReadDecimal(buffer);
                NewCost = serializer.ReadDecimal(buffer);
            }
        }

        /// <summary>
        /// PrepPullGroups is a sequence and name pair, serialized as an Int32 and a string.
        /// </summary>
        public class PrepPullGroups : IServiceData
        {
            public Int32 PrepGrpSeq { get; set; }
            public string? Name { get; set; }

            public PrepPullGroups()
            {
                PrepGrpSeq = 0;
                Name = "";
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(PrepGrpSeq);
                serializer.WriteString(Name);
            }

            public void Deserialize(IWSerializer serializer, Byte[] buffer, short dataVersion)
            {
                PrepGrpSeq = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// The default constructor gives every list and both conversion objects a fresh instance,
        /// so Serialize can run and Deserialize can fill the two conversion objects in place
        /// without null checks.
        /// </summary>
        public InventoryItem()
        {
            Id = 0;
            Name = "";
            SKU = "";
            BaseUOMTypeId = 0;
            ReportingUOMId = 0;
            HierarchyGroupId = 0;
            CreatedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedOn = DateTime.MinValue;
            ModifiedBy = 0;
            DeletedOn = DateTime.MinValue;
            AssetGLAccountID = 0;
            ExpenseGLAccountID = 0;
            ContainsDetails = false;
            PrepPullGrp = 0;
            ThawItem = false;
            ThawTime = "";
            ThawDescription = "";
            BaseUOMType = "";
            ReportingUOM = "";
            HierarchyGroup = "";
            AssetGLAccount = "";
            ExpenseGLAccount = "";
            ChangedAssignment = false;
            Changed = false;
            OriginalAssignments = new List<Assignment>();
            ChangedUOMConv = false;
            OriginalUOMConversion = new IUOMConversion();
            ChangedInvUOM = false;
            
            ChangedSupplierItems = false;
            ChangedRecipes = false;
            OriginalSupplierItems = new List<SupplierItem>();
            OriginalInvCountUOMs = new List<CountUOM>();
            OriginalRecipes = new List<IRecipe>();
            AssignmentUpdating = false;
            OrgID = 0;
            Organization = "";

            InvCountUOMS = new List<CountUOM>();
            UOMConversion = new IUOMConversion();
            SupplierItems = new List<SupplierItem>();
            Recipes = new List<IRecipe>();

            Assignments = new List<Assignment>();

            RecipeId = 0;
            ItemType = 0;
            
        }

        /// <summary>
        /// This overload sets nothing, so every list, both conversion objects and all strings stay
        /// null, and such an instance cannot go through Serialize or Deserialize until the
        /// conversion objects are assigned.
        /// </summary>
        public InventoryItem(int ItemSeq)
        {
        }

        /// <summary>
        /// Writes the scalar fields first, then the flags interleaved with the Original lists and
        /// conversion, then the organization, RecipeId and ItemType, and finally the current count
        /// units, conversion, supplier items, recipes and assignments. A new field must be added at
        /// the same position on both sides.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteString(Name);
            serializer.WriteString(SKU);
            serializer.WriteInt32(BaseUOMTypeId);
            serializer.WriteInt32(ReportingUOMId);
            serializer.WriteInt32(HierarchyGroupId);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(DeletedOn);
            serializer.WriteInt32(AssetGLAccountID);
            serializer.WriteInt32(ExpenseGLAccountID);
            serializer.WriteBool(ContainsDetails);
            serializer.WriteInt32(PrepPullGrp);
            serializer.WriteBool(ThawItem);
            serializer.WriteString(ThawTime);
            serializer.WriteString(ThawDescription);
            serializer.WriteString(BaseUOMType);
            serializer.WriteString(ReportingUOM);
            serializer.WriteString(HierarchyGroup);
            serializer.WriteString(AssetGLAccount);
            serializer.WriteString(ExpenseGLAccount);
            serializer.WriteBool(ChangedAssignment);
            serializer.WriteBool(Changed);
            serializer.WriteList(OriginalAssignments, dataVersion);
            serializer.WriteBool(ChangedUOMConv);
            // The conversion writes its ten values inline, right after ChangedUOMConv, so
            // OriginalUOMConversion must not be null here.
            OriginalUOMConversion.Serialize(serializer, dataVersion);
            serializer.WriteBool(ChangedInvUOM);
            serializer.WriteBool(ChangedSupplierItems);
            serializer.WriteBool(ChangedRecipes);
            serializer.WriteList(OriginalSupplierItems, dataVersion);
            serializer.WriteList(OriginalInvCountUOMs, dataVersion);
            serializer.WriteList(OriginalRecipes, dataVersion);
            serializer.WriteBool(AssignmentUpdating);
            serializer.WriteInt32(OrgID);
            serializer.WriteString(Organization);

            serializer.WriteInt32(RecipeId);
            serializer.WriteInt32(ItemType);

            serializer.WriteList(InvCountUOMS, dataVersion);
            UOMConversion.Serialize(serializer, dataVersion);
            // Supplier items and recipes follow the conversion, and dataVersion is passed
            // unchanged to each WriteList and nested Serialize.
            serializer.WriteList(SupplierItems, dataVersion);
            serializer.WriteList(Recipes, dataVersion);

            serializer.WriteList(Assignments, dataVersion);
        }

        /// <summary>
        /// Mirrors Serialize value for value. A mismatch shifts every later read; for example,
        /// reading ThawTime as an Int32 would misplace ThawDescription and everything after it.
        /// </summary>
        public void Deserialize(IWSerializer serializer, Byte[] buffer, short dataVersion)
        {
            Id = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            SKU = serializer.ReadString(buffer);
            BaseUOMTypeId = serializer.ReadInt32(buffer);
            ReportingUOMId = serializer.ReadInt32(buffer);
            HierarchyGroupId = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            DeletedOn = serializer.ReadDateTime(buffer);
            AssetGLAccountID = serializer.ReadInt32(buffer);
            ExpenseGLAccountID = serializer.ReadInt32(buffer);
            ContainsDetails = serializer.ReadBool(buffer);
            PrepPullGrp = serializer.ReadInt32(buffer);
            ThawItem = serializer.ReadBool(buffer);
            ThawTime = serializer.ReadString(buffer);
            ThawDescription = serializer.ReadString(buffer);
            BaseUOMType = serializer.ReadString(buffer);
            ReportingUOM = serializer.ReadString(buffer);
            HierarchyGroup = serializer.ReadString(buffer);
            AssetGLAccount = serializer.ReadString(buffer);
            ExpenseGLAccount = serializer.ReadString(buffer);
            ChangedAssignment = serializer.ReadBool(buffer);
            Changed = serializer.ReadBool(buffer);
            // Each list is replaced by a fresh one before ReadList fills it, so entries from an
            // earlier state of this object cannot linger; the two conversion objects, by contrast,
            // are reused and overwritten.
            OriginalAssignments = new List<Assignment>();
            serializer.ReadList(buffer, OriginalAssignments);
            ChangedUOMConv = serializer.ReadBool(buffer);
            // Reading into the existing OriginalUOMConversion requires it to be non-null, which
            // holds after the default constructor.
            OriginalUOMConversion.Deserialize(serializer, buffer, dataVersion);
            ChangedInvUOM = serializer.ReadBool(buffer);
            ChangedSupplierItems = serializer.ReadBool(buffer);
            ChangedRecipes = serializer.ReadBool(buffer);
            OriginalSupplierItems = new List<SupplierItem>();
            serializer.ReadList(buffer, OriginalSupplierItems);
            OriginalInvCountUOMs = new List<CountUOM>();
            serializer.ReadList(buffer, OriginalInvCountUOMs);
            OriginalRecipes = new List<IRecipe>();
            serializer.ReadList(buffer, OriginalRecipes);
            AssignmentUpdating = serializer.ReadBool(buffer);
            OrgID = serializer.ReadInt32(buffer);
            Organization = serializer.ReadString(buffer);

            RecipeId = serializer.ReadInt32(buffer);
            ItemType = serializer.ReadInt32(buffer);

            InvCountUOMS = new List<CountUOM>();
            serializer.ReadList(buffer, InvCountUOMS);
            // The current conversion is read in place in the same way, after the count units list
            // and before the supplier items.
            UOMConversion.Deserialize(serializer, buffer, dataVersion);
            SupplierItems = new List<SupplierItem>();
            serializer.ReadList(buffer, SupplierItems);
            Recipes = new List<IRecipe>();
            serializer.ReadList(buffer, Recipes);

            Assignments = new List<Assignment>();
            // Assignments is the last value in the buffer, so anything appended after it in
            // Serialize must be read after this line.
            serializer.ReadList(buffer, Assignments);
        }
    }

    
}

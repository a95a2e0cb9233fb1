/*
 * Represents one node of an item hierarchy together with the database table, column and function
 * names needed to query it. Three shared static ItemHierarchyType maps hold those names for
 * inventory items, menu items and sites. An instance points at one of them through _type, chosen
 * by a System.Type or by a type name, and the TableName-style properties read through to that map.
 * Serialize writes the map, then the node fields, then the type name; Deserialize reads them in
 * the same order and finally swaps in the shared map when a type name is present.
 */
using System;

namespace ValbeTia
{
    //Generic Hierarchy item needed for vertical Product and Menu Item lookups around the system
    public class ItemHierarchy: IServiceData
    {
        /// <summary>
        /// Arguments follow the constructor's order: object type; hierarchy table with its seq,
        /// name and parent columns; definition table with its seq, hierarchy-seq and name columns;
        /// org and audit columns; and last the SQL expression for the expanded name.
        /// </summary>
        protected static readonly ItemHierarchyType InventoryItem = new ItemHierarchyType(
            "InventoryItem", "inventory_item_hierarchy", "hierarchy_seq", "name", "parent_seq",
            "inventory_item_def", "item_seq", "hierarchy_group_seq", "name", "org_seq", "created_on", "created_by", "modified_on", "modified_by",
            "dbo.InventoryItemHierarchy_GetExpandedName(hierarchy_seq)");

        /// <summary>
        /// Same order as above. Here the hierarchy key column and the definition table's link
        /// column share the name mi_hierarchy_seq.
        /// </summary>
        protected static readonly ItemHierarchyType MenuItem = new ItemHierarchyType(
            "MenuItem", "menu_item_hierarchy", "mi_hierarchy_seq", "name", "parent_seq",
            "menu_item_def", "mi_seq", "mi_hierarchy_seq", "mi_name", "org_seq", "created_on", "created_by", "modified_on", "modified_by",
            "dbo.MenuItemHierarchy_GetExpandedName(mi_hierarchy_seq)");

        /// <summary>
        /// These three instances are shared by every node that resolves to their type, so changing
        /// a property on one through a node's _type affects all such nodes.
        /// </summary>
        protected static readonly ItemHierarchyType Site = new ItemHierarchyType(
            "Site", "org_hierarchy", "org_hierarchy_seq", "name", "parent_seq",
            "site_def", "site_seq", "org_hierarchy_seq", "site", "org_seq", "created_on", "created_by", "modified_on", "modified_by",
             "dbo.OrgHierarchy_GetExpandedName(org_hierarchy_seq)");

        //Non Database fields used for abstraction
        public ItemHierarchyType _type { get; set; }

        #region Hierarchy table fields
        public int Seq { get; set; }
        public string Name { get; set; }
        public string ExpandedName { get; set; }
        public int ParentSeq { get; set; }
        public int OrgSeq { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        #endregion

        #region Custom properties mapped to ItemHierarchyType 
             /// <summary>
             /// Reading returns the map's objectType. Assigning resolves the name through
             /// getHierarchyType(string), so an unknown name throws and the current map stays
             /// unchanged.
             /// </summary>
             public String Type
             {
                  get { return _type.objectType; }
                  set { _type = getHierarchyType(value); }
             }
             /// <summary>
             /// These getters read straight through _type. They return empty strings on a node
             /// built with the parameterless constructor, and they throw NullReferenceException if
             /// _type has been set to null.
             /// </summary>
             public String TableName
             {
                  get { return _type.tableName; }
             }
             public String SeqField
             {
                  get { return _type.seqField; }
             }
             public String NameField
             {
                  get { return _type.nameField; }
             }
             public String ParentSeqField
             {
                  get { return _type.ParentSeqField; }
             }
             public String OrgSeqField
             {
                  get { return _type.OrgSeqField; }
             }
             public String CreatedOnField
             {
                  get { return _type.CreatedOnField; }
             }
             public String CreatedByField
             {
                  get { return _type.CreatedByField; }
             }
             public String ModifiedOnField
             {
                  get { return _type.ModifiedOnField; }
             }
             public String ModifiedByField
             {
                  get { return _type.ModifiedByField; }
             }
             public String ExpandedNameFunction
             {
                  get { return _type.ExpandedNameFunction; }
             }
        #endregion



        /// <summary>
        /// Builds a blank map, so Type reads as an empty string until assigned. Serialize then
        /// writes that empty Type, and Deserialize skips the lookup for it and keeps the blank map
        /// it read.
        /// </summary>
        public ItemHierarchy()
        {
            _type = new ItemHierarchyType();
            Seq = 0;
            Name = "";
            ExpandedName = "";
            ParentSeq = 0;
            OrgSeq = 0;
            CreatedBy = 0;
            CreatedOn = DateTime.MinValue;
            ModifiedBy = 0;
            ModifiedOn = DateTime.MinValue;
        }
        /// <summary>
        /// The typed and named constructors only pick the map. The node fields keep their CLR
        /// defaults, so Name and ExpandedName stay null rather than the empty strings the
        /// parameterless constructor sets.
        /// </summary>
        public ItemHierarchy(Type OType)
        {
            _type = getHierarchyType(OType);
        }
        public ItemHierarchy(String OTypeName)
        {
            _type = getHierarchyType(OTypeName);
        }

       

        /// <summary>
        /// Compares exact type identity, so a subclass of any of the three types is rejected. A
        /// null argument fails all three tests and throws NullReferenceException while the message
        /// is being built.
        /// </summary>
        private ItemHierarchyType getHierarchyType(Type type)
        {
            if(type == typeof(InventoryItem))
                return ItemHierarchy.InventoryItem;
            if (type == typeof(MenuItem))
                return ItemHierarchy.MenuItem;
            if (type == typeof(Site))
                return ItemHierarchy.Site;
            else
                throw new Exception("Type '" + type.ToString() + "' is not a defined assignment type.");
        }

        /// <summary>
        /// Matched on suffix, so a namespace-qualified name such as "ValbeTia.Site" also resolves.
        /// InventoryItem is tested before MenuItem; a null name throws NullReferenceException.
        /// </summary>
        private ItemHierarchyType getHierarchyType(string TypeName)
        {
            
            // Matching is case-sensitive, so "site" throws. Any name ending in Site, such as
            // "ParentSite", maps to the site hierarchy.
            if (TypeName.EndsWith("InventoryItem"))
                return ItemHierarchy.InventoryItem;
            if (TypeName.EndsWith("MenuItem"))
                return ItemHierarchy.MenuItem;
            if (TypeName.EndsWith("Site"))
                return ItemHierarchy.Site;
            else
                throw new Exception("Type '" + TypeName + "' is not a defined assignment type.");
        }


        #region Serialize
            /// <summary>
            /// The order here is a contract with Deserialize: the map's 15 strings, then nine node
            /// values, then the type name. Any reordering here must be mirrored there.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                _type.Serialize(serializer, dataVersion);
                serializer.WriteInt32(Seq);
                serializer.WriteString(Name);
                serializer.WriteString(ExpandedName);
                serializer.WriteInt32(ParentSeq);
                serializer.WriteInt32(OrgSeq);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                // Repeats the objectType already written inside the map; Deserialize uses this
                // copy to rebind the node to the shared static map.
                serializer.WriteString(Type);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                // A fresh map is created first so that reading never overwrites the properties of
                // a shared static map that _type may currently point to.
                _type = new ItemHierarchyType();
                _type.Deserialize(serializer, buffer, dataVersion);
                Seq = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                ExpandedName = serializer.ReadString(buffer);
                ParentSeq = serializer.ReadInt32(buffer);
                OrgSeq = serializer.ReadInt32(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                // A non-empty Type replaces the just-read map with the shared static instance for
                // that name.
                String typeName = serializer.ReadString(buffer);
                if (!String.IsNullOrEmpty(typeName))
                    Type = typeName;
            }
        #endregion

        #region ItemHierarchyType Class
            /// <summary>
            /// A plain holder of database names. Its Serialize and Deserialize use one fixed order,
            /// which differs from the constructor's parameter order: objDefNameField is second to
            /// last there but ninth in the constructor.
            /// </summary>
            public class ItemHierarchyType : IServiceData
            {
                 public String objectType { get; set; }
                 public String tableName { get; set; }
                 public String seqField { get; set; }
                 public String nameField { get; set; }
                 public String ParentSeqField { get; set; }
                 public String objDefTable { get; set; }
                 public String objDefSeqField { get; set; }
                 public String objDefHierSeqField { get; set; }
                 public String OrgSeqField { get; set; }
                 public String CreatedOnField { get; set; }
                 public String CreatedByField { get; set; }
                 public String ModifiedOnField { get; set; }
                 public String ModifiedByField { get; set; }
                 public String objDefNameField { get; set; }
                 public String ExpandedNameFunction { get; set; }

                 /// <summary>
                 /// Every name starts as an empty string, so a default map holds no nulls.
                 /// </summary>
                 public ItemHierarchyType()
                 {
                      objectType = "";
                      tableName = "";
                      seqField = "";
                      nameField = "";
                      ParentSeqField = "";
                      objDefTable = "";
                      objDefSeqField = "";
                      objDefHierSeqField = "";
                      objDefNameField = "";
                      OrgSeqField = "";
                      CreatedByField = "";
                      CreatedOnField = "";
                      ModifiedByField = "";
                      ModifiedOnField = "";
                      objDefNameField = "";
                      ExpandedNameFunction = "";
                 }

                 public ItemHierarchyType(String objectType, 
                     String tableName, String seqField, String nameField, String parentSeqField,
                     String objDefTable, String objDefSeqField, String objDefHierSeqField, String objDefNameField,
                     String orgSeqField, String createdOnField, String createdByField, String modifiedOnField, String modifiedByField,
                     String expandedNameFunction)
                 {
                      this.objectType = objectType;
                      this.tableName = tableName;
                      this.seqField = seqField;
                      this.nameField = nameField;
                      ParentSeqField = parentSeqField;

                      this.objDefTable = objDefTable;
                      this.objDefSeqField = objDefSeqField;
                      this.objDefHierSeqField = objDefHierSeqField;
                      this.objDefNameField = objDefNameField;

                      OrgSeqField = orgSeqField;
                      CreatedByField = createdByField;
                      CreatedOnField = createdOnField;
                      ModifiedByField = modifiedByField;
                      ModifiedOnField = modifiedOnField;
                      ExpandedNameFunction = expandedNameFunction;
                 }
                 
                 #region Serialize
                      /// <summary>
                      /// Each string is written at the position Deserialize reads it from, so
                      /// adding a name means adding it to both methods at the same place.
                      /// dataVersion is not consulted, so the layout does not vary by version.
                      /// </summary>
                      public void Serialize(IWSerializer serializer, short dataVersion)
                      {
                           serializer.WriteString(objectType);
                           serializer.WriteString(tableName);
                           serializer.WriteString(seqField);
                           serializer.WriteString(nameField);
                           serializer.WriteString(ParentSeqField);
                           serializer.WriteString(objDefTable);
                           serializer.WriteString(objDefSeqField);
                           serializer.WriteString(objDefHierSeqField);
                           serializer.WriteString(OrgSeqField);
                           serializer.WriteString(CreatedOnField);
                           serializer.WriteString(CreatedByField);
                           serializer.WriteString(ModifiedOnField);
                           serializer.WriteString(ModifiedByField);
                           serializer.WriteString(objDefNameField);
                           serializer.WriteString(ExpandedNameFunction);
                      }
                      public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                      {
                          objectType = serializer.ReadString(buffer);
                          tableName = serializer.ReadString(buffer);
                          seqField = serializer.ReadString(buffer);
                          nameField = serializer.ReadString(buffer);
                          ParentSeqField = serializer.ReadString(buffer);
                          objDefTable = serializer.ReadString(buffer);
                          objDefSeqField = serializer.ReadString(buffer);
                          objDefHierSeqField = serializer.ReadString(buffer);
                          OrgSeqField = serializer.ReadString(buffer);
                          CreatedOnField = serializer.ReadString(buffer);
                          CreatedByField = serializer.ReadString(buffer);
                          ModifiedOnField = serializer.ReadString(buffer);
                          ModifiedByField = serializer.ReadString(buffer);
                          objDefNameField = serializer.ReadString(buffer);
                          ExpandedNameFunction = serializer.ReadString(buffer);
                      }
                 #endregion
            }
        #endregion

    }
}

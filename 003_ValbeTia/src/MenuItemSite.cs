/*
 * Carries one menu item's settings for one site, together with a default value for each editable
 * setting, audit fields and status flags, and turns them into and out of a flat binary record
 * through an IWSerializer. The constructor gives every property a non-null starting value apart
 * from OnlineOrdering. IsMatch compares only the identity and the site-editable settings, so two
 * records can match while names, pricing, defaults or audit data differ. Serialize and Deserialize
 * walk the fields in the same fixed order, and that shared order is the whole record format.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;


namespace ValbeTia
{
    /// <summary>
    /// Both serialization methods come from IServiceData; several base properties use nullable
    /// types, while each Default counterpart below is non-nullable and is always written as a
    /// concrete value.
    /// </summary>
    public class MenuItemSite : IServiceData
    {
        /// <summary>
        /// SiteId and MenuItemId together identify the record: they are the first two values
        /// written and read, and the first two fields IsMatch requires to be equal.
        /// </summary>
        public int SiteId { get; set; }
        public int MenuItemId { get; set; }

        // -- Base Properties

        public string ItemName { get; set; }
        public string HierarchyName { get; set; }
        public string ReceiptName { get; set; }
        public string KitchenName { get; set; }
        public string ButtonName { get; set; }
        public string OnlineOrderingName { get; set; }
        /// <summary>
        /// Only the id is compared in IsMatch; OrderGroupName, like KDSGroupName, is carried along,
        /// but a differing name alone does not prevent a match.
        /// </summary>
        public int? OrderGroupId { get; set; }
        public string OrderGroupName { get; set; }
        public int? KDSGroupId { get; set; }
        public string KDSGroupName { get; set; }
        /// <summary>
        /// Compared with lifted ==, so null equals null but null never equals 0m; a record left at
        /// the constructor's 0m does not match one whose TareWeight is null.
        /// </summary>
        public decimal? TareWeight { get; set; }
        public int? PrepTime { get; set; }
        public int? HoldTime { get; set; }
        public bool? OnlineOrdering { get; set; }
        public string OODescription { get; set; }

        // -- Pricing

        public List<MenuItem.MIPrice> CurrentPricing { get; set; }

        // Modified

        public int ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedOn and CreatedOn start at DateTime.MinValue; they are serialized but never
        /// compared in IsMatch.
        /// </summary>
        public DateTime ModifiedOn { get; set; }

        // Created

        public int CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }

        // -- Other Properties

        public bool IsInherited { get; set; }
        /// <summary>
        /// The four flags are written and read, but they play no part in IsMatch.
        /// </summary>
        public bool IsAssigned { get; set; }
        public bool IsEditable { get; set; }
        public bool HasOverrides { get; set; }

        // -- Default Control Tracking

        // Receipt Name
        public string DefaultReceiptName { get; set; }

        // Kitchen Name
        public string DefaultKitchenName { get; set; }

        // Button Name
        public string DefaultButtonName { get; set; }

        // Online Ordering Name
        public string DefaultOnlineOrderingName { get; set; }

        // Order Group
        public int DefaultOrderGroupId { get; set; }
        /// <summary>
        /// DefaultOrderGroupId is a plain int, so unlike OrderGroupId it cannot be null and is
        /// serialized with WriteInt32 rather than WriteInt32Nullable.
        /// </summary>
        public string DefaultOrderGroupName { get; set; }

        // KDS Group
        public int DefaultKDSGroupId { get; set; }
        public string DefaultKDSGroupName { get; set; }

        // Tare Weight
        public decimal DefaultTareWeight { get; set; }

        // Prep Time
        public int DefaultPrepTime { get; set; }

        // Hold Time
        public int DefaultHoldTime { get; set; }

        // Online Ordering
        public bool DefaultOnlineOrdering { get; set; }

        // Online Ordering Description
        public string DefaultOODescription { get; set; }

        // If modifications were made, this is set to true when we save it
        public bool Changed { get; set; }

        /// <summary>
        /// Leaves every string empty rather than null, so WriteString receives no null on a fresh
        /// instance. Ints start at 0, dates at DateTime.MinValue and pricing as an empty list.
        /// OrderGroupId, KDSGroupId, PrepTime and HoldTime start at 0 rather than null.
        /// </summary>
        public MenuItemSite()
        {
            SiteId = 0;
            MenuItemId = 0;

            // -- Base Properties
            ItemName = "";
            HierarchyName = "";
            ReceiptName = "";
            KitchenName = "";
            ButtonName = "";
            OnlineOrderingName = "";
            OrderGroupId = 0;
            OrderGroupName = "";
            KDSGroupId = 0;
            KDSGroupName = "";
            // new decimal() yields 0m, so TareWeight starts as zero, not as null.
            decimal dnull = new decimal();
            TareWeight = dnull;
            PrepTime = 0;
            HoldTime = 0;
            // new bool?() is null, which makes OnlineOrdering the only nullable base property that
            // starts without a value.
            OnlineOrdering = new bool?();
            OODescription = "";

            // -- Pricing
            CurrentPricing = new List<MenuItem.MIPrice>();

            // Modified
            ModifiedById = 0;
            ModifiedBy = "";
            ModifiedOn = DateTime.MinValue;

            // Created
            CreatedById = 0;
            CreatedBy = "";
            CreatedOn = DateTime.MinValue;

            // -- Other Properties
            IsInherited = false;
            IsAssigned = false;
            IsEditable = false;
            HasOverrides = false;

            // -- Default Control Tracking

            // Receipt Name
            DefaultReceiptName = "";

            // Kitchen Name
            DefaultKitchenName = "";

            // Button Name
            DefaultButtonName = "";

            // Online Ordering Name
            DefaultOnlineOrderingName = "";

            // Order Group
            DefaultOrderGroupId = 0;
            DefaultOrderGroupName = "";

            // KDS Group
            DefaultKDSGroupId = 0;
            DefaultKDSGroupName = "";

            // Tare Weight
            DefaultTareWeight = 0;

            // Prep Time
            DefaultPrepTime = 0;

            // Hold Time
            DefaultHoldTime = 0;

            // Online Ordering
            DefaultOnlineOrdering = false;

            // Online Ordering Description
            DefaultOODescription = "";

            // We haven't changed anything yet
            Changed = false;
        }

        // This DOESN'T compare everything, it has a list of items to ignore
        public bool IsMatch(MenuItemSite compareTo)
        {
            // There are some properties we can ignore entirely
            if(
                SiteId == compareTo.SiteId &&
                MenuItemId == compareTo.MenuItemId &&
                ButtonName == compareTo.ButtonName &&
                KitchenName == compareTo.KitchenName &&
                ReceiptName == compareTo.ReceiptName &&
                OnlineOrderingName == compareTo.OnlineOrderingName &&
                OrderGroupId == compareTo.OrderGroupId &&
                KDSGroupId == compareTo.KDSGroupId &&
                TareWeight == compareTo.TareWeight &&
                PrepTime == compareTo.PrepTime &&
                HoldTime == compareTo.HoldTime &&
                OnlineOrdering == compareTo.OnlineOrdering &&
                OODescription == compareTo.OODescription
                )
            {
                // Reached only when all thirteen compared fields are equal. ItemName,
                // HierarchyName, both group names, CurrentPricing, the audit fields, the four
                // flags, every Default value and Changed are ignored, so "Fries" against "Large
                // Fries" as ItemName still returns true. compareTo must not be null, since its
                // members are read without a check.
                return true;
            }


            // Any single difference gives false. Strings use ordinal, case-sensitive ==, so a
            // ReceiptName of "Burger" against "burger" fails, and an OrderGroupId of 0 against
            // null fails too.
            return false;
        }

        // -- Serialization

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            // Identification
            serializer.WriteInt32(SiteId);
            // Every write here has a read at the same position in Deserialize. Adding, removing or
            // reordering a field in one method but not the other shifts every later value, and
            // buffers already written in the old order would be misread.
            serializer.WriteInt32(MenuItemId);

            // -- Base Properties

            serializer.WriteString(ItemName);
            serializer.WriteString(HierarchyName);
            serializer.WriteString(ReceiptName);
            serializer.WriteString(KitchenName);
            serializer.WriteString(ButtonName);
            serializer.WriteString(OnlineOrderingName);
            // The Nullable writers keep null distinct from 0, but only if Deserialize reads these
            // same positions with the matching Nullable readers.
            serializer.WriteInt32Nullable(OrderGroupId);
            serializer.WriteString(OrderGroupName);
            serializer.WriteInt32Nullable(KDSGroupId);
            serializer.WriteString(KDSGroupName);
            serializer.WriteDecimalNullable(TareWeight);
            serializer.WriteInt32Nullable(PrepTime);
            serializer.WriteInt32Nullable(HoldTime);
            serializer.WriteBoolNullable(OnlineOrdering);
            // OODescription is the last base property. The pricing list that follows is the only
            // write that receives dataVersion; every other field is written identically whatever
            // its value.
            serializer.WriteString(OODescription);

            // -- Pricing

            serializer.WriteList(CurrentPricing, dataVersion);

            // Modified
            serializer.WriteInt32(ModifiedById);
            serializer.WriteString(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);

            // Created
            serializer.WriteInt32(CreatedById);
            serializer.WriteString(CreatedBy);
            serializer.WriteDateTime(CreatedOn);

            // -- Other Properties
            serializer.WriteBool(IsInherited);
            serializer.WriteBool(IsAssigned);
            serializer.WriteBool(IsEditable);
            serializer.WriteBool(HasOverrides);

            // -- Default Control Tracking

            // Receipt Name
            serializer.WriteString(DefaultReceiptName);

            // Kitchen Name
            serializer.WriteString(DefaultKitchenName);

            // Button Name
            serializer.WriteString(DefaultButtonName);

            // Online Ordering Name
            serializer.WriteString(DefaultOnlineOrderingName);

            // Order Group
            serializer.WriteInt32(DefaultOrderGroupId);
            // Default values use the plain, non-nullable writers, so each always occupies its
            // slot, even when left at the constructor's 0, "" or false.
            serializer.WriteString(DefaultOrderGroupName);

            // KDS Group
            serializer.WriteInt32(DefaultKDSGroupId);
            serializer.WriteString(DefaultKDSGroupName);

            // Tare Weight
            serializer.WriteDecimal(DefaultTareWeight);

            // Prep Time
            serializer.WriteInt32(DefaultPrepTime);

            // Hold Time
            serializer.WriteInt32(DefaultHoldTime);

            // Online Ordering
            serializer.WriteBool(DefaultOnlineOrdering);

            // Online Ordering Description
            serializer.WriteString(DefaultOODescription);

            // Did we make any changes to this for sync or anything
            serializer.WriteBool(Changed);

        }

        /// <summary>
        /// No offset is passed with buffer, so the serializer itself must track the read position,
        /// and each call consumes the next value in the order Serialize wrote it. A buffer written
        /// in a different field order misassigns every later field.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            // Identification
            SiteId = serializer.ReadInt32(buffer);
            MenuItemId = serializer.ReadInt32(buffer);

            // -- Base Properties

            ItemName = serializer.ReadString(buffer);
            HierarchyName = serializer.ReadString(buffer);
            ReceiptName = serializer.ReadString(buffer);
            KitchenName = serializer.ReadString(buffer);
            ButtonName = serializer.ReadString(buffer);
            OnlineOrderingName = serializer.ReadString(buffer);
            // This read may yield null, replacing the 0 the constructor set, and IsMatch then
            // treats that value as different from 0.
            OrderGroupId = serializer.ReadInt32Nullable(buffer);
            OrderGroupName = serializer.ReadString(buffer);
            KDSGroupId = serializer.ReadInt32Nullable(buffer);
            KDSGroupName = serializer.ReadString(buffer);
            TareWeight = serializer.ReadDecimalNullable(buffer);
            PrepTime = serializer.ReadInt32Nullable(buffer);
            HoldTime = serializer.ReadInt32Nullable(buffer);
            OnlineOrdering = serializer.ReadBoolNullable(buffer);
            OODescription = serializer.ReadString(buffer);

            // -- Pricing
            CurrentPricing = new List<MenuItem.MIPrice>();
            // A fresh list is assigned first, so no pricing from an earlier state of this instance
            // can survive into the result.
            serializer.ReadList(buffer, CurrentPricing);
            
            // Modified
            ModifiedById = serializer.ReadInt32(buffer);
            ModifiedBy = serializer.ReadString(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);

            // Created
            CreatedById = serializer.ReadInt32(buffer);
            CreatedBy = serializer.ReadString(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);

            // -- Other Properties
            IsInherited = serializer.ReadBool(buffer);
            IsAssigned = serializer.ReadBool(buffer);
            IsEditable = serializer.ReadBool(buffer);
            HasOverrides = serializer.ReadBool(buffer);

            // -- Default Control Tracking

            // Receipt Name
            DefaultReceiptName = serializer.ReadString(buffer);

            // Kitchen Name
            DefaultKitchenName = serializer.ReadString(buffer);

            // Button Name
            DefaultButtonName = serializer.ReadString(buffer);

            // Online Ordering Name
            DefaultOnlineOrderingName = serializer.ReadString(buffer);

            // Order Group
            DefaultOrderGroupId = serializer.ReadInt32(buffer);
            // Default fields are read with the non-nullable readers, mirroring the plain writers
            // in Serialize.
            DefaultOrderGroupName = serializer.ReadString(buffer);

            // KDS Group
            DefaultKDSGroupId = serializer.ReadInt32(buffer);
            DefaultKDSGroupName = serializer.ReadString(buffer);
            
            // Tare Weight
            DefaultTareWeight = serializer.ReadDecimal(buffer);

            // Prep Time
            DefaultPrepTime = serializer.ReadInt32(buffer);

            // Hold Time
            DefaultHoldTime = serializer.ReadInt32(buffer);

            // Online Ordering
            DefaultOnlineOrdering = serializer.ReadBool(buffer);

            // Online Ordering Description
            DefaultOODescription = serializer.ReadString(buffer);

            // Did we make any changes to this for sync or anything
            Changed = serializer.ReadBool(buffer);
        }
    }
}

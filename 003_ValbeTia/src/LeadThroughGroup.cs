/*
 * Holds a group of selectable items and each item's settings, and converts both to and from a
 * positional binary form through an IWSerializer. LeadThroughGroup writes its scalar fields, then
 * its item list through WriteList, then its remaining flags. The items in that list are LTGItem
 * objects, which serialize their own fields in the same fixed way. Reading walks the buffer in
 * exactly the write order, so a field added, removed or moved in one Serialize must change the
 * same way in the matching Deserialize, or every later field is read from the wrong bytes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using DaldaLia;

namespace ValbeTia
{
    /// <summary>
    /// After construction every count and price is zero, every text is empty and the item list is
    /// empty; the three Is...Active flags are the only booleans that start true.
    /// </summary>
    public class LeadThroughGroup : IServiceData
    {
        public int LTGSeq { get; set; }
        public string Name { get; set; }
        public int MinSelections { get; set; }
        public int MaxSelections { get; set; }
        public int Free { get; set; }
        public int Threshold { get; set; }
        public decimal ThresholdPrice { get; set; }
        public bool HideEmpty { get; set; }
        public bool AutoSelect { get; set; }
        public int OrgSeq { get; set; }
        public string Organization { get; set; }
        public string UserFriendlyPrompt { get; set; }
        public List<LTGItem> LTGItems { get; set; }
        public bool haschanged { get; set; }
        public bool AutoComplete { get; set; }
        public bool AutoExpand { get; set; }
        public bool IsOnlineOrderingActive { get; set; }
        public bool IsPOSActive { get; set; }
        public bool IsKioskActive { get; set; }

        public LeadThroughGroup()
        {
            LTGSeq = 0;
            Name = "";
            MinSelections = 0;
            MaxSelections = 0;
            Free = 0;
            Threshold = 0;
            ThresholdPrice = 0;
            HideEmpty = false;
            AutoSelect = false;
            OrgSeq = 0;
            Organization = "";
            UserFriendlyPrompt = "";
            LTGItems = new List<LTGItem>();
            haschanged = false;
            AutoComplete = false;
            AutoExpand = false;
            IsOnlineOrderingActive = true;
            IsKioskActive = true;
            IsPOSActive = true;
    }

        /// <summary>
        /// Fields are written in a fixed order with no names or markers. dataVersion is only passed
        /// on to WriteList, and nothing in this method branches on it.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(LTGSeq);
            serializer.WriteString(Name);
            serializer.WriteInt32(MinSelections);
            serializer.WriteInt32(MaxSelections);
            serializer.WriteInt32(Free);
            serializer.WriteInt32(Threshold);
            serializer.WriteDecimal(ThresholdPrice);
            serializer.WriteBool(HideEmpty);
            serializer.WriteBool(AutoSelect);
            serializer.WriteInt32(OrgSeq);
            serializer.WriteString(Organization);
            serializer.WriteString(UserFriendlyPrompt);
            // The item list sits between UserFriendlyPrompt and haschanged, so every later flag
            // follows the encoded items in the buffer.
            serializer.WriteList(LTGItems, dataVersion);
            serializer.WriteBool(haschanged);
            serializer.WriteBool(AutoComplete);
            serializer.WriteBool(AutoExpand);
            serializer.WriteBool(IsOnlineOrderingActive);
            serializer.WriteBool(IsPOSActive);
            serializer.WriteBool(IsKioskActive);

        }

        /// <summary>
        /// Reads in the same order Serialize wrote. Each property is replaced by the value read, so
        /// nothing set before the call is kept.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            LTGSeq = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            MinSelections = serializer.ReadInt32(buffer);
            MaxSelections = serializer.ReadInt32(buffer);
            Free = serializer.ReadInt32(buffer);
            Threshold = serializer.ReadInt32(buffer);
            ThresholdPrice = serializer.ReadDecimal(buffer);
            HideEmpty = serializer.ReadBool(buffer);
            AutoSelect = serializer.ReadBool(buffer);
            OrgSeq = serializer.ReadInt32(buffer);
            Organization = serializer.ReadString(buffer);
            UserFriendlyPrompt = serializer.ReadString(buffer);
            // ReadList receives a new empty list, so items already on this object are dropped
            // rather than mixed with those from the buffer.
            LTGItems = new List<LTGItem>();
            serializer.ReadList(buffer, LTGItems);
            haschanged = serializer.ReadBool(buffer);
            AutoComplete = serializer.ReadBool(buffer);
            AutoExpand = serializer.ReadBool(buffer);
            IsOnlineOrderingActive = serializer.ReadBool(buffer);
            IsPOSActive = serializer.ReadBool(buffer);
            IsKioskActive = serializer.ReadBool(buffer);
        }

        public class LTGItem : IServiceData
        {
            public int Id { get; set; }
            public int GroupSeq { get; set; }
            public string Text { get; set; }
            public int MenuItemSeq { get; set; }
            public int Priority { get; set; }
            public int Qty { get; set; }
            public int Contribution { get; set; }
            public bool ChangeQty { get; set; }
            public bool KeepText { get; set; }
            public bool Free { get; set; }
            public int NextModGroup { get; set; }
            public string MenuItemName { get; set; }
            public string NextModGroupName { get; set; }
            public int AutoSelectQty { get; set; }
            public bool IsOnlineOrderingActive { get; set; }
            public bool IsPOSActive { get; set; }
            public bool IsKioskActive { get; set; }
            
            /// <summary>
            /// Backs the choice property. The constructor sets it directly, so construction does
            /// not go through the setter that can change Text.
            /// </summary>
            private string _choice;

            public LTGItem()
            {
                Id = 0;
                GroupSeq = 0;
                Text = "";
                MenuItemSeq = 0;
                Priority = 0;
                Qty = 0;
                Contribution = 0;
                ChangeQty = false;
                KeepText = false;
                Free = false;
                NextModGroup = 0;
                MenuItemName = "";
                NextModGroupName = "";
                AutoSelectQty = 0;
                IsOnlineOrderingActive = true;
                IsKioskActive = true;
                IsPOSActive = true;
                _choice = "";
             }

            /// <summary>
            /// JsonIgnore keeps choice out of Newtonsoft JSON in both directions, so a JSON round
            /// trip cannot overwrite Text through the setter. The binary format does carry choice.
            /// </summary>
            [JsonIgnore]
            public string choice
            {
                get
                {
                    return _choice;
                }
                // Also copies the value into Text, but only while MenuItemSeq is 0. With
                // MenuItemSeq 0 and Text "Soup", setting choice to "Salad" makes Text "Salad";
                // with MenuItemSeq 42, Text stays "Soup". When both change, set MenuItemSeq first,
                // because the check reads its current value.
                set
                {
                    _choice = value;
                    if (MenuItemSeq == 0)
                    {
                        Text = _choice;
                    }
                }
            }
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(Id);
                serializer.WriteInt32(GroupSeq);
                serializer.WriteString(Text);
                serializer.WriteInt32(MenuItemSeq);
                serializer.WriteInt32(Priority);
                serializer.WriteInt32(Qty);
                serializer.WriteInt32(Contribution);
                serializer.WriteBool(ChangeQty);
                serializer.WriteBool(KeepText);
                serializer.WriteBool(Free);
                serializer.WriteInt32(NextModGroup);
                serializer.WriteString(MenuItemName);
                serializer.WriteString(NextModGroupName);
                serializer.WriteInt32(AutoSelectQty);
                serializer.WriteBool(IsOnlineOrderingActive);
                serializer.WriteBool(IsPOSActive);
                serializer.WriteBool(IsKioskActive);
                serializer.WriteString(choice);

            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {

                Id = serializer.ReadInt32(buffer);
                GroupSeq = serializer.ReadInt32(buffer);
                Text = serializer.ReadString(buffer);
                MenuItemSeq = serializer.ReadInt32(buffer);
                Priority = serializer.ReadInt32(buffer);
                Qty = serializer.ReadInt32(buffer);
                Contribution = serializer.ReadInt32(buffer);
                ChangeQty = serializer.ReadBool(buffer);
                KeepText = serializer.ReadBool(buffer);
                Free = serializer.ReadBool(buffer);
                NextModGroup = serializer.ReadInt32(buffer);
                MenuItemName = serializer.ReadString(buffer);
                NextModGroupName = serializer.ReadString(buffer);
                AutoSelectQty = serializer.ReadInt32(buffer);
                IsOnlineOrderingActive = serializer.ReadBool(buffer);
                IsPOSActive = serializer.ReadBool(buffer);
                IsKioskActive = serializer.ReadBool(buffer);
                // Goes through the setter after MenuItemSeq and Text are restored. An item with
                // MenuItemSeq 0 therefore ends with Text equal to the stored choice, replacing the
                // Text read above, while an item tied to a menu item keeps its stored Text.
                choice = serializer.ReadString(buffer);
            }
        }
    }

    

}

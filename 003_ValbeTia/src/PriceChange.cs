/*
 * Holds a price change with a date range, a status and a list of per-item price lines, and writes
 * and reads both through IWSerializer. Each detail line keeps its prices as nullable decimals and
 * exposes them as culture currency text, whose setters parse text back into the decimals.
 * Serialize and Deserialize visit fields in one fixed order, and each nested line is written
 * through WriteList and rebuilt through ReadList. Because the display text is serialized after the
 * raw prices, reading it back runs the parsing setters last.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ValbeTia
{
    public class PriceChange : IServiceData
    {
        public class PriceChangeDetail : IServiceData
        {
            public decimal? CurrentPrice { get; set; }
            public string MiHierarchyName { get; set; }

            public string MiName { get; set; }

            public int MiID { get; set; }

            public decimal? NewPrice { get; set; }

            public string PriceGroupName { get; set; }

            public int PriceGroupID { get; set; }

            public string PriceTierName { get; set; }

            public int PriceTierID { get; set; }

            /// <summary>
            /// Joins item and tier names, e.g. MiName "Burger" and PriceTierName "Large" give
            /// "Burger - Large"; a null name adds nothing, so a missing tier gives "Burger - ".
            /// </summary>
            public string display
            {
                get
                {
                    return MiName + " - " + PriceTierName;
                }
            }

            public string CurrentPriceDisplay
            {
                get
                {
                    // Formats with the current culture's currency pattern, e.g. 12.5 under en-US
                    // becomes "$12.50"; no value gives "" rather than a zero amount.
                    if (CurrentPrice.HasValue)
                        return string.Format("{0:C}", CurrentPrice);
                    else
                        return "";
                }
                set
                {
                    // Empty text clears the price to null; non-empty text that fails to parse
                    // leaves the previous price untouched, with no error raised.
                    if (value.Length > 0)
                    {
                        decimal num = 0;
                        if (Decimal.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out num))
                        {
                            // Currency styles in the current culture, so the getter's formatted
                            // text parses back.
                            CurrentPrice = num;
                        }
                    }
                    else
                    {
                        CurrentPrice = null;
                    }
                }
            }

            public string NewPriceDisplay
            {
                get
                {
                    if (NewPrice.HasValue)
                        return string.Format("{0:C}", NewPrice);
                    else
                        return "";
                }
                // Same rules as CurrentPriceDisplay: empty text sets null, text that parses under
                // the current culture's currency style replaces the value, and anything else is
                // ignored.
                set
                {
                    if (value.Length > 0)
                    {
                        decimal num = 0;
                        if (Decimal.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out num))
                        {
                            NewPrice = num;
                        }
                    }
                    else
                    {
                        NewPrice = null;
                    }
                }
            }

            public PriceChangeDetail()
            {

            }

            /// <summary>
            /// Writes the raw prices first and their display text last; Deserialize must read in
            /// this exact order, so a field added here needs the matching read at the same place.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteDecimalNullable(CurrentPrice);
                serializer.WriteString(MiHierarchyName);
                serializer.WriteString(MiName);
                serializer.WriteInt32(MiID);
                serializer.WriteDecimalNullable(NewPrice);
                serializer.WriteString(PriceGroupName);
                serializer.WriteInt32(PriceGroupID);
                serializer.WriteString(PriceTierName);
                serializer.WriteInt32(PriceTierID);
                serializer.WriteString(CurrentPriceDisplay);
                serializer.WriteString(NewPriceDisplay);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                CurrentPrice = serializer.ReadDecimalNullable(buffer);
                MiHierarchyName = serializer.ReadString(buffer);
                MiName = serializer.ReadString(buffer);
                MiID = serializer.ReadInt32(buffer);
                NewPrice = serializer.ReadDecimalNullable(buffer);
                PriceGroupName = serializer.ReadString(buffer);
                PriceGroupID = serializer.ReadInt32(buffer);
                PriceTierName = serializer.ReadString(buffer);
                PriceTierID = serializer.ReadInt32(buffer);
                // These two setters run after the raw prices were read, so parsed text replaces
                // the decimal read earlier; e.g. "$12.50" sets CurrentPrice to 12.50, while empty
                // text sets it to null even if a value was read.
                CurrentPriceDisplay = serializer.ReadString(buffer);
                NewPriceDisplay = serializer.ReadString(buffer);
            }
        }

        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime EndDate { get; set; }
        public int ModifiedBy { get; set; }
        public string ModifiedByName { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string Name { get; set; }
        public int OrgID { get; set; }
        public List<PriceChangeDetail> PriceChangeDetails { get; set; }
        public int ID { get; set; }
        public DateTime StartDate { get; set; }
        public string Status { get; set; }
        public bool Changed { get; set; }
        /// <summary>
        /// Maps the one-letter codes both ways: "P" shows as "Posted", "D" as "Draft", and any
        /// other value, including "", passes through unchanged in either direction.
        /// </summary>
        public string StatusDisplay
        {
            get
            {
                if (Status == "P")
                {
                    return "Posted";
                }
                else if (Status == "D")
                {
                    return "Draft";
                }
                else
                {
                    return Status;
                }
            }
            set
            {
                if (value == "Posted")
                {
                    Status = "P";
                }
                else if (value == "Draft")
                {
                    Status = "D";
                }
                else
                {
                    Status = value;
                }
            }
        }

        /// <summary>
        /// StatusDisplay is assigned after Status, and its setter stores "" into Status again, so
        /// Status ends as "".
        /// </summary>
        public PriceChange()
        {
            CreatedBy = 0;
            CreatedByName = "";
            CreatedOn = DateTime.MinValue;
            EndDate = DateTime.MinValue;
            ModifiedBy = 0;
            ModifiedByName = "";
            ModifiedOn = DateTime.MinValue;
            Name = "";
            OrgID = 0;
            PriceChangeDetails = new List<PriceChangeDetail>();
            ID = 0;
            StartDate = DateTime.MinValue;
            Status = "";
            Changed = false;
            StatusDisplay = "";
        }

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(CreatedBy);
            serializer.WriteString(CreatedByName);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteDateTime(EndDate);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteString(ModifiedByName);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteString(Name);
            serializer.WriteInt32(OrgID);
            // The detail list sits between OrgID and ID in the layout, so ReadList must come at
            // the same point when reading.
            serializer.WriteList(PriceChangeDetails, dataVersion);
            serializer.WriteInt32(ID);
            serializer.WriteDateTime(StartDate);
            serializer.WriteString(Status);
            serializer.WriteBool(Changed);
            serializer.WriteString(StatusDisplay);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedByName = serializer.ReadString(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            EndDate = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedByName = serializer.ReadString(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            Name = serializer.ReadString(buffer);
            OrgID = serializer.ReadInt32(buffer);
            // Replaces the list object before ReadList fills it, so any list a caller held from
            // before is not the one refilled.
            PriceChangeDetails = new List<PriceChangeDetail>();
            serializer.ReadList(buffer, PriceChangeDetails);
            ID = serializer.ReadInt32(buffer);
            StartDate = serializer.ReadDateTime(buffer);
            Status = serializer.ReadString(buffer);
            Changed = serializer.ReadBool(buffer);
            // Read after Status, so its setter maps "Posted" or "Draft" back to "P" or "D" and
            // overwrites the Status just read; any other text is stored as read.
            StatusDisplay = serializer.ReadString(buffer);
        }
    }
}

/*
 * Defines data records for price tiers, price changes, print job layouts, give-aways, purchase
 * orders, quick links, a JSON-mapped card record and reasons. Each type that implements
 * IServiceData writes its fields to an IWSerializer in a fixed order in Serialize and reads them
 * back in the same order in Deserialize, so the two methods of a type must always change together.
 * Lists are written with WriteList and read by ReadList into a list the reader has just created.
 * PurchaseOrder writes its own fields and then the ones it inherits from Template. Most of the
 * logic is in PODetailItem: its CalcQTY setter evaluates typed arithmetic into Qty, and its Total
 * is derived from Qty and InputUnitCost.
 */
using System.Collections.Generic;
using System.Globalization;

namespace ValbeTia
{
    using Newtonsoft.Json;
    using System;
    /// <summary>
    /// Pairs a price group and a price tier for an organization and adds two bool flags; the object
    /// is moved through IWSerializer as three strings, three ints and two bools.
    /// </summary>
    public class PriceTier : IServiceData
    {
        public string Name { get; set; }

        public int OrgID { get; set; }

        public string PriceGrpName { get; set; }

        public int PriceGrpID { get; set; }

        public string PriceTierName { get; set; }

        public int PriceTierID { get; set; }

        public bool SiteLvlPriceChange { get; set; }

        public bool Changed { get; set; }

        /// <summary>
        /// Every string starts as "" and every number as 0, so a new instance has no null strings
        /// when it is serialized.
        /// </summary>
        public PriceTier()
        {
            Name = "";
            OrgID = 0;
            PriceGrpName = "";
            PriceGrpID = 0;
            PriceTierName = "";
            PriceTierID = 0;
            Changed = false;
            SiteLvlPriceChange = false;
        }

        /// <summary>
        /// Fields are written in the order Name, OrgID, PriceGrpName, PriceGrpID, PriceTierName,
        /// PriceTierID, SiteLvlPriceChange, Changed. dataVersion is not read, so every version uses
        /// the same layout, and a new field has to go in the same position in both methods.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteString(Name);
            serializer.WriteInt32(OrgID);
            serializer.WriteString(PriceGrpName);
            serializer.WriteInt32(PriceGrpID);
            serializer.WriteString(PriceTierName);
            serializer.WriteInt32(PriceTierID);
            serializer.WriteBool(SiteLvlPriceChange);
            serializer.WriteBool(Changed);
        }

        /// <summary>
        /// The read calls take no offset, so their order alone decides which bytes each field gets.
        /// Swapping two reads of the same type would silently swap the values, and swapping reads
        /// of different types would misread everything after them.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Name = serializer.ReadString(buffer);
            OrgID = serializer.ReadInt32(buffer);
            PriceGrpName = serializer.ReadString(buffer);
            PriceGrpID = serializer.ReadInt32(buffer);
            PriceTierName = serializer.ReadString(buffer);
            PriceTierID = serializer.ReadInt32(buffer);
            SiteLvlPriceChange = serializer.ReadBool(buffer);
            Changed = serializer.ReadBool(buffer);
        }
    }

    /// <summary>
    /// A price change header with two PricingDetail lists. The constructor is empty, so
    /// PriceChangeDetails and OriginalPricingDetails start null and every DateTime starts at
    /// DateTime.MinValue until a caller fills them.
    /// </summary>
    public class Pricing
    {
        public List<PricingDetail> PriceChangeDetails { get; set; }
        public List<PricingDetail> OriginalPricingDetails { get; set; }
        public string created_by { get; set; }
        public DateTime created_on { get; set; }
        public DateTime end_date { get; set; }
        public string modified_by { get; set; }
        public DateTime modified_on { get; set; }
        public int org_seq { get; set; }
        public string organization { get; set; }
        public string price_change_name { get; set; }
        public int price_change_seq { get; set; }
        public DateTime start_date { get; set; }
        public string status { get; set; }
        public string status_desc { get; set; }

        /// <summary>
        /// A plain flag that nothing in this class sets or reads.
        /// </summary>
        public bool changed { get; set; }

        public Pricing()
        {
        }

    }
    public class PricingDetail
    {
        /// <summary>
        /// The getter formats current_price with the "C" currency specifier in the current culture:
        /// 12.5 shows as "$12.50" under en-US, and a null price shows as "". Setting "" clears the
        /// price. Text that does not parse leaves current_price as it was instead of clearing it.
        /// </summary>
        public string CurrentPriceDisplay
        {
            get
            {
                if (current_price.HasValue)
                {
                    return string.Format("{0:C}", current_price);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal newPrice;
                    // Parsing uses the current culture with currency styles, so a currency-formatted
                    // string from the getter parses back.
                    if (decimal.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out newPrice))
                    {
                        current_price = newPrice;
                    }
                }
                else
                {
                    current_price = null;
                }
            }
        }
        /// <summary>
        /// This is the stored price behind CurrentPriceDisplay, which has no field of its own, so
        /// the display always shows the latest value here.
        /// </summary>
        public decimal? current_price { get; set; }
        public string mi_hierarchy_name { get; set; }
        public string mi_name { get; set; }
        public int mi_price_grp_seq { get; set; }
        public int mi_seq { get; set; }
        public decimal? new_price { get; set; }
        public int price_change_dtl_seq { get; set; }
        public string price_grp_name { get; set; }
        public string price_tier_name { get; set; }
        public int price_tier_seq { get; set; }

        public PricingDetail()
        {
        }

        /// <summary>
        /// Copies every stored property of pd; CurrentPriceDisplay needs no copy because it is
        /// derived from current_price. Every copied member is a value type, a nullable decimal or
        /// an immutable string, so later edits to the copy never change pd. A null pd throws
        /// NullReferenceException on the first read.
        /// </summary>
        public PricingDetail(PricingDetail pd)
        {
            current_price = pd.current_price;
            current_price = pd.current_price;
            mi_hierarchy_name = pd.mi_hierarchy_name;
            mi_name = pd.mi_name;
            mi_price_grp_seq = pd.mi_price_grp_seq;
            mi_seq = pd.mi_seq;
            new_price = pd.new_price;
            price_change_dtl_seq = pd.price_change_dtl_seq;
            price_grp_name = pd.price_grp_name;
            price_tier_name = pd.price_tier_name;
            price_tier_seq = pd.price_tier_seq;
        }
    }
    /// <summary>
    /// A tree of plain layout records with no logic. A job owns PrintJobDtl entries, each with its
    /// own Lines; Section.SectionDtl also carries Lines, and each Line owns PrintJobLineDetail
    /// items. No class here declares a constructor, so every List starts null.
    /// </summary>
    public class PrintJob
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public List<PrintJobDtl> PrintJobDtls { get; set; }

        /// <summary>
        /// Order here and the Order fields on SectionDtl, Line and PrintJobLineDetail are plain
        /// ints; nothing in these classes sorts by them.
        /// </summary>
        public class PrintJobDtl
        {
            public int ID { get; set; }

            public int Order { get; set; }

            public int SectionID { get; set; }

            public string SectionDesc { get; set; }

            public int ConditionID { get; set; }

            public int OrgID { get; set; }

            public List<Line> Lines { get; set; }
        }

        public class Section
        {
            public int ID { get; set; }

            public string Desc { get; set; }

            public char SectionType { get; set; }

            public int OrgID { get; set; }

            /// <summary>
            /// A section row points at a line both by LineID and by its own Lines list; nothing
            /// here keeps the two consistent.
            /// </summary>
            public class SectionDtl
            {
                public int ID { get; set; }

                public string Desc { get; set; }

                public int Order { get; set; }

                public int LineID { get; set; }

                public bool Repeat { get; set; }

                public int DtlGrp { get; set; }

                public string Condition { get; set; }

                public int ConditionID { get; set; }

                public int OrgID { get; set; }

                public List<Line> Lines { get; set; }
            }
        }

        /// <summary>
        /// The four formatting flags and Custom are independent properties. Changed here, and
        /// Changed and Delete on each item, are plain flags that nothing in these classes sets or
        /// reads.
        /// </summary>
        public class Line
        {
            public int ID { get; set; }

            public string Desc { get; set; }

            public int Order { get; set; }

            public bool DoubleWide { get; set; }

            public bool Red { get; set; }

            public bool DoubleHigh { get; set; }

            public bool Inverse { get; set; }

            public string Custom { get; set; }

            public int OrgID { get; set; }

            public List<PrintJobLineDetail> LineItems { get; set; }

            public bool Changed { get; set; }

            public class PrintJobLineDetail
            {
                public int ID { get; set; }

                public int LineID { get; set; }

                public int Position { get; set; }

                public int Order { get; set; }

                public string VarName { get; set; }

                public int VarParam { get; set; }

                public string Text { get; set; }

                public int CalcID { get; set; }

                public string CalcName { get; set; }

                public int SumNo { get; set; }

                public bool NoRepeat { get; set; }

                public int Width { get; set; }

                public int Decimals { get; set; }

                /// <summary>
                /// Justify, like Calculation.Type, Calculation.ConditionType and Condition.Type, is
                /// a single char; no allowed values are checked here.
                /// </summary>
                public char Justify { get; set; }

                public string Condition { get; set; }

                public int ConditionID { get; set; }

                public int OrgID { get; set; }

                public bool Changed { get; set; }

                public bool Delete { get; set; }
            }
        }

        public class Calculation
        {
            public int ID { get; set; }

            public string Desc { get; set; }

            public char Type { get; set; }

            public char ConditionType { get; set; }
        }

        public class Condition
        {
            public int ID { get; set; }

            public string Desc { get; set; }

            public char Type { get; set; }
        }
    }

    /// <summary>
    /// A give-away record for a site and business date, with a type ID and a list of Detail items.
    /// This class and its nested Detail and Type classes each serialize their own fields in a fixed
    /// order.
    /// </summary>
    public class PromoGiveAway : IServiceData
    {
        public class Detail : IServiceData
        {
            public decimal Cost { get; set; }

            public int HierarchyID { get; set; }

            public int InvItemID { get; set; }

            public string ItemName { get; set; }

            public int Qty { get; set; }

            public string UOM { get; set; }

            public int UOMID { get; set; }

            /// <summary>
            /// Starts Cost at decimal.Zero, numbers at 0 and strings at "", so a new Detail has no
            /// null strings.
            /// </summary>
            public Detail()
            {
                Cost = decimal.Zero;
                HierarchyID = 0;
                InvItemID = 0;
                ItemName = "";
                Qty = 0;
                UOM = "";
                UOMID = 0;
            }

            /// <summary>
            /// Fields are written in the order Cost, HierarchyID, InvItemID, ItemName, Qty, UOM,
            /// UOMID, which Deserialize must follow exactly; dataVersion is not read.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteDecimal(Cost);
                serializer.WriteInt32(HierarchyID);
                serializer.WriteInt32(InvItemID);
                serializer.WriteString(ItemName);
                serializer.WriteInt32(Qty);
                serializer.WriteString(UOM);
                serializer.WriteInt32(UOMID);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                Cost = serializer.ReadDecimal(buffer);
                HierarchyID = serializer.ReadInt32(buffer);
                InvItemID = serializer.ReadInt32(buffer);
                ItemName = serializer.ReadString(buffer);
                Qty = serializer.ReadInt32(buffer);
                UOM = serializer.ReadString(buffer);
                UOMID = serializer.ReadInt32(buffer);
            }
        }

        /// <summary>
        /// Inside PromoGiveAway, an unqualified Type names this nested class and not System.Type,
        /// so code in this class must write System.Type to mean the framework type.
        /// </summary>
        public class Type : IServiceData
        {
            public int ID { get; set; }

            public string Name { get; set; }

            public int OrgID { get; set; }

            public bool ExcludeFromCOS { get; set; }

            public bool Active { get; set; }

            public int CreatedBy { get; set; }

            public DateTime CreatedDate { get; set; }

            public int ModifiedBy { get; set; }

            public DateTime ModifiedDate { get; set; }

            public bool Changed { get; set; }

            /// <summary>
            /// Active is the only bool that starts true. Both dates start at DateTime.MinValue and
            /// both user IDs at 0.
            /// </summary>
            public Type()
            {
                ID = 0;
                Name = "";
                OrgID = 0;
                ExcludeFromCOS = false;
                Active = true;
                CreatedBy = 0;
                CreatedDate = DateTime.MinValue;
                ModifiedBy = 0;
                ModifiedDate = DateTime.MinValue;
                Changed = false;
            }

            /// <summary>
            /// The two audit pairs, CreatedBy/CreatedDate and ModifiedBy/ModifiedDate, sit between
            /// Active and Changed in the stream; Deserialize reads them back in the same spots.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteInt32(OrgID);
                serializer.WriteBool(ExcludeFromCOS);
                serializer.WriteBool(Active);

                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedDate);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedDate);

                serializer.WriteBool(Changed);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                OrgID = serializer.ReadInt32(buffer);
                ExcludeFromCOS = serializer.ReadBool(buffer);
                Active = serializer.ReadBool(buffer);

                CreatedBy = serializer.ReadInt32(buffer);
                CreatedDate = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedDate = serializer.ReadDateTime(buffer);

                Changed = serializer.ReadBool(buffer);
            }
        }
        public DateTime BusinessDate { get; set; }

        public string Comment { get; set; }

        public int ID { get; set; }

        public int TypeID { get; set; }

        public List<Detail> Items { get; set; }

        public int SiteID { get; set; }

        /// <summary>
        /// Items starts as an empty list rather than null, so a new instance can be handed to
        /// WriteList right away.
        /// </summary>
        public PromoGiveAway()
        {
            BusinessDate = DateTime.MinValue;
            Comment = "";
            ID = 0;
            TypeID = 0;
            Items = new List<Detail>();
            SiteID = 0;
        }

        /// <summary>
        /// Items sits between TypeID and SiteID in the stream, so the reader must use up the whole
        /// list before it reads SiteID.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteDateTime(BusinessDate);
            serializer.WriteString(Comment);
            serializer.WriteInt32(ID);
            serializer.WriteInt32(TypeID);
            serializer.WriteList(Items, dataVersion);
            serializer.WriteInt32(SiteID);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            BusinessDate = serializer.ReadDateTime(buffer);
            Comment = serializer.ReadString(buffer);
            ID = serializer.ReadInt32(buffer);
            TypeID = serializer.ReadInt32(buffer);
            // A new list replaces Items before ReadList fills it, so reading into an instance that
            // already held items does not mix old and new entries.
            Items = new List<Detail>();
            serializer.ReadList(buffer, Items);
            SiteID = serializer.ReadInt32(buffer);
        }
    }
    /// <summary>
    /// Adds purchase order header fields and PODetailItem lines to the Template base; Serialize and
    /// Deserialize carry both the fields declared here and the inherited ones.
    /// </summary>
    public class PurchaseOrder : Template, IServiceData
    {
        /// <summary>
        /// One purchase order line. Text assigned to CalcQTY is turned into Qty, and Total is
        /// derived from Qty and InputUnitCost rather than stored.
        /// </summary>
        public class PODetailItem : IServiceData
        {
            /// <summary>
            /// _RowCount holds POCount. _total keeps the last line total worked out or assigned,
            /// and the Total setter compares against it to decide whether to raise PropertyChanged.
            /// </summary>
            private int _RowCount = 0;
            private decimal? _total;

            /// <summary>
            /// Only the Total setter raises this event; changing Qty, CalcQTY or InputUnitCost
            /// raises nothing.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Raises PropertyChanged only when at least one handler is attached; with no handlers
            /// it does nothing.
            /// </summary>
            private void OnPropertyChanged(String propertyName)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            public decimal ContractedCost { get; set; }

            public int GLAccountID { get; set; }

            public string GLComment { get; set; }

            public decimal InputUnitCost { get; set; }

            public decimal LastReceivedCost { get; set; }

            public int ID { get; set; }

            public string ProductCode { get; set; }

            public int ReceiveUOMID { get; set; }

            public int SortOrder { get; set; }

            public string SupplierITemGroup { get; set; }

            public string SupplierItem { get; set; }

            public int SupplierItemGroupID { get; set; }

            public int SupplierItemID { get; set; }

            public string UOM { get; set; }

            public int POID { get; set; }

            public int POCount
            {
                get { return _RowCount; }
                set { _RowCount = value; }
            }

            public Nullable<decimal> Qty { get; set; }

            /// <summary>
            /// Each read recomputes Qty * InputUnitCost and stores it in _total: Qty 3 and
            /// InputUnitCost 2.50 give 7.50. A null Qty gives null. The setter stores a new value
            /// and raises PropertyChanged("Total") only when it differs from _total, but the getter
            /// never returns the assigned value, because it always recomputes or returns null.
            /// </summary>
            public Nullable<decimal> Total
            {
                get
                {
                    if (Qty.HasValue)
                    {
                        _total = Qty * InputUnitCost;
                        return _total;
                    }
                    else
                        return null;
                }
                set
                {
                    if (_total != value){
                        _total = value;
                        OnPropertyChanged("Total");
                    }
                }
            }

            /// <summary>
            /// The getter uses Qty's default ToString in the current culture, or "" when Qty is
            /// null.
            /// </summary>
            public string CalcQTY
            {
                get
                {
                    if (Qty.HasValue)
                    {
                        return Qty.ToString();
                    }
                    return "";
                }
                // Setting "" clears Qty. Text that contains any of + - * / is evaluated as an
                // expression. Any other text is parsed as a plain number, and Qty stays as it was
                // if parsing fails.
                set
                {
                    if (value.Length > 0)
                    {
                        //Handle Arithmetic Values
                        bool isValidArithmeticOperation = ((value.Contains("+") || value.Contains("-") || value.Contains("*")) || (value.Contains("/")));
                        if (isValidArithmeticOperation)
                        {
                            try
                            {
                                //Append a "+" sign if the value doesnt already contain a sign (so as in '2*2' becomes '+2*2')
                                if (value[0].ToString() != "+" || value[0].ToString() != "-")
                                {
                                    // This branch is taken whatever the first character is, so "+"
                                    // is always prepended: "2*2" becomes "+2*2" and "-5+3" becomes
                                    // "+-5+3". An operator with no digits before it only replaces
                                    // the pending operation, so the extra sign does not change the
                                    // result.
                                    value = value.Insert(0, "+");
                                }
                                // A trailing "+" is dropped. A trailing "-", "*" or "/" stays but
                                // does nothing, because the last step runs only when digits follow
                                // the last operator: "2*" gives 2.
                                if (value[value.Length - 1].ToString() == "+")
                                {
                                    value = value.Remove(value.Length - 1);
                                }
                                //Calculate the expression
                                Nullable<decimal> num = null;
                                string operation = "";
                                string strnum = "";
                                // This local Total hides the Total property inside the setter, so
                                // the running result never touches the line total or _total.
                                Nullable<decimal> Total = null;
                                // The culture's decimal separator becomes ".", so the
                                // invariant-culture Convert.ToDecimal below reads "2,5" as 2.5
                                // under a culture that uses a comma.
                                value = value.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
                                // Digits and "." build strnum, and only the first "." in a number
                                // is kept, so "1.2.3" reads as 1.23. Any other character, such as
                                // a space or a letter, is skipped.
                                foreach (char ch in value)
                                {
                                    if ("1234567890.".Contains(Convert.ToString(ch)))
                                    {
                                        if (ch != '.' || !(strnum.Contains(".")))
                                            strnum += ch;
                                    }
                                    else if ("+-*/".Contains(Convert.ToString(ch)))
                                    {
                                        // When an operator arrives, the pending number is folded
                                        // into the running total with the previous operator, and
                                        // then the new operator takes its place; a lone "." is
                                        // never converted.
                                        if (strnum != "." && strnum.Length > 0)
                                        {
                                            num = Convert.ToDecimal(strnum, CultureInfo.InvariantCulture);
                                            if (num.HasValue)
                                            {
                                                // Evaluation runs strictly left to right with no
                                                // precedence: "+2+3*4" gives 2, then 5, then 5*4 =
                                                // 20, not 14.
                                                calculate(ref Total, operation, num.Value);
                                                operation = "";
                                                strnum = "";
                                            }
                                        }
                                        operation = Convert.ToString(ch);
                                    }
                                }
                                // After the loop, the last number is applied with the last
                                // operator. For "+2*2", the "*" folds +2 into 2, and this step
                                // applies *2 to give 4, so Qty becomes 4.
                                if (operation.Length == 1 && strnum.Length > 0 && strnum != ".")
                                {
                                    calculate(ref Total, operation, Convert.ToDecimal(strnum, CultureInfo.InvariantCulture));
                                }
                                Qty = Total;
                            }
                            catch (Exception)
                            {
                                // Any exception sets Qty to null instead of keeping the old
                                // quantity. This covers "4/0" and a number too large for decimal,
                                // which makes Convert.ToDecimal throw.
                                Qty = null;
                            }
                        }
                        else
                        {

                            decimal newInputUnitCost;
                            // Text here has no operator. TryParse and Convert.ToDecimal both use
                            // the current culture, so a string that passes TryParse converts the
                            // same way.
                            if (decimal.TryParse(value, out newInputUnitCost))
                            {
                                Qty = Convert.ToDecimal(value);
                            }
                        }
                    }
                    else
                    {
                        Qty = null;
                    }
                }
            }
             
            /// <summary>
            /// Treats a null total as 0 before applying the operation, so the first number after
            /// the leading "+" starts the total. An operation other than the four signs leaves the
            /// total unchanged. Division by zero throws DivideByZeroException and decimal overflow
            /// throws OverflowException, and the CalcQTY catch turns either into a null Qty.
            /// </summary>
            void calculate(ref Nullable<decimal> Total, string operation, decimal number)
            {
                if (Total == null)
                {
                    Total = 0;
                }
                switch (operation)
                {
                    case "+":
                        Total = Total + number;
                        break;
                    case "-":
                        Total = Total - number;
                        break;
                    case "*":
                        Total = Total * number;
                        break;
                    case "/":
                        Total = Total / number;
                        break;
                }
            }

            /// <summary>
            /// Total is not written: it is worked out from Qty and InputUnitCost when read.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                // POCount is written from _RowCount, and Qty goes last as a nullable decimal, so a
                // missing quantity reads back as null rather than 0.
                serializer.WriteDecimal(ContractedCost);
                serializer.WriteInt32(GLAccountID);
                serializer.WriteString(GLComment);
                serializer.WriteDecimal(InputUnitCost);
                serializer.WriteDecimal(LastReceivedCost);
                serializer.WriteInt32(ID);
                serializer.WriteString(ProductCode);
                serializer.WriteInt32(ReceiveUOMID);
                serializer.WriteInt32(SortOrder);
                serializer.WriteString(SupplierITemGroup);
                serializer.WriteString(SupplierItem);
                serializer.WriteInt32(SupplierItemGroupID);
                serializer.WriteInt32(SupplierItemID);
                serializer.WriteString(UOM);
                serializer.WriteInt32(POID);
                serializer.WriteInt32(POCount);
                serializer.WriteDecimalNullable(Qty);
            }

            /// <summary>
            /// Reads the same seventeen values in the order Serialize wrote them. After Qty and
            /// InputUnitCost are restored, Total can be worked out again without being stored.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ContractedCost = serializer.ReadDecimal(buffer);
                GLAccountID = serializer.ReadInt32(buffer);
                GLComment = serializer.ReadString(buffer);
                InputUnitCost = serializer.ReadDecimal(buffer);
                LastReceivedCost = serializer.ReadDecimal(buffer);
                ID = serializer.ReadInt32(buffer);
                ProductCode = serializer.ReadString(buffer);
                ReceiveUOMID = serializer.ReadInt32(buffer);
                SortOrder = serializer.ReadInt32(buffer);
                SupplierITemGroup = serializer.ReadString(buffer);
                SupplierItem = serializer.ReadString(buffer);
                SupplierItemGroupID = serializer.ReadInt32(buffer);
                SupplierItemID = serializer.ReadInt32(buffer);
                UOM = serializer.ReadString(buffer);
                POID = serializer.ReadInt32(buffer);
                POCount = serializer.ReadInt32(buffer);
                Qty = serializer.ReadDecimalNullable(buffer);
            }
        }
        public List<PODetailItem> POItemDetails { get; set; }

        public string POList { get; set; }

        /// <summary>
        /// A stored decimal, separate from the PODetailItem totals; nothing in this class adds up
        /// the lines into it.
        /// </summary>
        public decimal Total { get; set; }

        public DateTime DeliveryDate { get; set; }

        public DateTime InvoiceDate { get; set; }

        public DateTime OrderDate { get; set; }

        public bool Posted { get; set; }

        public string Supplier
        {
            get; set;
        }
        public int SupplierID { get; set; }

        public int SupplierTemplateID { get; set; }


        /// <summary>
        /// The list starts empty, strings start as "", and the three dates start at
        /// DateTime.MinValue. The constructor does not set the inherited Template members.
        /// </summary>
        public PurchaseOrder()
        {
            POItemDetails = new List<PODetailItem>();
            POList = "";
            Total = decimal.Zero;
            DeliveryDate = DateTime.MinValue;
            InvoiceDate = DateTime.MinValue;
            OrderDate = DateTime.MinValue;
            Posted = false;
            Supplier = "";
            SupplierID = 0;
            SupplierTemplateID = 0;
        }

        /// <summary>
        /// The purchase order fields are written first, then the inherited Template members from Id
        /// through AllItems. A Template field is carried only if both this method and Deserialize
        /// list it, at the same position.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteList(POItemDetails, dataVersion);
            serializer.WriteString(POList);
            serializer.WriteDecimal(Total);
            serializer.WriteDateTime(DeliveryDate);
            serializer.WriteDateTime(InvoiceDate);
            serializer.WriteDateTime(OrderDate);
            serializer.WriteBool(Posted);
            serializer.WriteString(Supplier);
            serializer.WriteInt32(SupplierID);
            serializer.WriteInt32(SupplierTemplateID);

            serializer.WriteInt32(Id);
            serializer.WriteString(Name);
            serializer.WriteInt32(OptId);
            // Enums are written with their type. The reader hands that type and dataVersion to
            // ReadEnum and casts the result back.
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

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            // POItemDetails, Items and AllItems each get a new list before ReadList fills them, so
            // entries already in the instance are not kept.
            POItemDetails = new List<PODetailItem>();
            serializer.ReadList(buffer, POItemDetails);
            POList = serializer.ReadString(buffer);
            Total = serializer.ReadDecimal(buffer);
            DeliveryDate = serializer.ReadDateTime(buffer);
            InvoiceDate = serializer.ReadDateTime(buffer);
            OrderDate = serializer.ReadDateTime(buffer);
            Posted = serializer.ReadBool(buffer);
            Supplier = serializer.ReadString(buffer);
            SupplierID = serializer.ReadInt32(buffer);
            SupplierTemplateID = serializer.ReadInt32(buffer);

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
            Items = new List<TemplateItem>();
            serializer.ReadList(buffer, Items);
            Changed = serializer.ReadBool(buffer);
            AllItems = new List<TemplateItem>();
            serializer.ReadList(buffer, AllItems);
        }
    }
    /// <summary>
    /// Text, Link and Support are written and read in that order. The constructor uses
    /// string.Empty, so a new instance has no null strings.
    /// </summary>
    public class QuickLink : IServiceData
    {
        public string Text { get; set; }

        public string Link { get; set; }

        public bool Support { get; set; }

        public QuickLink()
        {
            Text = string.Empty;
            Link = string.Empty;
            Support = false;
        }

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteString(Text);
            serializer.WriteString(Link);
            serializer.WriteBool(Support);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Text = serializer.ReadString(buffer);
            Link = serializer.ReadString(buffer);
            Support = serializer.ReadBool(buffer);
        }
    }
    /// <summary>
    /// Mapped to JSON through Newtonsoft.Json. The JsonProperty strings, not the C# names, are the
    /// names read and written, so renaming a property leaves the JSON unchanged, while editing an
    /// attribute string changes it. DateOfBirth, SubCompanyID and ReferredByID are ints, and every
    /// other property is a string.
    /// </summary>
    public class Rapid
    {
        [JsonProperty("TransID")]
        public string TransID { get; set; }

        [JsonProperty("CertCardID")]
        public string CertCardID { get; set; }

        [JsonProperty("nbCertPassCode")]
        public string CertPassCode { get; set; }

        [JsonProperty("nbEmployeeCardID")]
        public string EmployeeCardID { get; set; }

        [JsonProperty("nbUpgrade")]
        public string Upgrade { get; set; }

        [JsonProperty("chLastName")]
        public string LastName { get; set; }

        [JsonProperty("chFirstName")]
        public string FirstName { get; set; }

        [JsonProperty("chMiddleName")]
        public string MiddleName { get; set; }

        [JsonProperty("chAddress1")]
        public string Address1 { get; set; }

        [JsonProperty("chAddress2")]
        public string Address2 { get; set; }

        [JsonProperty("chCity")]
        public string City { get; set; }

        [JsonProperty("chState")]
        public string State { get; set; }

        [JsonProperty("chCountry")]
        public string Country { get; set; }

        [JsonProperty("nbPostalCode")]
        public string PostalCode { get; set; }

        [JsonProperty("nbDateOfBirth")]
        public Int32 DateOfBirth { get; set; }

        [JsonProperty("nbSocialSecNum")]
        public string SSN { get; set; }

        [JsonProperty("chMatriculaNum")]
        public string MatriculaNum { get; set; }

        [JsonProperty("chEmailAddress")]
        public string EmailAddress { get; set; }

        [JsonProperty("nbSubCompanyID")]
        public int SubCompanyID { get; set; }

        [JsonProperty("nbReferredByID")]
        public int ReferredByID { get; set; }

        [JsonProperty("nbCardType")]
        public string CardType { get; set; }

        [JsonProperty("chReference")]
        public string Reference { get; set; }
    }
    /// <summary>
    /// A plain record with no constructor, so ReasonTypes, Assignments and OriginalAssignments
    /// start null. Assignments and OriginalAssignments have the same element type, but nothing in
    /// this class compares or copies them.
    /// </summary>
    public class Reason
    {
        public class ReasonType
        {
            public int ID { get; set; }

            public string Name { get; set; }

            public int OrgID { get; set; }

            /// <summary>
            /// A plain bool on each reason type; nothing in these classes sets it.
            /// </summary>
            public bool Assigned { get; set; }
        }

        public int ID { get; set; }

        public string Name { get; set; }

        public int OrgID { get; set; }

        public int PaidInGlID { get; set; }

        public string PaidInGlAcct { get; set; }

        public int PaidOutGlID { get; set; }

        public string PaidOutGlAcct { get; set; }

        public bool DrawerReason { get; set; }

        public bool Inactive { get; set; }

        public int CogsGlAccountGroupID { get; set; }

        public string CogsGlAccountGroupName { get; set; }

        public List<ReasonType> ReasonTypes { get; set; }

        public List<Assignment> Assignments { get; set; }

        public List<Assignment> OriginalAssignments { get; set; }

        /// <summary>
        /// AssignmentUpdating, ChangedPIO and ChangedVoid are plain flags that nothing in this
        /// class sets or reads.
        /// </summary>
        public bool AssignmentUpdating { get; set; }

        public bool ChangedPIO { get; set; }

        public bool ChangedVoid { get; set; }
    }

    /// <summary>
    /// Holds only an ID and a Name, with no serialization and no constructor.
    /// </summary>
    public class SimpleReason
    {
        public int ID { get; set; }

        public string Name { get; set; }
    }
}

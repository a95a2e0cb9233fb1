/*
 * Models a count as a Template subclass. It holds item lines with quantities and costs, summaries
 * per GL account and per item group, and a storage location type, all readable and writable
 * through IWSerializer. A quantity can be given to CountItem.CalcQTY as a plain number or as an
 * arithmetic expression. The expression is evaluated strictly left to right into QTY.
 * CountItem.Total is recomputed as QTY times Cost each time it is read. Count.Serialize writes its
 * own fields first and then the inherited Template fields. Each nested type writes its fields in a
 * fixed order that its Deserialize must follow exactly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace ValbeTia
{
    public class Count : ValbeTia.Template, IServiceData
    {
        public DateTime BusinessDate { get; set; }
        public Boolean Posted { get; set; }
        public String ItemGroup { get; set; }
        public String Description { get; set; }
        public int CountSheetID { get; set; }
        public String CountSheet { get; set; }
        public List<CountItem> CountItems { get; set; }
        public List<CountGLAcct> GLAccounts { get; set; }
        public Boolean IncludeCurrentDaySales { get; set; }
        public List<CountItemGroup> CountItemGroups { get; set; }
        public decimal Total { get; set; }
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Runs the Template constructor first and then sets this class's defaults. This includes
        /// resetting the inherited Changed flag to false, so a new count starts unchanged.
        /// </summary>
        public Count() : base()
        {
            BusinessDate = DateTime.MinValue;
            Posted = false;
            ItemGroup = "";
            Description = "";
            CountSheetID = 0;
            CountSheet = "";
            CountItems = new List<CountItem>();
            GLAccounts = new List<CountGLAcct>();
            IncludeCurrentDaySales = false;
            CountItemGroups = new List<CountItemGroup>();
            Total = 0.0M;
            Changed = false;
            LastUpdate = DateTime.MinValue;
        }
        /// <summary>
        /// Clears CostChanged on each line in CountItems, and only there. Lines held in the
        /// inherited Items or AllItems lists are not touched.
        /// </summary>
        public void ResetCostChanged()
        {
            foreach (CountItem item in CountItems)
            {
                item.CostChanged = false;
            }
        }
        /// <summary>
        /// The count's own fields come first, then the Template fields. Deserialize reads both
        /// groups in the same order. Enums are written with their type so ReadEnum can convert them
        /// back, and dataVersion goes only to list and enum handling.
        /// </summary>
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteDateTime(BusinessDate);
            serializer.WriteBool(Posted);
            serializer.WriteString(ItemGroup);
            serializer.WriteString(Description);
            serializer.WriteInt32(CountSheetID);
            serializer.WriteString(CountSheet);
            serializer.WriteList(CountItems, dataVersion);
            serializer.WriteList(GLAccounts, dataVersion);
            serializer.WriteBool(IncludeCurrentDaySales);
            serializer.WriteList(CountItemGroups, dataVersion);
            serializer.WriteDecimal(Total);
            serializer.WriteDateTime(LastUpdate);

            //From Template
            serializer.WriteInt32(Id);
            serializer.WriteString(Name);
            serializer.WriteInt32(OptId);
            serializer.WriteEnum(typeof(Template.SortOrderTypes), SortOrderType);
            serializer.WriteInt32(SiteId);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteEnum(typeof(Template.TemplateTypes), TemplateType);
            serializer.WriteList(Items, dataVersion);
            serializer.WriteBool(Changed);
            serializer.WriteList(AllItems, dataVersion);
        }
        /// <summary>
        /// Mirrors Serialize field for field. Each list is replaced by a fresh instance before
        /// ReadList fills it. Items and AllItems are rebuilt as lists of the base
        /// Template.TemplateItem type, not CountItem.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            BusinessDate = serializer.ReadDateTime(buffer);
            Posted = serializer.ReadBool(buffer);
            ItemGroup = serializer.ReadString(buffer);
            Description = serializer.ReadString(buffer);
            CountSheetID = serializer.ReadInt32(buffer);
            CountSheet = serializer.ReadString(buffer);
            CountItems = new List<CountItem>();
            serializer.ReadList(buffer, CountItems);
            GLAccounts = new List<CountGLAcct>();
            serializer.ReadList(buffer, GLAccounts);
            IncludeCurrentDaySales = serializer.ReadBool(buffer);
            CountItemGroups = new List<CountItemGroup>();
            serializer.ReadList(buffer, CountItemGroups);
            Total = serializer.ReadDecimal(buffer);
            LastUpdate = serializer.ReadDateTime(buffer);

            //From Template
            Id = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            OptId = serializer.ReadInt32(buffer);
            // ReadEnum returns an object, which is cast back to the enum type that was passed in
            // when the value was written.
            SortOrderType = (Template.SortOrderTypes)serializer.ReadEnum(typeof(Template.SortOrderTypes), buffer, dataVersion);
            SiteId = serializer.ReadInt32(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            TemplateType = (Template.TemplateTypes)serializer.ReadEnum(typeof(Template.TemplateTypes), buffer, dataVersion);
            Items = new List<Template.TemplateItem>();
            serializer.ReadList(buffer, Items);
            Changed = serializer.ReadBool(buffer);
            AllItems = new List<Template.TemplateItem>();
            serializer.ReadList(buffer, AllItems);
        }
        /// <summary>
        /// One counted line. It extends a template item with a nullable quantity, a unit cost, GL
        /// account data and a line number. Quantity, cost and total also have display strings
        /// formatted for the UI.
        /// </summary>
        public class CountItem : ValbeTia.Template.TemplateItem, INotifyPropertyChanged, IServiceData
        {
            private decimal cost;
            
            public CountItem()
                : base()
            {
            }
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Raises PropertyChanged only when a handler is attached. In the code shown it is
            /// raised only from the Total setter.
            /// </summary>
            private void OnPropertyChanged(String propertyName)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Null means no quantity has been entered. This is different from a quantity of zero.
            /// </summary>
            public Decimal? QTY { get; set; }
            public String QuantityDisplay
            {
                get
                {
                    // The cast drops the fraction toward zero: 2.7 shows "QTY: 2", and null shows
                    // "QTY: 0". A value outside the Int32 range makes the cast throw an
                    // OverflowException.
                    return "QTY: " + ((int)(QTY ?? 0)).ToString();
                }
            }
            public Int32 GLAcctID { get; set; }
            public String GLAcct { get; set; }
            public Int32 GLAcctNumber { get; set; }
            public Int32 LineNo { get; set; }
            public Boolean CostChanged { get; set; }
            /// <summary>
            /// The setter stores only a changed value and raises no PropertyChanged. Total is still
            /// up to date, because its getter reads Cost each time.
            /// </summary>
            public Decimal Cost
            {
                get { return this.cost; }
                set
                {
                    if (value != this.cost)
                    {
                        this.cost = value;
                    }
                }
            }
            public String CostDisplay
            {
                get
                {
                    // The culture is fixed to en-US, so 1234.5 shows as "$1,234.50" whatever the
                    // machine's culture is.
                    CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US");
                    return this.Cost.ToString("c", culture);
                }
            }
            public String CalcQTY
            {
                get
                {
                    if (QTY.HasValue)
                    {
                        // Formats with the current culture, so the text Serialize writes may use a
                        // comma as the decimal separator.
                        return QTY.ToString();
                    }
                    else
                    { return ""; }
                }
                set
                {
                    // An empty string clears QTY. A null value throws when Length is read, because
                    // this check is outside the try block.
                    if (value.Length > 0)
                    {
                        // Any text containing +, -, * or / is treated as an expression, including
                        // a plain negative number like "-5".
                        if (value.Contains("+") || value.Contains("-") || value.Contains("*") || value.Contains("/"))
                        {
                            try
                            {
                                // A '+' is put in front of the text in every case, so the first
                                // number is added to a starting total of zero. For "-5" the text
                                // becomes "+-5", and because '-' replaces '+' before any digit is
                                // read, the result is -5.
                                if (value[0].ToString() != "+" || value[0].ToString() != "-")
                                    value = value.Insert(0, "+");

                                // Drops one trailing '+', so "5+" becomes "+5" after the prefix
                                // step. A trailing '-', '*' or '/' is left in place; it has no
                                // digits after it, so the final step ignores it.
                                if (value[value.Length - 1].ToString() == "+")
                                    value = value.Remove(value.Length - 1);

                                decimal? number = null;

                                String operation = "";
                                String currentNumber = "";
                                decimal? Total = null;
                                // The current culture's decimal separator is turned into '.' so
                                // the parts can be parsed with the invariant culture. With a ','
                                // separator, "1,5+1" becomes "1.5+1" and gives 2.5.
                                value = value.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");

                                // Each operator applies the operator before it to the number just
                                // read, so there is no precedence. Example: "3*4+2" becomes
                                // "+3*4+2", which gives 0+3=3, then 3*4=12, then 12+2=14.
                                // Characters other than digits, '.' and the four operators are
                                // skipped, so under en-US "1,000+1" gives 1001.
                                foreach (char c in value)
                                {
                                    if ("1234567890.".Contains(Convert.ToString(c)))
                                    {
                                        // A second '.' within one number is dropped, so "1.2.3" is
                                        // read as 1.23.
                                        if (!(c == '.' && currentNumber.Contains(".")))
                                            currentNumber += c.ToString();
                                    }else if("+-*/".Contains(Convert.ToString(c)))                                        
                                    {
                                        // If no digits have been read since the last operator,
                                        // only the operator is replaced. Example: "5*-2" goes
                                        // 0+5=5, then '*' is replaced by '-', then 5-2=3. A lone
                                        // "." is never converted.
                                        if( !(currentNumber == ".") & currentNumber.Length>0)
                                        {
                                            number = Convert.ToDecimal(currentNumber, CultureInfo.InvariantCulture);
                                            if (number.HasValue)
                                            {
                                                calculate(ref Total, operation, number.Value);
                                                operation = "";
                                                currentNumber = "";
                                            }                                                
                                        } 
                                                                        
                                        operation = Convert.ToString(c); 
                                        
                                    }
                                }

                                // Applies the last pending operator to the final number. If the
                                // text ends with an operator, or with only ".", nothing more is
                                // applied.
                                if (operation.Length == 1 & currentNumber.Length>0 & !(currentNumber==".") ) {
                                    calculate(ref Total, operation, Convert.ToDecimal(currentNumber, CultureInfo.InvariantCulture));
                                }
                                    
                                // This is the local Total from the loop, not the Total property.
                                // It stays null when no number was ever applied, so input "+"
                                // leaves QTY null.
                                QTY = Total;
                                
                            }
                            catch (Exception ex)
                            {
                                // Any exception during the evaluation, such as a number too large
                                // for decimal, clears QTY instead of passing the error on.
                                QTY = null;
                            }
                        }
                        else
                        {
                            // Plain numbers are parsed with the current culture. If parsing fails,
                            // QTY keeps its previous value instead of being cleared.
                            decimal number;
                            if (Decimal.TryParse(value, out number))
                                QTY = Convert.ToDecimal(value);
                        }
                    }
                    else
                        QTY = null;
                }
            }
            /// <summary>
            /// Starts a null running total at zero before applying the operator. Division by zero
            /// is skipped, so "10/0" gives 10, and an unknown operator leaves the total unchanged.
            /// </summary>
            private void calculate(ref decimal? Total, string operation, decimal number)
            {
                if (!Total.HasValue) Total = 0;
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
                        if (number != 0)
                            Total = Total / number;
                        break;
                    default:
                        break;
                }
            }
            /// <summary>
            /// The getter always recomputes QTY times Cost and caches the result in the backing
            /// field; a value stored through the setter is never returned. With QTY 3 and Cost 2.50
            /// it returns 7.50, and with QTY null it returns null.
            /// </summary>
            public decimal? Total
            {
                get
                {
                    if (QTY.HasValue)
                    {
                        total = QTY.Value * Cost;
                        return total;
                    }
                    else
                    {
                        return null;
                    }
                }
                set
                {
                    // Compares against the cached backing value, then raises
                    // PropertyChanged("Total") only when it differs.
                    if (total != value)
                    {
                        total = value;
                        OnPropertyChanged("Total");
                    }
                }
            }
            public String TotalDisplay
            {
                get
                {
                    CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US");
                    // A null total is formatted as zero, giving "$0.00" under the fixed en-US
                    // culture.
                    return this.Total.GetValueOrDefault().ToString("c", culture);
                }
            }
            /// <summary>
            /// Backing store for Total. The getter writes it, and the setter compares against it
            /// and writes it.
            /// </summary>
            private decimal? total { get; set; }
            /// <summary>
            /// Writes both QTY and its text form from CalcQTY, then the derived Total, then the
            /// inherited template item fields. The UOM object writes its own fields in the middle
            /// of the sequence. Deserialize reads in this exact order.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {

                serializer.WriteDecimalNullable(QTY);
                serializer.WriteInt32(GLAcctID);
                serializer.WriteString(GLAcct);
                serializer.WriteInt32(GLAcctNumber);
                serializer.WriteInt32(LineNo);
                serializer.WriteBool(CostChanged);
                serializer.WriteDecimal(Cost);
                serializer.WriteString(CalcQTY);
                serializer.WriteDecimalNullable(Total);

                //From Template Item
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
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {                
                QTY = serializer.ReadDecimalNullable(buffer);
                GLAcctID = serializer.ReadInt32(buffer);
                GLAcct = serializer.ReadString(buffer);
                GLAcctNumber = serializer.ReadInt32(buffer);
                LineNo = serializer.ReadInt32(buffer);
                CostChanged = serializer.ReadBool(buffer);
                Cost = serializer.ReadDecimal(buffer);
                // Assigning the text runs the CalcQTY setter, which parses it again and overwrites
                // the QTY read just above. An empty string sets QTY to null.
                CalcQTY = serializer.ReadString(buffer);
                // Goes through the Total setter, so PropertyChanged can fire during loading when
                // the stored value differs from the cached one.
                Total = serializer.ReadDecimalNullable(buffer);                

                //From Template TemplateItem 
                ItemId = serializer.ReadInt32(buffer);
                SortOrder = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                ProductCode = serializer.ReadString(buffer);
                // Reads into the UOM object the item already holds instead of creating a new one.
                UOM.Deserialize(serializer, buffer, dataVersion);
                ItemGroupId = serializer.ReadInt32(buffer);
                ItemGroup = serializer.ReadString(buffer);
                StorageId = serializer.ReadInt32(buffer);
                AssignedNameUOM = serializer.ReadDecimal(buffer);
                CountSortOrder = serializer.ReadDecimal(buffer);                
            }

        }
        /// <summary>
        /// Per-GL-account summary of a count. It holds the account ID, name and number, an item
        /// count, a decimal total and ExpAcctID. Fields are serialized in declaration order.
        /// </summary>
        public class CountGLAcct : IServiceData
        {
            public int ID { get; set; }
            public String Name { get; set; }
            public String Number { get; set; }
            public int ItemCount { get; set; }
            public decimal Total { get; set; }
            public int ExpAcctID { get; set; }
            public CountGLAcct()
            {
                ID = 0;
                Name = "";
                Number = "";
                ItemCount = 0;
                Total = 0.0M;
                ExpAcctID = 0;
            }
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {

                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteString(Number);
                serializer.WriteInt32(ItemCount);
                serializer.WriteDecimal(Total);
                serializer.WriteInt32(ExpAcctID);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                Number = serializer.ReadString(buffer);
                ItemCount = serializer.ReadInt32(buffer);
                Total = serializer.ReadDecimal(buffer);
                ExpAcctID = serializer.ReadInt32(buffer);
            }
        }

        /// <summary>
        /// Per-item-group summary: item count, summed quantity and total. Nothing here computes
        /// these values; they are only stored and serialized in declaration order.
        /// </summary>
        public class CountItemGroup : IServiceData
        {
            public int ID { get; set; }
            public String Name { get; set; }
            public int ItemCount { get; set; }
            public decimal ItemQTY { get; set; }
            public decimal Total { get; set; }
            public CountItemGroup()
            {
                ID = 0;
                Name = "";
                ItemCount = 0;
                ItemQTY = 0.0M;
                Total = 0.0M;
            }
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {				     
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);                
                serializer.WriteInt32(ItemCount);
                serializer.WriteDecimal(ItemQTY);
                serializer.WriteDecimal(Total);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {                
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                ItemCount = serializer.ReadInt32(buffer);
                ItemQTY = serializer.ReadDecimal(buffer);
                Total = serializer.ReadDecimal(buffer);
            }
        }
        /// <summary>
        /// A storage location for a site, with audit fields. Its ID is what a count item's
        /// StorageId holds. It serializes as ID, name, site, then created and modified pairs.
        /// </summary>
        public class Storage : IServiceData
        {
            public int ID { get; set; }
            public String Name { get; set; }
            public int SiteID { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }

            public Storage()
            {
                ID = 0;
                Name = "";
                SiteID = 0;
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
            }
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteInt32(SiteID);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                SiteID = serializer.ReadInt32(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
            }
        }
    }
}

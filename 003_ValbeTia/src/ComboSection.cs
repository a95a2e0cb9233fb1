/*
 * Models a combo section with quantity limits and required flags, and the items that can be chosen
 * in it. Each item's price can be read and set as text through PriceDisplay, which formats and
 * parses with the current culture's currency rules.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ValbeTia
{
    public class ComboSection
    {
        #region Properties
        public string Name { get; set; }

        public int OrgSeq { get; set; }

        public List<ComboSectionItem> SectionItems { get; set; }

        public int SectionSeq { get; set; }

        public bool Changed { get; set; }

        public bool Required { get; set; }

        public bool SendRequired { get; set; }

        public int MaxQty { get; set; }

        public int MinQty { get; set; }
        #endregion

        public class ComboSectionItem
        {
            public int MaxQTY { get; set; }

            public string MenuItem { get; set; }

            public int MenuItemSeq { get; set; }

            public int MinQTY { get; set; }

            public decimal? Price { get; set; }

            public bool Required { get; set; }

            public int SectionSeq { get; set; }

            public bool SendRequired { get; set; }

            /// <summary>
            /// Text form of Price. The getter formats with "{0:C}" in the current culture, so 4.5
            /// under en-US gives "$4.50", and a null Price gives "".
            /// </summary>
            public string PriceDisplay
            {
                get
                {
                    return (this.Price.HasValue) ? string.Format("{0:C}", this.Price) : "";
                }

                set
                {
                    // An empty string clears Price to null. A null value reaches value.Length and
                    // throws NullReferenceException.
                    if (value.Length > 0)
                    {
                        decimal newprice = 0;
                        // Parses currency text such as "$4.50" under en-US into 4.50. If the text
                        // cannot be parsed, TryParse returns false and Price keeps its previous
                        // value.
                        if (decimal.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out newprice))
                            this.Price = newprice;
                    }
                    else
                        this.Price = null;
                }
            }
        }
    }
}

/*
 * Holds a tax with its dated detail rows and its presentation settings. Each TaxDetail stores
 * either a fixed Amount or a Percentage, and the computed properties value, valueType and
 * valueString choose between them by testing Amount > 0. Changed flags the tax itself, while
 * ChangedDetail and the per-row Changed and Deleted flags track edits to rows. OriginalDetails
 * sits beside TaxDetails as a second list of the same row type.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Taxes
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Inclusive { get; set; }
        public bool Rounded { get; set; }
        public char TaxType { get; set; }
        public int OrgID { get; set; }
        public int TaxPresentationID { get; set; }
        public string TaxPresentationName { get; set; }
        public string TaxTypeName { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }
        public bool ContainsDetails { get; set; }
        public List<TaxDetail> TaxDetails { get; set; }
        public bool Changed { get; set; }
        public bool ChangedDetail { get; set; }
        public List<TaxDetail> OriginalDetails { get; set; }

        public class TaxDetail
        {
            public string TaxName { get; set; }
            public int ID { get; set; }
            /// <summary>
            /// Public field rather than an auto-property, so reflection over properties does not
            /// include it.
            /// </summary>
            public bool inclusive;
            public int CategoryID { get; set; }
            public string Category { get; set; }
            public int TaxID { get; set; }
            public decimal Amount { get; set; }
            /// <summary>
            /// Returns Amount when it is above zero, else Percentage; for example Amount 5 with
            /// Percentage 8 gives 5, while Amount 0 (or a negative Amount) gives 8. The setter
            /// discards any value assigned.
            /// </summary>
            public decimal value
            {
                get
                {
                    if(Amount > 0)
                    {
                        return Amount;
                    }
                    else
                    {
                        return this.Percentage;
                    }
                }
                set { }

            }
            /// <summary>
            /// "A" when Amount is above zero, otherwise "P", so it always matches the branch that
            /// value takes; the setter discards any value assigned.
            /// </summary>
            public string valueType
            {
                get
                {
                    if(this.Amount > 0)
                    {
                        return "A";
                    }
                    else
                    {
                        return "P";
                    }
                }
                set { }
            }
            /// <summary>
            /// Formats the same choice: Amount 2.50 gives "$2.50", and Amount 0 with Percentage 7.5
            /// gives "7.5%". Decimal ToString follows the current culture, so the decimal separator
            /// can differ.
            /// </summary>
            public string valueString
            {
                get
                {
                    if(this.Amount > 0)
                    {
                        return "$" + this.Amount.ToString();
                    }
                    else
                    {
                        return this.Percentage.ToString() + "%";
                    }
                }
                set { }
            }
            public decimal Percentage { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime? EndDate { get; set; }
            public int SalesDestinationID { get; set; }
            public string SalesDestination { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public DateTime? DeletedOn { get; set; }
            public string TaxPesentation { get; set; }
            /// <summary>
            /// Plain backing field for ListIndex; the property adds no checks.
            /// </summary>
            private int _listIndex;
            public int ListIndex
            {
                get { return _listIndex; }
                set { _listIndex = value; }
            }


            /// <summary>
            /// Public fields that are false on every new row and are set to mark a row as edited or
            /// as deleted.
            /// </summary>
            public bool Changed = false;
            public bool Deleted = false;

        }

        public class TaxPresentation
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public string ReceiptText { get; set; }
            public bool DisplayZeroAmt { get; set; }
            public int GLAcctID { get; set; }
            public string GLAcct { get; set; }
            public string GLAcctGroup { get; set; }
            public int OrgID { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifierOn { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public bool ItemRound { get; set; }

            public bool Changed { get; set; }
        }
    }
}

/*
 * Holds one receiving record in memory. It has header fields such as supplier, site, dates,
 * control amounts and invoice data, a list of ReceiveItemDetail lines and a list of GLDetail
 * lines. Each item line works out its own total from quantity, unit cost and discount.
 * ReceiveItemsTotal adds up those line totals again on every read, and ReceiveAccountTotal does
 * the same with the GLDetail amounts. Image is worked out from ImageName. The class does no
 * serialization; callers fill in and read the properties directly.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System;

namespace ValbeTia
{
    public class Receive
    {
        /// <summary>
        /// One GLDetail line. Its Amount is the value ReceiveAccountTotal adds up.
        /// </summary>
        public class GLDetail
        {
            public string GLAccountNumber { get; set; }
            public int GLAccountID { get; set; }
            public string Name { get; set; }
            public int OrgID { get; set; }
            public string Origin { get; set; }
            public int ReceiveGLID { get; set; }
            public decimal Amount { get; set; }
            public string Comment { get; set; }
            /// <summary>
            /// Joins the account number and Name with a hyphen, so "4000" and "Produce" give
            /// "4000-Produce". C# treats a null part as an empty string here, so a null Name gives
            /// "4000-".
            /// </summary>
            public string AcctWName { get { return GLAccountNumber + "-" + Name; } }
        }

        /// <summary>
        /// One received item line. Only the ReceivingTotal setter raises PropertyChanged; assigning
        /// any of the auto-properties raises nothing.
        /// </summary>
        public class ReceiveItemDetail
        {
            public event PropertyChangedEventHandler PropertyChanged;
            private void OnPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Cache behind ReceivingTotal. The getter overwrites it on every read while QTY has a
            /// value.
            /// </summary>
            private decimal? _Receive_Total;
            public decimal ContractedAllowance { get; set; }
            public decimal ContractedCost { get; set; }
            public int ContractedUOM { get; set; }
            public decimal Disc { get; set; }
            public int GLAccountID { get; set; }
            public decimal InputUOMID { get; set; }
            public decimal InputUnitAllowance { get; set; }
            public decimal InputUnitCost { get; set; }
            public int LastReceiveUOM { get; set; }
            public decimal LastReceivedAllowance { get; set; }
            public decimal LastReceivedCost { get; set; }
            public string ProductCode { get; set; }
            public decimal? QTY { get; set; }
            public int ReceiveItemID { get; set; }
            public int SortOrder { get; set; }
            public string SupplierItem { get; set; }
            public string SupplierItemGroup { get; set; }
            public int SupplierItemGroupID { get; set; }
            public int SupplierItemID { get; set; }
            public string UOM { get; set; }
            private int _RowCount;
            /// <summary>
            /// Stores to and reads from _RowCount directly, with no check and no change
            /// notification.
            /// </summary>
            public int ReceivingCount
            {
                get
                {
                    return _RowCount;
                }
                set
                {
                    _RowCount = value;
                }
            }
            /// <summary>
            /// Computed as QTY × (InputUnitCost − Disc) whenever QTY has a value. For example, QTY
            /// 4, InputUnitCost 2.50 and Disc 0.25 give 4 × 2.25 = 9.00. When QTY is null it
            /// returns null, whatever value was stored.
            /// </summary>
            public decimal? ReceivingTotal
            {
                get
                {
                    if (QTY.HasValue)
                    { _Receive_Total = QTY * (this.InputUnitCost - this.Disc); return _Receive_Total; }
                    else
                        return null;
                }
                set
                {
                    // PropertyChanged fires only when the new value differs from the cache. Each
                    // read refreshes the cache, so assigning back the value just read raises
                    // nothing.
                    if (_Receive_Total != value)
                    {
                        _Receive_Total = value;
                        OnPropertyChanged("ReceivingTotal");
                    }
                }
            }
        }

        public DateTime FromDate { get; set; }

        public List<GLDetail> GLItems { get; set; }

        public bool ItemSelection { get; set; }

        public string POLIST { get; set; }

        public string Site { get; set; }

        public int SiteID { get; set; }

        public string Supplier { get; set; }

        public decimal SupplierItemTotal { get; set; }

        public List<ReceiveItemDetail> SupplierItems { get; set; }

        public int SupplierID { get; set; }

        public int SupplierTemplateID { get; set; }

        public DateTime ToDate { get; set; }
        public string CheckNumber { get; set; }
        public decimal ControlAmount { get; set; }
        public decimal ControlDifference { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public bool Exported { get; set; }
        public string ImageName { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceNumber { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public DateTime OrderDate { get; set; }
        public int POID { get; set; }
        public bool Pod { get; set; }
        public bool Posted { get; set; }
        public DateTime? ReceiveDate { get; set; }
        public int ID { get; set; }
        public bool Rejected { get; set; }
        public int SortOrderType { get; set; }

        private decimal _Supplier_Total;

        /// <summary>
        /// Adds ReceivingTotal over SupplierItems, skipping lines whose QTY is null, and starts
        /// again from 0 on each read. A value given to the setter is therefore replaced on the next
        /// read. When SupplierItems is null the getter returns 0 and leaves the field as it was.
        /// </summary>
        public decimal ReceiveItemsTotal
        {
            get
            {
                if (SupplierItems != null)
                {
                    _Supplier_Total = 0.00m;
                    foreach (var d in SupplierItems)
                    {
                        // ReceivingTotal is null exactly when QTY is null. This check keeps .Value
                        // from being read on a null.
                        if (d.QTY.HasValue)
                        {
                            _Supplier_Total = _Supplier_Total + d.ReceivingTotal.Value;
                        }
                    }
                    return _Supplier_Total;
                }
                else
                {                  
                    return 0.00m;
                }
            }
            set
            {
                _Supplier_Total = value;
            }
        }
        private bool _image;
        /// <summary>
        /// True only when ImageName is neither null nor empty. The getter recomputes from ImageName
        /// on every read, so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public bool Image
        {
            get
            {
                if (ImageName == null) { _image = false; return _image;}
                else if (ImageName.Length == 0) { _image = false; return _image; }
                else
                {_image = true;return _image; }              
            }
            set { _image = value;}
        }
        public bool Changed { get; set; }
        /// <summary>
        /// Resets to 0 and adds each GLItems Amount on every read. For example, amounts 10.00 and
        /// -2.50 give 7.50, and a null GLItems gives 0. As with Image, a value assigned through the
        /// setter does not outlast the next read.
        /// </summary>
        public decimal ReceiveAccountTotal
        {
            get
            {
                _Account_Total = 0.00m;
                if (GLItems != null)
                {
                    foreach (var d in GLItems)
                    {
                        _Account_Total += d.Amount;
                    }
                }
                return _Account_Total;
            }
            set
            {
                _Account_Total = value;
            }
        }

        private decimal _Account_Total;

        private decimal _ReceivingTotal;
        /// <summary>
        /// Unlike the totals above, this value is stored, not computed. It returns whatever was
        /// last assigned, held in _ReceivingTotal, and nothing in this class ties it to
        /// ReceiveItemsTotal or ReceiveAccountTotal.
        /// </summary>
        public decimal ReceiveDifference
        {
            get {return _ReceivingTotal ; }
            set { _ReceivingTotal = value; }
         }
     }


}

/*
 * Plain data classes, none with constructors or serialization. EDI holds account and login fields
 * for a site, SupplierEDIGLDtl and SupplierEDIItemDtl map a supplier's code to a GL account,
 * EDISupplier is an id and name pair, and EDIPendingInvoice and EDIMissingSupplierItem describe
 * invoice and item rows for a supplier.
 */
using System;

namespace ValbeTia
{
    public class EDI
    {
        #region Fields
        public int SiteSeq {get; set;}
        public string AcctNo { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Site { get; set; }
        public int UserID { get; set; }
        #endregion
    }

    public class SupplierEDIGLDtl
    {
        #region Fields
        public int ID { get; set; }
        public int SupplierID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int GLAcctID { get; set; }
        public string GLAcct { get; set; }
        public int UserID { get; set; }
        #endregion
    }

    /// <summary>
    /// Same fields as SupplierEDIGLDtl without Description.
    /// </summary>
    public class SupplierEDIItemDtl
    {
        #region Fields
        public int ID { get; set; }
        public int SupplierID { get; set; }
        public string Code { get; set; }
        public int GLAcctID { get; set; }
        public string GLAcct { get; set; }
        public int UserID { get; set; }
        #endregion
    }

    public class EDISupplier
    {
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
    }

    public class EDIPendingInvoice
    {
        public int OrgId { get; set; }
        
        public int SiteId { get; set; }
        public string SiteName { get; set; }

        public int SupplierId { get; set; }
        public string SupplierName { get; set; }

        /// <summary>
        /// InvoiceDate is a plain DateTime, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        public string InvoiceNumber { get; set; }

        public decimal InvoiceTotal { get; set; }

        /// <summary>
        /// InvalidReason is free text; nothing here restricts its values.
        /// </summary>
        public string InvalidReason { get; set; }
    }

    public class EDIMissingSupplierItem
    {
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }

        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        /// <summary>
        /// Package quantity and size are strings, unlike UnitPrice, so no numeric parsing happens
        /// in this class.
        /// </summary>
        public string PackageQty { get; set; }
        public string PackageSize { get; set; }
        
        public decimal UnitPrice { get; set; }
        public string UnitType { get; set; }

        public string RecommendedItemName { get; set; }
    }
}

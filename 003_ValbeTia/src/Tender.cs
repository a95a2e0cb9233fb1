/*
 * Tender settings and related records that are copied to and from a binary buffer through
 * IWSerializer. Each type implements IServiceData as a pair of methods: Serialize writes every
 * property in a fixed sequence, and Deserialize reads them back from a buffer in that same
 * sequence. Field order is therefore the wire format, and the two methods of a type must always
 * change together. Nested lists, such as the service charges on a tender and the assignments on a
 * button, are written with WriteList and read back with ReadList into newly created lists.
 * Constructors fill numbers with zero, flags with false, most strings with empty text and dates
 * with DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    /// <summary>
    /// Tender record with currency and group IDs, permission flags, print job numbers and its
    /// service charges, plus nested record types that share the same serializer contract.
    /// </summary>
    public class Tender : IServiceData
    {
        public int ID { get; set; }
        public string tender { get; set; }
        public int currencyID { get; set; }
        public int tenderGrpID { get; set; }
        public bool bin { get; set; }
        public bool allowTip { get; set; }
        public bool allowChange { get; set; }    
        public bool allowOverPymt { get; set; }
        public bool allowPaidIn { get; set; }
        public bool allowPaidOut { get; set; }
        public bool requireExpDate { get; set; }
        public bool autoPickUp { get; set; }
        public int changeTenderSeq { get; set; }
        public string process { get; set; }
        public string image { get; set; }
        public bool openCashDrawer { get; set; }
        public int GLAcctID { get; set; }
        public int createdBy { get; set; }
        public DateTime createdOn { get; set; }
        public int modifiedBy { get; set; }
        public DateTime modifiedOn { get; set; }
        public bool cVoucher { get; set; }
        public bool cVoucher2 { get; set; }
        public bool dVoucher { get; set; }
        public bool dVoucher2 { get; set; }
        public int cPrintJob { get; set; }
        public int cPrintJob2 { get; set; }
        public int dPrintJob { get; set; }
        public int dPrintJob2 { get; set; }
        public int cSmallPrintJob { get; set; }
        public int cSmallPrintJob2 { get; set; }
        public int OrgID { get; set; }
        public int SecLvl { get; set; }
        public bool AllowReuse { get; set; }
        public bool PrintClosedCheck { get; set; }
        /// <summary>
        /// Service charges belonging to this tender. Serialize writes them after every scalar
        /// field, so they always come last in the buffer.
        /// </summary>
        public List<ServiceChrg> SrvChrgs { get; set; }

        /// <summary>
        /// Sets a known starting value for every property except tender, which the constructor does
        /// not assign. A new object can then be serialized or edited field by field.
        /// </summary>
        public Tender()
        {
            ID = 0;      
            currencyID = 0;
            tenderGrpID = 0;
            bin = false;
            allowTip = false;
            allowChange = false;
            allowOverPymt = false;
            allowPaidIn = false;
            allowPaidOut = false;
            requireExpDate = false;
            autoPickUp = false;
            changeTenderSeq = 0;
            process = "";
            image = "";
            openCashDrawer = false;
            GLAcctID = 0;
            createdBy = 0;
            createdOn = DateTime.MinValue;
            modifiedBy = 0;
            modifiedOn = DateTime.MinValue;
            cVoucher = false;
            cVoucher2= false;
            dVoucher = false;
            dVoucher2 = false;
            cPrintJob = 0;
            cPrintJob2 = 0;
            dPrintJob = 0;
            dPrintJob2 = 0;
            cSmallPrintJob = 0;
            cSmallPrintJob2 = 0;
            OrgID = 0;
            SecLvl = 0;
            AllowReuse = false;
            PrintClosedCheck = false;
            // Starts as an empty list rather than null, so callers can add charges straight away.
            SrvChrgs = new List<ServiceChrg>();
        }

        /// <summary>
        /// Writes 35 scalar values and then the charge list, in declaration order. A reader has no
        /// other way to tell the fields apart, so Deserialize must mirror this sequence exactly.
        /// For example, moving one WriteBool would shift every later value by one slot when the
        /// record is read back.
        /// </summary>
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(tender);
            serializer.WriteInt32(currencyID);
            serializer.WriteInt32(tenderGrpID);
            serializer.WriteBool(bin);
            serializer.WriteBool(allowTip);
            serializer.WriteBool(allowChange);
            serializer.WriteBool(allowOverPymt);
            serializer.WriteBool(allowPaidIn);
            serializer.WriteBool(allowPaidOut);
            serializer.WriteBool(requireExpDate);
            serializer.WriteBool(autoPickUp);
            serializer.WriteInt32(changeTenderSeq);
            serializer.WriteString(process);
            serializer.WriteString(image);
            serializer.WriteBool(openCashDrawer);
            serializer.WriteInt32(GLAcctID);
            serializer.WriteInt32(createdBy);
            serializer.WriteDateTime(createdOn);
            serializer.WriteInt32(modifiedBy);
            serializer.WriteDateTime(modifiedOn);
            serializer.WriteBool(cVoucher);
            serializer.WriteBool(cVoucher2);
            serializer.WriteBool(dVoucher);
            serializer.WriteBool(dVoucher2);
            serializer.WriteInt32(cPrintJob);
            serializer.WriteInt32(cPrintJob2);
            serializer.WriteInt32(dPrintJob);
            serializer.WriteInt32(dPrintJob2);
            serializer.WriteInt32(cSmallPrintJob);
            serializer.WriteInt32(cSmallPrintJob2);
            serializer.WriteInt32(OrgID);
            serializer.WriteInt32(SecLvl);
            serializer.WriteBool(AllowReuse);
            serializer.WriteBool(PrintClosedCheck);
            // dataVersion is passed on here, the only place this method uses it.
            serializer.WriteList(SrvChrgs, dataVersion);
        }

        /// <summary>
        /// Reads from the buffer in exactly the order Serialize wrote it. Successive Read calls on
        /// the same buffer return successive values, so the statement order here is the format. A
        /// read of the wrong kind, such as ReadInt32 where a bool was written, would misalign every
        /// field after it.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            tender = serializer.ReadString(buffer);
            currencyID = serializer.ReadInt32(buffer);
            tenderGrpID = serializer.ReadInt32(buffer);
            bin = serializer.ReadBool(buffer);
            allowTip = serializer.ReadBool(buffer);
            allowChange = serializer.ReadBool(buffer);
            allowOverPymt = serializer.ReadBool(buffer);
            allowPaidIn = serializer.ReadBool(buffer);
            allowPaidOut = serializer.ReadBool(buffer);
            requireExpDate = serializer.ReadBool(buffer);
            autoPickUp = serializer.ReadBool(buffer);
            changeTenderSeq = serializer.ReadInt32(buffer);
            process = serializer.ReadString(buffer);
            image = serializer.ReadString(buffer);
            openCashDrawer = serializer.ReadBool(buffer);
            GLAcctID = serializer.ReadInt32(buffer);
            createdBy = serializer.ReadInt32(buffer);
            createdOn = serializer.ReadDateTime(buffer);
            modifiedBy = serializer.ReadInt32(buffer);
            modifiedOn = serializer.ReadDateTime(buffer);
            cVoucher = serializer.ReadBool(buffer);
            cVoucher2 = serializer.ReadBool(buffer);
            dVoucher = serializer.ReadBool(buffer);
            dVoucher2 = serializer.ReadBool(buffer);
            cPrintJob = serializer.ReadInt32(buffer);
            cPrintJob2 = serializer.ReadInt32(buffer);
            dPrintJob = serializer.ReadInt32(buffer);
            dPrintJob2 = serializer.ReadInt32(buffer);
            cSmallPrintJob = serializer.ReadInt32(buffer);
            cSmallPrintJob2 = serializer.ReadInt32(buffer);
            OrgID = serializer.ReadInt32(buffer);
            SecLvl = serializer.ReadInt32(buffer);
            AllowReuse = serializer.ReadBool(buffer);
            PrintClosedCheck = serializer.ReadBool(buffer);
            // A fresh list replaces whatever was there before ReadList fills it. Deserializing
            // into an object that already holds charges therefore does not mix old entries with
            // the ones read from the buffer.
            SrvChrgs = new List<ServiceChrg>();
            serializer.ReadList(buffer, SrvChrgs);
        }

        /// <summary>
        /// A row of a tender's SrvChrgs list. It holds its own ID, a TenderID, a service charge ID
        /// and name, and who created it and when.
        /// </summary>
        public class ServiceChrg : IServiceData
        {
            public int ID { get; set; }
            public int TenderID { get; set; }
            public int SvcChrgID { get; set; }
            public string SvcChrg { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }

            /// <summary>
            /// Defaults are zero, empty text and DateTime.MinValue, so every field has a value
            /// before Serialize runs.
            /// </summary>
            public ServiceChrg()
            {
                ID = 0;
                TenderID = 0;
                SvcChrgID = 0;
                SvcChrg = "";
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
            }

            /// <summary>
            /// Six values in a fixed order: ID, TenderID, SvcChrgID, SvcChrg, CreatedBy, CreatedOn.
            /// Deserialize reads them back in the same order.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(TenderID);
                serializer.WriteInt32(SvcChrgID);
                serializer.WriteString(SvcChrg);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
            }

            /// <summary>
            /// Mirrors Serialize field by field. This is the layout a caller reading a Tender's
            /// charge list has to match.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                TenderID = serializer.ReadInt32(buffer);
                SvcChrgID = serializer.ReadInt32(buffer);
                SvcChrg = serializer.ReadString(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
            }
        }

        /// <summary>
        /// Named group record with created and modified stamps. It is serialized separately from
        /// Tender, which only carries an int tenderGrpID.
        /// </summary>
        public class TenderGrp : IServiceData
        {
            public int ID { get; set; }
            public string name { get; set; }
            public int createdBy { get; set; }
            public DateTime createdOn { get; set; }
            public int modifiedBy { get; set; }
            public DateTime modifiedOn { get; set; }

            /// <summary>
            /// Starts with empty name text and MinValue dates, like the other records in this file.
            /// </summary>
            public TenderGrp()
            {
                ID = 0;
                name = "";
                createdBy = 0;
                createdOn = DateTime.MinValue;
                modifiedBy = 0;
                modifiedOn = DateTime.MinValue;

            }

            /// <summary>
            /// Writes ID, name, then createdBy before createdOn and modifiedBy before modifiedOn.
            /// Deserialize keeps this "by, then on" order.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(name);
                serializer.WriteInt32(createdBy);
                serializer.WriteDateTime(createdOn);
                serializer.WriteInt32(modifiedBy);
                serializer.WriteDateTime(modifiedOn);
            }

            /// <summary>
            /// Reads the six values in the same order Serialize writes them.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                name = serializer.ReadString(buffer);
                createdBy = serializer.ReadInt32(buffer);
                createdOn = serializer.ReadDateTime(buffer);
                modifiedBy = serializer.ReadInt32(buffer);
                modifiedOn = serializer.ReadDateTime(buffer);
            }
        }

        /// <summary>
        /// The smallest record here: an ID and a name, written and read as one int followed by one
        /// string.
        /// </summary>
        public class TenderCurrency : IServiceData
        {
            public int ID { get; set; }
            public string name { get; set; }

            public TenderCurrency()
            {
                ID = 0;
                name = "";
            }

            /// <summary>
            /// The int comes first and the string second. Deserialize relies on that order.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(name);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                name = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// Button record that ties a tenderID to a label, an amount type and a preset amount. It
        /// also carries visibility flags, a sort order and two assignment lists. The bookkeeping
        /// flags changedAssignment, AssignmentUpdating and Changed are part of the serialized data,
        /// so they travel with the button and are restored on read.
        /// </summary>
        public class TenderButton : IServiceData
        {
            public int ID { get; set; }
            public string name { get; set; }
            public string ButtonText { get; set; }
            public int tenderID { get; set; }
            public int amountType { get; set; }
            public decimal presetAmt { get; set; }
            public int createdBy { get; set; }
            public DateTime createdOn { get; set; }
            public int modifiedBy { get; set; }
            public DateTime modifiedOn { get; set; }
            public bool pos { get; set; }
            public bool IWUser { get; set; }
            public bool IWAgent { get; set; }
            public int OrgID { get; set; }
            public int SortOrder { get; set; }
            /// <summary>
            /// A second list, beside Assignments, that is serialized and restored on its own. Both
            /// lists are written, OriginalAssignments first.
            /// </summary>
            public List<Assignment> OriginalAssignments { get; set; }
            public List<Assignment> Assignments { get; set; }
            public bool changedAssignment { get; set; }
            public bool AssignmentUpdating { get; set; }
            public bool Changed { get; set; }
            /// <summary>
            /// DiscountId, ServiceChargeId and DiscountName are the last three values in the
            /// format, in this order.
            /// </summary>
            public int DiscountId { get; set; }

            public int ServiceChargeId { get; set; }

            public string DiscountName { get; set; }

            /// <summary>
            /// Both assignment lists start empty rather than null. presetAmt starts at 0.0M.
            /// </summary>
            public TenderButton()
            {
                ID = 0;
                name = "";
                ButtonText = "";
                tenderID = 0;    
                amountType = 0;
                presetAmt = 0.0M;
                createdBy = 0;
                createdOn = DateTime.MinValue;
                modifiedBy = 0;
                modifiedOn = DateTime.MinValue;
                pos = false;
                IWUser = false;
                IWAgent = false;
                OrgID = 0;
                SortOrder = 0;
                OriginalAssignments = new List<Assignment>();
                Assignments = new List<Assignment>();
                changedAssignment = false;
                AssignmentUpdating = false;
                Changed = false;
                DiscountId = 0;
                ServiceChargeId = 0;
                DiscountName = "";
            }

            /// <summary>
            /// Fifteen scalar values come first. Then OriginalAssignments and Assignments are
            /// written back to back, and the three flags and three discount and charge fields
            /// follow. Because the lists sit in the middle of the record, Deserialize has to read
            /// them at the same point, or the flags after them would be read from the wrong bytes.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(name);
                serializer.WriteString(ButtonText);
                serializer.WriteInt32(tenderID);
                serializer.WriteInt32(amountType);
                serializer.WriteDecimal(presetAmt);
                serializer.WriteInt32(createdBy);
                serializer.WriteDateTime(createdOn);
                serializer.WriteInt32(modifiedBy);
                serializer.WriteDateTime(modifiedOn);
                serializer.WriteBool(pos);
                serializer.WriteBool(IWUser);
                serializer.WriteBool(IWAgent);
                serializer.WriteInt32(OrgID);
                serializer.WriteInt32(SortOrder);
                // dataVersion is passed on to both list writes and is not used by any scalar
                // field.
                serializer.WriteList(OriginalAssignments, dataVersion);
                serializer.WriteList(Assignments, dataVersion);
                serializer.WriteBool(changedAssignment);
                serializer.WriteBool(AssignmentUpdating);
                serializer.WriteBool(Changed);
                serializer.WriteInt32(DiscountId);
                serializer.WriteInt32(ServiceChargeId);
                serializer.WriteString(DiscountName);
            }

            /// <summary>
            /// Reads in Serialize order, including the two lists in the middle. Each list is filled
            /// with ReadList before the trailing flags are read.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                name = serializer.ReadString(buffer);
                ButtonText = serializer.ReadString(buffer);
                tenderID = serializer.ReadInt32(buffer);     
                amountType = serializer.ReadInt32(buffer);
                presetAmt = serializer.ReadDecimal(buffer);
                createdBy = serializer.ReadInt32(buffer);
                createdOn = serializer.ReadDateTime(buffer);
                modifiedBy = serializer.ReadInt32(buffer);
                modifiedOn = serializer.ReadDateTime(buffer);
                pos = serializer.ReadBool(buffer);
                IWUser = serializer.ReadBool(buffer);
                IWAgent = serializer.ReadBool(buffer);
                OrgID = serializer.ReadInt32(buffer);
                SortOrder = serializer.ReadInt32(buffer);
                // Each list is replaced with a new empty one before filling, so a reused button
                // does not keep entries from an earlier read. OriginalAssignments is read before
                // Assignments to match the write order.
                OriginalAssignments = new List<Assignment>();
                serializer.ReadList(buffer, OriginalAssignments);
                Assignments = new List<Assignment>();
                serializer.ReadList(buffer, Assignments);
                changedAssignment = serializer.ReadBool(buffer);
                AssignmentUpdating = serializer.ReadBool(buffer);
                Changed = serializer.ReadBool(buffer);
                DiscountId = serializer.ReadInt32(buffer);
                ServiceChargeId = serializer.ReadInt32(buffer);
                DiscountName = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// Per-tender, per-site percentage record. It carries the tender's ID and name text, a
        /// decimal PercentAmt, audit stamps and a Changed flag.
        /// </summary>
        public class TenderTipFee : IServiceData
        {
            public int TenderID { get; set; }
            public string Tender { get; set; }
            public int SiteID { get; set; }
            public decimal PercentAmt { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public bool Changed { get; set; }

            /// <summary>
            /// All nine properties get defaults. PercentAmt starts at 0.0M and the dates at
            /// DateTime.MinValue.
            /// </summary>
            public TenderTipFee()
            {
                TenderID = 0;
                Tender = "";
                SiteID = 0;
                PercentAmt = 0.0M;
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
                Changed = false;
            }

            /// <summary>
            /// Nine values in order, ending with the Changed flag. Deserialize reads the same nine
            /// in the same order.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(TenderID);
                serializer.WriteString(Tender);
                serializer.WriteInt32(SiteID);
                serializer.WriteDecimal(PercentAmt);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteBool(Changed);
            }

            /// <summary>
            /// Mirrors Serialize. Changed is read last, just as it is written last.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                TenderID = serializer.ReadInt32(buffer);
                Tender = serializer.ReadString(buffer);
                SiteID = serializer.ReadInt32(buffer);
                PercentAmt = serializer.ReadDecimal(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                Changed = serializer.ReadBool(buffer);
            }
        }

        /// <summary>
        /// Card range record. BinLow and BinHigh are held and serialized as strings, alongside
        /// length fields, a type, a country and PIN and Mod10 flags, AuthMin and AuthMax ints, and
        /// modification stamps.
        /// </summary>
        public class BinRange : IServiceData
        {
            public int PayNo { get; set; }
            public string TenderName { get; set; }
            public int SubPayNo { get; set; }
            public string Description { get; set; }
            public string BinLow { get; set; }
            public string BinHigh { get; set; }
            public int BinLength { get; set; }
            public int Length1 { get; set; }
            public int Length2 { get; set; }
            public int Type { get; set; }
            public string Country { get; set; }
            public bool PinCap { get; set; }
            public bool PinRequired { get; set; }
            public bool Mod10 { get; set; }
            public int AuthMin { get; set; }
            public int AuthMax { get; set; }
            public int OrgID { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int ModifiedBy { get; set; }

            /// <summary>
            /// BinLength is not assigned here and keeps the int default of 0. Every other field
            /// gets an explicit starting value.
            /// </summary>
            public BinRange()
            {
                PayNo = 0;
                TenderName = "";
                SubPayNo = 0;
                Description = "";
                BinLow = "";
                BinHigh = "";
                Length1 = 0;
                Length2 = 0;
                Type = 0;
                Country = "";
                PinCap = false;
                PinRequired = false;
                Mod10 = false;
                AuthMin = 0;
                AuthMax = 0;
                OrgID = 0;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
            }

            /// <summary>
            /// Nineteen values in order. Unlike the other records in this file, ModifiedOn is
            /// written before ModifiedBy, and Deserialize reads them in that same reversed order.
            /// Keep that in mind when editing either method.
            /// </summary>
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(PayNo);
                serializer.WriteString(TenderName);
                serializer.WriteInt32(SubPayNo);
                serializer.WriteString(Description);
                serializer.WriteString(BinLow);
                serializer.WriteString(BinHigh);
                serializer.WriteInt32(BinLength);
                serializer.WriteInt32(Length1);
                serializer.WriteInt32(Length2);
                serializer.WriteInt32(Type);
                serializer.WriteString(Country);
                serializer.WriteBool(PinCap);
                serializer.WriteBool(PinRequired);
                serializer.WriteBool(Mod10);
                serializer.WriteInt32(AuthMin);
                serializer.WriteInt32(AuthMax);
                serializer.WriteInt32(OrgID);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteInt32(ModifiedBy);
            }

            /// <summary>
            /// Reads the nineteen values in Serialize order, BinLength included, and ends with
            /// ModifiedOn followed by ModifiedBy.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                PayNo = serializer.ReadInt32(buffer);
                TenderName = serializer.ReadString(buffer);
                SubPayNo = serializer.ReadInt32(buffer);
                Description = serializer.ReadString(buffer);  
                BinLow = serializer.ReadString(buffer);
                BinHigh = serializer.ReadString(buffer);     
                BinLength = serializer.ReadInt32(buffer);
                Length1 = serializer.ReadInt32(buffer);
                Length2 = serializer.ReadInt32(buffer);
                Type = serializer.ReadInt32(buffer);
                Country = serializer.ReadString(buffer);
                PinCap = serializer.ReadBool(buffer);
                PinRequired = serializer.ReadBool(buffer);
                Mod10 = serializer.ReadBool(buffer);
                AuthMin = serializer.ReadInt32(buffer);
                AuthMax = serializer.ReadInt32(buffer);
                OrgID = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
            }
        }
    }
}

/*
 * Holds one check record as a flat set of scalar fields plus four child lists, and turns it into a
 * byte stream and back through an IWSerializer. Serialize writes every field in a fixed order,
 * then the lists of payments, items, log entries and discounts. Deserialize reads them back in the
 * same order from a buffer, so the two methods must always be changed together. The nested types
 * CheckItem, CheckPaymentItem, CheckLogItem and CheckDiscount follow the same write/read pairing
 * and are written through WriteList. CheckSignature and PaymentVoucher are plain holders that
 * nothing in this class serializes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ValbeTia
{
    /// <summary>
    /// Implements IServiceData through the Serialize and Deserialize pair; the wire layout is
    /// defined only by the order of the calls in those two methods, with no field tags or names
    /// written.
    /// </summary>
    public class Check : IServiceData
    {
        public int CheckNo { get; set; }
        public int SiteID { get; set; }
        public int Guests { get; set; }
        public int EmpID { get; set; }
        public string EmpFirstName{ get; set; }
        public string EmpLastName { get; set; } 
        public string EmpShortName { get; set; }
        public int StartID { get; set; }
        public int TableID { get; set; }
        public string TableName { get; set; }
        public int Station { get; set; }


        /// <summary>
        /// The three dates default to DateTime.MinValue, which a caller can treat as "not set"
        /// because no real check time takes that value.
        /// </summary>
        public DateTime BusinessDate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime CloseTime { get; set; }

        public string Status { get; set; }
        public int SendCnt { get; set; }
        public int ResendCnt { get; set; }
        public int PrintCnt { get; set; }
        public bool AutoVoid { get; set; }
        public bool Split { get; set; }
        public bool Combined { get; set; }
        public bool Void { get; set; }

        /// <summary>
        /// The void details are stored whether or not Void is true; nothing here clears them when
        /// Void is false.
        /// </summary>
        public int VoidID { get; set; }
        public int VoidAppID { get; set; }
        public string VoidAppName { get; set; }
        public string VoidName { get; set; }
        public DateTime VoidTime { get; set; }

        /// <summary>
        /// These six counters are serialized as plain Int32 values and are not compared with the
        /// sizes of the child lists, so they can disagree with the actual list counts.
        /// </summary>
        public int ItemRec { get; set; }
        public int PayRec { get; set; }
        public int DiscRec { get; set; }
        public int TaxRec { get; set; }
        public int AuditRec { get; set; }
        public int GCardRec { get; set; }
        /// <summary>
        /// The nine totals are only stored and copied; nothing in this class adds up items,
        /// payments or discounts, so Balance and GrandTotal hold whatever the caller last assigned.
        /// </summary>
        public decimal ItemTotal { get; set; }
        public decimal GiftTotal { get; set; }
        public decimal TaxTotal { get; set; }
        public decimal ITaxTotal { get; set; }
        public decimal DiscTotal { get; set; }
        public decimal PayTotal { get; set; }
        public decimal SvcChrgTotal { get; set; }
        public decimal Balance { get; set; }
        public decimal GrandTotal { get; set; }
        public int FromCheck { get; set; }
        public int ToCheck { get; set; }

        public int Shift { get; set; }
        public string PartyName { get; set; }
        /// <summary>
        /// Payments go into the stream as the first of the four lists, ahead of CheckItems,
        /// CheckLogItems and CheckDiscounts, and Deserialize reads them in that same position.
        /// </summary>
        public List<CheckPaymentItem> checkPaymentItems { get; set; }

        public List<CheckItem> CheckItems { get; set; }

        public List<CheckLogItem> CheckLogItems { get; set; }

        public List<CheckDiscount> CheckDiscounts { get; set; }
        /// <summary>
        /// Gives every string an empty value, every date MinValue and every list a new empty
        /// instance, so a newly built Check has no null members before it is filled or serialized.
        /// </summary>
        public Check()
        {
            CheckNo = 0;
            SiteID = 0;
            Guests = 0;
            EmpID = 0;
            EmpFirstName = "";
            EmpLastName = "";
            EmpShortName = "";
            StartID = 0;
            TableID = 0;
            TableName = "";
            Station = 0;
            BusinessDate = DateTime.MinValue;
            StartTime = DateTime.MinValue;
            CloseTime = DateTime.MinValue;
            Status = "";
            SendCnt = 0;
            ResendCnt = 0;
            PrintCnt = 0;
            AutoVoid = false;
            Split = false;
            Combined = false;
            Void = false;
            VoidID = 0;
            VoidAppID = 0;
            VoidAppName = "";
            VoidName = "";
            VoidTime = DateTime.MinValue;
            ItemRec = 0;
            PayRec = 0;
            DiscRec = 0;
            TaxRec = 0;
            AuditRec = 0;
            GCardRec = 0;
            ItemTotal = 0m;
            GiftTotal = 0m;
            TaxTotal = 0m;
            ITaxTotal = 0m;
            DiscTotal = 0m;
            PayTotal = 0m;
            SvcChrgTotal = 0m;
            Balance = 0m;
            GrandTotal = 0m;
            FromCheck = 0;
            ToCheck = 0;
            Shift = 0;
            PartyName = "";
            checkPaymentItems = new List<CheckPaymentItem>();
            CheckItems = new List<CheckItem>();
            CheckLogItems = new List<CheckLogItem>();
            CheckDiscounts = new List<CheckDiscount>();
        }

        /// <summary>
        /// Writes 47 scalar fields and then 4 lists; dataVersion does not change any scalar write
        /// and is only forwarded to WriteList so that the nested items receive it.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {

            serializer.WriteInt32(CheckNo);
            serializer.WriteInt32(SiteID);
            serializer.WriteInt32(Guests);
            serializer.WriteInt32(EmpID);
            // Three strings in a row: if two of them were swapped here but not in Deserialize, the
            // stream would still decode, with first and last names exchanged.
            serializer.WriteString(EmpFirstName);
            serializer.WriteString(EmpLastName);
            serializer.WriteString(EmpShortName);
            serializer.WriteInt32(StartID);
            serializer.WriteInt32(TableID);
            serializer.WriteString(TableName);
            serializer.WriteInt32(Station);
            serializer.WriteDateTime(BusinessDate);
            serializer.WriteDateTime(StartTime);
            serializer.WriteDateTime(CloseTime);
            serializer.WriteString(Status);
            serializer.WriteInt32(SendCnt);
            serializer.WriteInt32(ResendCnt);
            serializer.WriteInt32(PrintCnt);
            // Four booleans written back to back; because they share a type, a change in their
            // order on only one side gives no error, just swapped flags after a round trip.
            serializer.WriteBool(AutoVoid);
            serializer.WriteBool(Split);
            serializer.WriteBool(Combined);
            serializer.WriteBool(Void);
            serializer.WriteInt32(VoidID);
            serializer.WriteInt32(VoidAppID);
            serializer.WriteString(VoidAppName);
            serializer.WriteString(VoidName);
            serializer.WriteDateTime(VoidTime);
            serializer.WriteInt32(ItemRec);
            serializer.WriteInt32(PayRec);
            serializer.WriteInt32(DiscRec);
            serializer.WriteInt32(TaxRec);
            serializer.WriteInt32(AuditRec);
            serializer.WriteInt32(GCardRec);
            // The nine decimals are written in declaration order from ItemTotal to GrandTotal,
            // matching the ReadDecimal sequence in Deserialize.
            serializer.WriteDecimal(ItemTotal);
            serializer.WriteDecimal(GiftTotal);
            serializer.WriteDecimal(TaxTotal);
            serializer.WriteDecimal(ITaxTotal);
            serializer.WriteDecimal(DiscTotal);
            serializer.WriteDecimal(PayTotal);
            serializer.WriteDecimal(SvcChrgTotal);
            serializer.WriteDecimal(Balance);
            serializer.WriteDecimal(GrandTotal);
            serializer.WriteInt32(FromCheck);
            serializer.WriteInt32(ToCheck);
            serializer.WriteInt32(Shift);
            serializer.WriteString(PartyName);
            // The lists come last and in this order; the reader recreates each list and fills it
            // in exactly this sequence, so moving one list would send the wrong element type to
            // ReadList.
            serializer.WriteList(checkPaymentItems, dataVersion);
            serializer.WriteList(CheckItems, dataVersion);
            serializer.WriteList(CheckLogItems, dataVersion);
            serializer.WriteList(CheckDiscounts, dataVersion);

        }

        /// <summary>
        /// Reads the fields back in the order Serialize wrote them. Each call gets the same buffer
        /// yet returns the next value, so the read position is held by the serializer, and this
        /// method depends on it starting at the first byte of a Check.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {

            CheckNo = serializer.ReadInt32(buffer);
            SiteID = serializer.ReadInt32(buffer);
            Guests = serializer.ReadInt32(buffer);
            EmpID = serializer.ReadInt32(buffer);
            EmpFirstName = serializer.ReadString(buffer);
            EmpLastName = serializer.ReadString(buffer);
            EmpShortName = serializer.ReadString(buffer);
            StartID = serializer.ReadInt32(buffer);
            TableID = serializer.ReadInt32(buffer);
            TableName = serializer.ReadString(buffer);
            Station = serializer.ReadInt32(buffer);
            BusinessDate = serializer.ReadDateTime(buffer);
            StartTime = serializer.ReadDateTime(buffer);
            CloseTime = serializer.ReadDateTime(buffer);
            Status = serializer.ReadString(buffer);
            SendCnt = serializer.ReadInt32(buffer);
            ResendCnt = serializer.ReadInt32(buffer);
            PrintCnt = serializer.ReadInt32(buffer);
            AutoVoid = serializer.ReadBool(buffer);
            Split = serializer.ReadBool(buffer);
            Combined = serializer.ReadBool(buffer);
            Void = serializer.ReadBool(buffer);
            VoidID = serializer.ReadInt32(buffer);
            VoidAppID = serializer.ReadInt32(buffer);
            VoidAppName = serializer.ReadString(buffer);
            VoidName = serializer.ReadString(buffer);
            VoidTime = serializer.ReadDateTime(buffer);
            ItemRec = serializer.ReadInt32(buffer);
            PayRec = serializer.ReadInt32(buffer);
            DiscRec = serializer.ReadInt32(buffer);

            // TaxRec follows DiscRec directly, as in Serialize, despite the blank line.
            TaxRec = serializer.ReadInt32(buffer);
            AuditRec = serializer.ReadInt32(buffer);
            GCardRec = serializer.ReadInt32(buffer);
            // Decimals are read back with ReadDecimal in the same nine-field order, so each total
            // returns to its own property.
            ItemTotal = serializer.ReadDecimal(buffer);
            GiftTotal = serializer.ReadDecimal(buffer);
            TaxTotal = serializer.ReadDecimal(buffer);
            ITaxTotal = serializer.ReadDecimal(buffer);
            DiscTotal = serializer.ReadDecimal(buffer);
            PayTotal = serializer.ReadDecimal(buffer);
            SvcChrgTotal = serializer.ReadDecimal(buffer);
            Balance = serializer.ReadDecimal(buffer);
            GrandTotal = serializer.ReadDecimal(buffer);
            FromCheck = serializer.ReadInt32(buffer);
            ToCheck = serializer.ReadInt32(buffer);
            Shift = serializer.ReadInt32(buffer);
            PartyName = serializer.ReadString(buffer);

            // Each list is replaced with a new empty one before reading, so items from an earlier
            // state of this object are dropped and not merged with the decoded ones; the cast to
            // IList matches the non-generic ReadList signature.
            checkPaymentItems = new List<CheckPaymentItem>();
            serializer.ReadList(buffer, (IList)checkPaymentItems);

            CheckItems = new List<CheckItem>();
            serializer.ReadList(buffer, (IList)CheckItems);

            CheckLogItems = new List<CheckLogItem>();
            serializer.ReadList(buffer, (IList)CheckLogItems);

            CheckDiscounts = new List<CheckDiscount>();
            serializer.ReadList(buffer, (IList)CheckDiscounts);
        }



        /// <summary>
        /// One line entry on the check, with seven fields serialized in declaration order; it is
        /// nested inside Check and reached through Check.CheckItem.
        /// </summary>
        public class CheckItem : IServiceData
        {
            public int ItemNo { get; set; }
            public int Seat { get; set; }
            /// <summary>
            /// Qty is a decimal and so can hold a fractional quantity such as 0.5, written with
            /// WriteDecimal like Amount.
            /// </summary>
            public decimal Qty { get; set; }
           public string Description { get; set; }
            public decimal Amount { get; set; }
            public bool Void { get; set; }
            public bool AutoVoid { get; set; }
            public CheckItem()
            {
                ItemNo = 0;
                Seat = 0;
                Qty = 0;
                Description = "";
                Amount = 0m;
                Void = false;
                AutoVoid = false;

            }

            /// <summary>
            /// Writes the seven fields in a fixed order; dataVersion is accepted for the interface
            /// but not read.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {

                serializer.WriteInt32(ItemNo);
                serializer.WriteInt32(Seat);
                serializer.WriteDecimal(Qty);
                serializer.WriteString(Description);
                serializer.WriteDecimal(Amount);
                serializer.WriteBool(Void);
                serializer.WriteBool(AutoVoid);

            }

            /// <summary>
            /// Mirrors Serialize field by field; any field added to one method has to be added at
            /// the same position in the other.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {

                ItemNo = serializer.ReadInt32(buffer);
                Seat = serializer.ReadInt32(buffer);
                Qty = serializer.ReadDecimal(buffer);
                Description = serializer.ReadString(buffer);
                Amount = serializer.ReadDecimal(buffer);
                Void = serializer.ReadBool(buffer);
                AutoVoid = serializer.ReadBool(buffer);
            }
        }

        /// <summary>
        /// One payment entry: 24 properties, each written and read in declaration order, with the
        /// void details kept next to the payment they belong to.
        /// </summary>
        public class CheckPaymentItem : IServiceData
        {
            public int ItemNo { get; set; }
            public int ParentNo { get; set; }
            public int EmpId { get; set; }
            public int ApproverId { get; set; }
            public int CashierId { get; set; }
            public DateTime RingTime { get; set; }
            public string RecType { get; set; }
            public int PayNo { get; set; }
            public string Description { get; set; }

            public bool Voucher { get; set; }
            public bool Tip { get; set; }
            public bool Base { get; set; }
            public decimal Amount { get; set; }
            public int Station { get; set; }
            public bool CheckVoid { get; set; }
            public bool AutoVoid { get; set; }
            public bool Void { get; set; }
            public int VoidId { get; set; }
            public int VoidAppId { get; set; }
            public DateTime VoidTime { get; set; }
            public int PayProc { get; set; }
            public int PayProcNo { get; set; }
            public int Shift { get; set; }
            public bool Batched { get; set; }

            /// <summary>
            /// Sets strings to empty and dates to MinValue so a new payment entry has no null
            /// members.
            /// </summary>
            public CheckPaymentItem()
            {
                ItemNo = 0;
                ParentNo = 0;
                EmpId = 0;
                ApproverId = 0;
                CashierId = 0;
                RingTime = DateTime.MinValue;
                RecType = "";
                PayNo = 0;
                Description = "";
                Voucher = false;
                Tip = false;
                Base = false;
                Amount = 0m;
                Station = 0;
                CheckVoid = false;
                AutoVoid = false;
                Void = false;
                VoidId = 0;
                VoidAppId = 0;
                VoidTime = DateTime.MinValue;
                PayProc = 0;
                PayProcNo = 0;
                Shift = 0;
                Batched = false;
            }

            /// <summary>
            /// Writes all 24 fields, starting with the five integer identifiers and ending with
            /// Batched.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {

                serializer.WriteInt32(ItemNo);
                serializer.WriteInt32(ParentNo);
                serializer.WriteInt32(EmpId);
                serializer.WriteInt32(ApproverId);
                serializer.WriteInt32(CashierId);
                serializer.WriteDateTime(RingTime);
                serializer.WriteString(RecType);
                serializer.WriteInt32(PayNo);
                serializer.WriteString(Description);
                // Voucher, Tip and Base are three adjacent booleans, followed by the decimal
                // Amount; their relative order has to match Deserialize exactly.
                serializer.WriteBool(Voucher);
                serializer.WriteBool(Tip);
                serializer.WriteBool(Base);
                serializer.WriteDecimal(Amount);
                serializer.WriteInt32(Station);
                // CheckVoid, AutoVoid and Void are another run of three booleans where an order
                // change on one side alone would go unnoticed.
                serializer.WriteBool(CheckVoid);
                serializer.WriteBool(AutoVoid);
                serializer.WriteBool(Void);
                serializer.WriteInt32(VoidId);
                serializer.WriteInt32(VoidAppId);
                serializer.WriteDateTime(VoidTime);
                serializer.WriteInt32(PayProc);
                serializer.WriteInt32(PayProcNo);
                serializer.WriteInt32(Shift);
                serializer.WriteBool(Batched);
    }

            /// <summary>
            /// Reads the 24 fields back in the order Serialize used.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {

                ItemNo = serializer.ReadInt32(buffer);
                ParentNo = serializer.ReadInt32(buffer);
                EmpId = serializer.ReadInt32(buffer);
                ApproverId = serializer.ReadInt32(buffer);
                CashierId = serializer.ReadInt32(buffer);
                RingTime = serializer.ReadDateTime(buffer);
                RecType = serializer.ReadString(buffer);
                PayNo = serializer.ReadInt32(buffer);
                Description = serializer.ReadString(buffer);
                Voucher = serializer.ReadBool(buffer);
                Tip = serializer.ReadBool(buffer);
                Base = serializer.ReadBool(buffer);
                Amount = serializer.ReadDecimal(buffer);
                Station = serializer.ReadInt32(buffer);
                CheckVoid = serializer.ReadBool(buffer);
                AutoVoid = serializer.ReadBool(buffer);
                Void = serializer.ReadBool(buffer);
                VoidId = serializer.ReadInt32(buffer);
                VoidAppId = serializer.ReadInt32(buffer);
                VoidTime = serializer.ReadDateTime(buffer);
                PayProc = serializer.ReadInt32(buffer);
                PayProcNo = serializer.ReadInt32(buffer);
                Shift = serializer.ReadInt32(buffer);
                Batched = serializer.ReadBool(buffer);
            }
        }

        /// <summary>
        /// One audit-log entry on the check, with nine serialized fields; PrintVoucher is computed
        /// and is not part of the stream.
        /// </summary>
        public class CheckLogItem : IServiceData
        {
            public DateTime RingTime { get; set; }
            public string Employee { get; set; }
            public int EmpID { get; set; }
            public string ItemEvent { get; set; }
            public int ItemNo { get; set; }
            public string Item { get; set; }
            public string Approver { get; set; }
            public int ApproverID { get; set; }
            public int Station { get; set; }

            /// <summary>
            /// True only when ItemEvent equals "Payment" exactly, by ordinal and case-sensitive
            /// comparison: "Payment" gives true, while "payment" or "Payment " gives false. Because
            /// it is not serialized, its value after Deserialize comes from the decoded ItemEvent.
            /// </summary>
            public bool PrintVoucher
            {
                get
                {
                    if(ItemEvent == "Payment")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            /// <summary>
            /// Gives every string an empty value, so PrintVoucher starts as false on a new entry.
            /// </summary>
            public CheckLogItem()
            {
                RingTime = DateTime.MinValue;
                Employee = "";
                EmpID = 0;
                ItemEvent = "";
                ItemNo = 0;
                Item = "";
                Approver = "";
                ApproverID = 0;
                Station = 0;
            }

            /// <summary>
            /// Writes the nine stored fields in declaration order; the computed PrintVoucher is
            /// left out.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {

                serializer.WriteDateTime(RingTime);
                serializer.WriteString(Employee);
                serializer.WriteInt32(EmpID);
                serializer.WriteString(ItemEvent);
                serializer.WriteInt32(ItemNo);
                serializer.WriteString(Item);
                serializer.WriteString(Approver);
                serializer.WriteInt32(ApproverID);
                serializer.WriteInt32(Station);
            }

            /// <summary>
            /// Reads the nine fields in the same order as Serialize.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {

                RingTime = serializer.ReadDateTime(buffer);
                Employee = serializer.ReadString(buffer);
                EmpID = serializer.ReadInt32(buffer);
                ItemEvent = serializer.ReadString(buffer);
                ItemNo = serializer.ReadInt32(buffer);
                Item = serializer.ReadString(buffer);
                Approver = serializer.ReadString(buffer);
                ApproverID = serializer.ReadInt32(buffer);
                Station = serializer.ReadInt32(buffer);
            }
        }

        /// <summary>
        /// One discount entry with six fields serialized in declaration order; its property names
        /// are lower-case and used as they stand by any code that reads them.
        /// </summary>
        public class CheckDiscount : IServiceData
        {
            public DateTime ringTime { get; set; }
            public int station { get; set; }
            public int discNo { get; set; }
            public string descprition { get; set; }
            public int itemNo { get; set; }
            public decimal amt { get; set; }



            /// <summary>
            /// Sets the text to empty and the date to MinValue so the new entry has no null
            /// members.
            /// </summary>
            public CheckDiscount()
            {
                ringTime = DateTime.MinValue;
                station = 0;
                discNo = 0;
                descprition = "";
                itemNo = 0;
                amt = 0m;
            }

            /// <summary>
            /// Writes date, station, discNo, descprition, itemNo and amt, in the same order
            /// Deserialize reads them.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {

                serializer.WriteDateTime(ringTime);
                serializer.WriteInt32(station);
                serializer.WriteInt32(discNo);
                serializer.WriteString(descprition);
                serializer.WriteInt32(itemNo);
                serializer.WriteDecimal(amt);
            }

            /// <summary>
            /// Reads the six fields back in the order Serialize wrote them.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {

                ringTime = serializer.ReadDateTime(buffer);
                station = serializer.ReadInt32(buffer);
                discNo = serializer.ReadInt32(buffer);
                descprition = serializer.ReadString(buffer);
                itemNo = serializer.ReadInt32(buffer);
                amt = serializer.ReadDecimal(buffer);
            }
        }
        /// <summary>
        /// A pair of public double fields x and y; it does not implement IServiceData, so it is
        /// never part of the Check stream.
        /// </summary>
        public class CheckSignature
        {
            public double x;
            public double y;

        }
        /// <summary>
        /// Groups print lines, a list of CheckSignature points, raw image bytes and a string; it
        /// has no constructor, so all four fields are null until assigned, and it is not serialized
        /// by this class.
        /// </summary>
        public class PaymentVoucher
        {
            public List<PrintJob.Line.PrintJobLineDetail> printLines;
            public List<CheckSignature> chkSig;
            public byte[] ImageBytes;
            public string chkString;
        }


    }
}

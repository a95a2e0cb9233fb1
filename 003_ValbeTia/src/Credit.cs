/*
 * Defines the credit-payment data that moves between parts of the program. It provides letter-code
 * conversions for point-of-sale transaction types and capture statuses, and enumerations for
 * results, card issuers, transaction kinds and processors. It also defines record classes for
 * details, refunds, captures, requests, responses and gift card activity. Every record class
 * implements IServiceData with a Serialize/Deserialize pair that writes and reads its properties
 * one at a time through an IWSerializer, and each pair uses the same field order in both
 * directions. Query and RefundResult hold lists of other records, which they hand to WriteList and
 * ReadList with the same dataVersion they were given.
 */
using System;
using System.Collections.Generic;
using DaldaLia;
using Newtonsoft.Json;

namespace ValbeTia
{
    /// <summary>
    /// Credit groups the nested enums, the static code converters and the nested record classes, so
    /// callers reach them as Credit.Statuses, Credit.CreditDetail, Credit.StatusFromString and so
    /// on.
    /// </summary>
    public class Credit
    {
        #region Enumerations

        // Enumerates the trans types for the Credit Data class and POS Cash Audit 
        public enum POSTransTypes
        {
            /// <summary>
            /// Check is 0, so it is also the value of any POSTransTypes that was never set; the
            /// CreditDetail and CreditRefund constructors assign it explicitly as their starting
            /// value.
            /// </summary>
            Check = 0,
            PaidIn = 1,
            PaidOut = 2
        }

        // Converts a string code into a POSTransType.
        public static POSTransTypes POSTransTypesFromString(string input)
        {
            // The match is exact and case-sensitive, with no trimming: only "C" and "I" are
            // recognized, so "c", " C", an empty string or null all fall through to PaidOut. A
            // null input does not throw here, because a switch on a string sends null to the
            // default branch. Output from POSTransTypesToString is a word such as "Check", not a
            // letter, and passing it back in yields PaidOut for every value.
            switch (input)
            {
                case "C":
                    return POSTransTypes.Check;
                case "I":
                    return POSTransTypes.PaidIn;
                default:
                    return POSTransTypes.PaidOut;
            }
        }
        // Converts a POSTransType to a Descriptive.
        public static string POSTransTypesToString(POSTransTypes posTransType)
        {
            // Produces the display words that CreditDetail.POSTransTypeDescription returns. The
            // default branch handles integers cast to POSTransTypes that match no member; for
            // example, (POSTransTypes)3 returns "Unknown".
            switch (posTransType)
            {
                case POSTransTypes.Check:
                    return "Check";
                case POSTransTypes.PaidIn:
                    return "Paid-In";
                case POSTransTypes.PaidOut:
                    return "Paid-Out";
                default:
                    return "Unknown";
            }
        }

        // Enumerates the different statuses for a Credit Data transaction.
        public enum Statuses
        {
            /// <summary>
            /// Each member's underlying int is the character code of its letter; for example,
            /// (int)'S' is 83. Casting a status to char therefore gives the same letter that
            /// StatusToString returns.
            /// </summary>
            SkipCapture = (int)'S',			// Used By Tab Device A- do not capture CC using this account
            RequiresCapture = (int)'N',		// CC Processing was online, but no capture has yet taken place
            CaptureComplete = (int)'Y',		// Capture Complete
            CaptureDecline = (int)'D',		// Capture Declined
            CaptureTimeout = (int)'T',		// Capture Attempt timed out
            SaleNoCapture = (int)'O',            //Sale Optimistic- Batch these transactions as if they had been previously approved
            ManualCaputure = (int)'M',           //Credit has been manually captured- Batch these transactions 
            Unknown = (int)'U'
        }

        // Converts the specified string into a Credit.Statuses enumeration.
        public static Statuses StatusFromString(string input)
        {
            // Upper-cases and trims before matching, so " y" and "y " both give CaptureComplete,
            // while an empty string or any other text maps to Unknown. Unlike
            // POSTransTypesFromString, a null input throws a NullReferenceException from ToUpper
            // before the switch is reached. ToUpper with no argument uses the current culture's
            // casing rules.
            switch (input.ToUpper().Trim())
            {
                case "S":
                    return Statuses.SkipCapture;
                case "N":
                    return Statuses.RequiresCapture;
                case "Y":
                    return Statuses.CaptureComplete;
                case "D":
                    return Statuses.CaptureDecline;
                case "T":
                    return Statuses.CaptureTimeout;
                case "O":
                    return Statuses.SaleNoCapture;
                case "M":
                    return Statuses.ManualCaputure;
                default:
                    return Statuses.Unknown;
            }
        }
        // Converts the specified Credit.Statuses enumeration into its string equivalent.
        public static string StatusToString(Statuses status)
        {
            // Each letter returned here parses back to the same member through StatusFromString,
            // so the two methods round-trip for all eight members. An integer cast to Statuses
            // that matches no member reaches the default branch and returns "U", which then parses
            // to Unknown.
            switch (status)
            {
                case Statuses.SkipCapture:
                    return "S";
                case Statuses.RequiresCapture:
                    return "N";
                case Statuses.CaptureComplete:
                    return "Y";
                case Statuses.CaptureDecline:
                    return "D";
                case Statuses.CaptureTimeout:
                    return "T";
                case Statuses.SaleNoCapture:
                    return "O";
                case Statuses.ManualCaputure:
                    return "M";
                default:
                    return "U";
            }
        }

        // An enumeration representing the error codes returned from credit authorizations and refunds.
        public enum Results
        {
            /// <summary>
            /// NotProcessed is 0, so it is the value of any Results that was never set.
            /// RefundResult, CreditCapture and CreditResponse also assign it explicitly in their
            /// constructors.
            /// </summary>
            NotProcessed = 0,
            Approved = 1,
            Declined = 2,
            Error = 3,
            TimedOut = 4,
            Pending = 5,
            UserCanceled = 6
        }

        // Enumerates the potential credit card issuers.
        public enum Issuers
        {
            /// <summary>
            /// Unknown is 0 and is the issuer that CreditResponse starts with until CardType is
            /// assigned.
            /// </summary>
            Unknown = 0,
            Visa = 1,
            MasterCard = 2,
            Amex = 3,
            Discover = 4,
            DinersClub = 5,
            JCB = 6,
            GiftCard = 7
        }
        // Enumerates the types of credit transactions.
        public enum TransTypes
        {
            /// <summary>
            /// None is 0 and is the RequestType that a new CreditRequest starts with; the chosen
            /// value travels with the request through WriteEnum.
            /// </summary>
            None = 0,
            Sale = 1,
            Auth = 2,
            Refund = 3,
            Void = 4,
            Force = 5,
            Capture = 6,
            CaptureAll = 7,
            IncrementalAuth = 8,
            Redeem = 9,
            Reload= 10,
            Activate = 11,
            Deactivate = 12,
            Inquire = 13,
            Cancel = 14,
            VoidReload = 15
        }

        // Enumerates the supported processors.
        public enum CreditProcessors
        {
            /// <summary>
            /// Values are assigned explicitly, and no members exist for 1, 2 or 3. Renumbering or
            /// reusing a value changes which member a given integer maps to when cast, and the
            /// trailing comments repeat each number, so they would need the same change.
            /// </summary>
            None = 0,           // 0	
            MonetaryTSYS = 4,   // 4	
            FreedomPay = 5,     // 5	
            MonetaryFDRC = 6,   // 6
            CardConnect = 7,    // 7
            Datacap = 8,     //8
            Heartland = 9,    //9
            Beyond = 10,      // 10
            TSYSDirect = 11,  //11
            GlobalPayment = 12, //12
            Shift4 = 13,     //13
            ElavonSimplify = 14, //14
        }
        #endregion

        #region Classes
        // A class that is used to encapsulate and query items from the Credit Capture table.
        public class Query : IServiceData
        {
            #region Members

            /// <summary>
            /// These are plain stored totals: nothing in Query computes them or checks them against
            /// TransactionDetails, Refunds or Captures, so whatever fills the object must keep them
            /// consistent.
            /// </summary>
            public decimal TotalAmount { get; set; }
            public int TotalTrans { get; set; }
            public decimal TotalDrawerAmnt { get; set; }
            public int TotalDrawerCnt { get; set; }
            public decimal TotalTipAmnt { get; set; }
            public int TotalReturnCnt { get; set; }
            public decimal TotalReturnAmnt { get; set; }
            public int TotalVisaCnt { get; set; }
            public decimal TotalVisaAmnt { get; set; }
            public int TotalMCCnt { get; set; }
            public decimal TotalMCAmnt { get; set; }
            public int TotalAmexCnt { get; set; }
            public decimal TotalAmexAmnt { get; set; }
            public int TotalDiscCnt { get; set; }
            public decimal TotalDiscAmnt { get; set; }
            public int TotalDinersCnt { get; set; }
            public decimal TotalDinersAmnt { get; set; }
            public int TotalGiftCnt { get; set; }
            public decimal TotalGiftAmnt { get; set; }
            public int TotalDebitCnt { get; set; }
            public decimal TotalDebitAmnt { get; set; }
            public int TotalOtherCnt { get; set; }
            public decimal TotalOtherAmnt { get; set; }
            /// <summary>
            /// The three lists have no initializer and there is no constructor, so they stay null
            /// on a new Query until they are assigned or filled by Deserialize.
            /// </summary>
            public List<CreditDetail> TransactionDetails { get; set; }
            public List<CreditRefund> Refunds { get; set; }
            public List<CreditCapture> Captures { get; set; }

            #endregion

            // Performs serialization for the Credit.Query class.
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                // Writes the 23 scalar totals first, then the three lists. Deserialize reads
                // exactly this sequence, so any added, removed or reordered field must change
                // identically in both methods.
                serializer.WriteDecimal(TotalAmount);
                serializer.WriteInt32(TotalTrans);
                serializer.WriteDecimal(TotalDrawerAmnt);
                serializer.WriteInt32(TotalDrawerCnt);
                serializer.WriteDecimal(TotalTipAmnt);
                serializer.WriteInt32(TotalReturnCnt);
                serializer.WriteDecimal(TotalReturnAmnt);
                serializer.WriteInt32(TotalVisaCnt);
                serializer.WriteDecimal(TotalVisaAmnt);
                serializer.WriteInt32(TotalMCCnt);
                serializer.WriteDecimal(TotalMCAmnt);
                serializer.WriteInt32(TotalAmexCnt);
                serializer.WriteDecimal(TotalAmexAmnt);
                serializer.WriteInt32(TotalDiscCnt);
                serializer.WriteDecimal(TotalDiscAmnt);
                serializer.WriteInt32(TotalDinersCnt);
                serializer.WriteDecimal(TotalDinersAmnt);
                serializer.WriteInt32(TotalGiftCnt);
                serializer.WriteDecimal(TotalGiftAmnt);
                serializer.WriteInt32(TotalDebitCnt);
                serializer.WriteDecimal(TotalDebitAmnt);
                serializer.WriteInt32(TotalOtherCnt);
                serializer.WriteDecimal(TotalOtherAmnt);
                // The lists follow every scalar, in the order details, refunds, captures, and each
                // call passes dataVersion on to WriteList.
                serializer.WriteList(TransactionDetails, dataVersion);
                serializer.WriteList(Refunds, dataVersion);
                serializer.WriteList(Captures, dataVersion);
            }
            // Performs deserialization for the Credit.Query class.
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                // Reads follow Serialize field for field; the casts match each property's declared
                // type.
                TotalAmount = (decimal)serializer.ReadDecimal(buffer);
                TotalTrans = (int)serializer.ReadInt32(buffer);
                TotalDrawerAmnt = (decimal)serializer.ReadDecimal(buffer);
                TotalDrawerCnt = (int)serializer.ReadInt32(buffer);
                TotalTipAmnt = (decimal)serializer.ReadDecimal(buffer);
                TotalReturnCnt = (int)serializer.ReadInt32(buffer);
                TotalReturnAmnt = (decimal)serializer.ReadDecimal(buffer);
                TotalVisaCnt = (int)serializer.ReadInt32(buffer);
                TotalVisaAmnt = (decimal)serializer.ReadDecimal(buffer);
                TotalMCCnt = (int)serializer.ReadInt32(buffer);
                TotalMCAmnt = (decimal)serializer.ReadDecimal(buffer);
                TotalAmexCnt = (int)serializer.ReadInt32(buffer);
                TotalAmexAmnt = (decimal)serializer.ReadDecimal(buffer);
                TotalDiscCnt = (int)serializer.ReadInt32(buffer);
                TotalDiscAmnt = (decimal)serializer.ReadDecimal(buffer);
                TotalDinersCnt = (int)serializer.ReadInt32(buffer);
                TotalDinersAmnt = (decimal)serializer.ReadDecimal(buffer);
                TotalGiftCnt = (int)serializer.ReadInt32(buffer);
                TotalGiftAmnt = (decimal)serializer.ReadDecimal(buffer);
                TotalDebitCnt = (int)serializer.ReadInt32(buffer);
                TotalDebitAmnt = (decimal)serializer.ReadDecimal(buffer);
                TotalOtherCnt = (int)serializer.ReadInt32(buffer);
                TotalOtherAmnt = (decimal)serializer.ReadDecimal(buffer);

                // A new list is created before each ReadList call, and ReadList fills the list it
                // is given. Any list the instance held before Deserialize is therefore replaced,
                // not appended to.
                TransactionDetails = new List<CreditDetail>();
                serializer.ReadList(buffer, TransactionDetails);
                Refunds = new List<CreditRefund>();
                serializer.ReadList(buffer, Refunds);
                Captures = new List<CreditCapture>();
                serializer.ReadList(buffer, Captures);
            }
        }
        // A class used to encapsulate a row from the credit capture table.
        public class CreditDetail : IServiceData
        {
            public string EPSId { get; set; }
            public int CheckNo { get; set; }
            public string Station { get; set; }
            public DateTime RingTime { get; set; }
            public int EmployeeNo { get; set; }
            public string Employee { get; set; }
            public int DrawerNo { get; set; }
            public int ItemNo { get; set; }
            public string RefNo { get; set; }
            public string GatewayRef { get; set; }
            public string AuthCode { get; set; }
            public bool ManualEntry { get; set; }
            public int CardTypeID { get; set; }
            public string CardType { get; set; }
            public string CardNumber { get; set; }
            public string CardName { get; set; }
            public string ExpDate { get; set; }
            public decimal Amount { get; set; }
            public bool Tip { get; set; }
            public decimal TipAmount { get; set; }
            public bool Tax { get; set; }
            public decimal TaxAmount { get; set; }
            public bool IsVoided { get; set; }
            /// <summary>
            /// Determines the text of POSTransTypeDescription, which is recomputed from this value
            /// on every read.
            /// </summary>
            public POSTransTypes POSTransType { get; set; }
            public string Message { get; set; }
            public string Comments { get; set; }
            /// <summary>
            /// Drives IsCaptured; a new detail starts with Unknown.
            /// </summary>
            public Statuses Status { get; set; }
            public string Token { get; set; }
            public DateTime BusDate { get; set; }
            public decimal OriginalAmnt { get; set; }
            public int OriginalCheckNo { get; set; }
            public CreditProcessors Processor { get; set; }
            /// <summary>
            /// Derived from Status: it is false only for CaptureDecline and RequiresCapture, and
            /// true for every other member, including Unknown, CaptureTimeout and SkipCapture. The
            /// setter discards its value, so assignments, including the one in the constructor and
            /// the one in Deserialize, never change the result. For example, a new CreditDetail has
            /// Status Unknown and reports true even though its constructor assigns false.
            /// </summary>
            public bool IsCaptured
            {
                get
                {
                    if (Status == Statuses.CaptureDecline)
                        return false;
                    else if (Status == Statuses.RequiresCapture)
                        return false;
                    else
                        return true;
                }
                set
                {
                }
            }
            /// <summary>
            /// Unlike IsCaptured, this is a stored flag that is independent of Status; it starts
            /// false and is written and read like any other field.
            /// </summary>
            public bool IsCapturable { get; set; }
            /// <summary>
            /// JsonIgnore makes Newtonsoft.Json skip this property in JSON, but Serialize still
            /// writes it and Deserialize still reads it. The getter always recomputes the text from
            /// POSTransType (for example, PaidIn gives "Paid-In"), and the setter discards whatever
            /// is assigned.
            /// </summary>
            [JsonIgnore]
            public string POSTransTypeDescription
            {
                get
                {
                    return POSTransTypesToString(POSTransType);
                }
                set
                {
                }
            }


            // Initializes a new instance of the Credit.CreditDetail class.
            public CreditDetail()
            {
                // Every string starts empty rather than null and every date starts at
                // DateTime.MinValue; POSTransType starts as Check, Status as Unknown and Processor
                // as None.
                EPSId = string.Empty;
                CheckNo = 0;
                Station = string.Empty;
                RingTime= DateTime.MinValue;
                EmployeeNo = 0;
                Employee = string.Empty;
                DrawerNo = 0;
                ItemNo = 0;
                RefNo = string.Empty;
                GatewayRef = string.Empty;
                AuthCode = string.Empty;
                ManualEntry = false;
                CardTypeID = 0;
                CardType = string.Empty;
                CardNumber = string.Empty;
                CardName = string.Empty;
                ExpDate = string.Empty;
                Amount = decimal.Zero;
                Tip = false;
                TipAmount = decimal.Zero;
                Tax = false;
                TaxAmount = decimal.Zero;
                IsVoided = false;
                POSTransType = POSTransTypes.Check;
                Message = string.Empty;
                Comments = string.Empty;
                Status = Statuses.Unknown;
                Token = string.Empty;
                BusDate = DateTime.MinValue;
                OriginalAmnt = decimal.Zero;
                OriginalCheckNo = 0;
                Processor = CreditProcessors.None;
                // These three assignments go through setters, but only IsCapturable's value is
                // stored; the setters of IsCaptured and POSTransTypeDescription discard theirs.
                IsCaptured = false;
                IsCapturable = false;
                POSTransTypeDescription = string.Empty;
            }
           
            // Performs serialization for the Credit.CreditDetail class.
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                // Writes all 35 values in declaration order, including the derived IsCaptured and
                // POSTransTypeDescription. A receiver therefore gets the values computed from this
                // instance's Status and POSTransType at the moment of writing.
                serializer.WriteString(EPSId);
                serializer.WriteInt32(CheckNo);
                serializer.WriteString(Station);
                serializer.WriteDateTime(RingTime);
                serializer.WriteInt32(EmployeeNo);
                serializer.WriteString(Employee);
                serializer.WriteInt32(DrawerNo);
                serializer.WriteInt32(ItemNo);
                serializer.WriteString(RefNo);
                serializer.WriteString(GatewayRef);
                serializer.WriteString(AuthCode);
                serializer.WriteBool(ManualEntry);
                serializer.WriteInt32(CardTypeID);
                serializer.WriteString(CardType);
                serializer.WriteString(CardNumber);
                serializer.WriteString(CardName);
                serializer.WriteString(ExpDate);
                serializer.WriteDecimal(Amount);
                serializer.WriteBool(Tip);
                serializer.WriteDecimal(TipAmount);
                serializer.WriteBool(Tax);
                serializer.WriteDecimal(TaxAmount);
                serializer.WriteBool(IsVoided);
                // Each enum goes through WriteEnum together with its type. Deserialize passes the
                // same type, plus dataVersion, to ReadEnum for that field, so the type must agree
                // on both sides.
                serializer.WriteEnum(typeof(POSTransTypes), POSTransType);
                serializer.WriteString(Message);
                serializer.WriteString(Comments);
                serializer.WriteEnum(typeof(Statuses), Status);
                serializer.WriteString(Token);
                serializer.WriteDateTime(BusDate);
                serializer.WriteDecimal(OriginalAmnt);
                serializer.WriteInt32(OriginalCheckNo);
                serializer.WriteEnum(typeof(CreditProcessors), Processor);
                serializer.WriteBool(IsCaptured);
                serializer.WriteBool(IsCapturable);
                serializer.WriteString(POSTransTypeDescription);
              
            }


            // Performs deserialization for the Credit.CreditDetail class.
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                // Reads the same 35 values in the order Serialize wrote them, casting each enum
                // result back to its property type.
                EPSId = serializer.ReadString(buffer);
                CheckNo = serializer.ReadInt32(buffer);
                Station = serializer.ReadString(buffer);
                RingTime = serializer.ReadDateTime(buffer);
                EmployeeNo = serializer.ReadInt32(buffer);
                Employee = serializer.ReadString(buffer);
                DrawerNo = serializer.ReadInt32(buffer);
                ItemNo = serializer.ReadInt32(buffer);
                RefNo = serializer.ReadString(buffer);
                GatewayRef = serializer.ReadString(buffer);
                AuthCode = serializer.ReadString(buffer);
                ManualEntry = serializer.ReadBool(buffer);
                CardTypeID = serializer.ReadInt32(buffer);
                CardType = serializer.ReadString(buffer);
                CardNumber = serializer.ReadString(buffer);
                CardName = serializer.ReadString(buffer);
                ExpDate = serializer.ReadString(buffer);
                Amount = serializer.ReadDecimal(buffer);
                Tip = serializer.ReadBool(buffer);
                TipAmount = serializer.ReadDecimal(buffer);
                Tax = serializer.ReadBool(buffer);
                TaxAmount = serializer.ReadDecimal(buffer);
                IsVoided = serializer.ReadBool(buffer);
                POSTransType = (POSTransTypes)serializer.ReadEnum(typeof(POSTransTypes), buffer, dataVersion);
                Message = serializer.ReadString(buffer);
                Comments = serializer.ReadString(buffer);
                Status = (Statuses)serializer.ReadEnum(typeof(Statuses), buffer, dataVersion);
                Token = serializer.ReadString(buffer);
                BusDate = serializer.ReadDateTime(buffer);
                OriginalAmnt = serializer.ReadDecimal(buffer);
                OriginalCheckNo = serializer.ReadInt32(buffer);
                Processor = (CreditProcessors)serializer.ReadEnum(typeof(CreditProcessors), buffer, dataVersion);
                // IsCaptured and POSTransTypeDescription must still be read so that the read
                // sequence matches the written one. Their setters discard the values read, so
                // after deserialization both reflect the freshly read Status and POSTransType
                // instead.
                IsCaptured = serializer.ReadBool(buffer);
                IsCapturable = serializer.ReadBool(buffer);
                POSTransTypeDescription = serializer.ReadString(buffer);
                
            }
        }
        // A class used to encapsulate a row from the credit refund table.
        public class CreditRefund : IServiceData
        {
            public int Id { get; set; }
            public string EPSId { get; set; }
            public int SiteId { get; set; }
            public DateTime RefundedOn { get; set; }
            public string RefundedBy { get; set; }
            public int RefundedById { get; set; }
            public string RefundRefNo { get; set; }
            public string RefundAuth { get; set; }
            public string TenderType { get; set; }
            public int TenderTypeID { get; set; }
            public decimal Amount { get; set; }
            public string CreditCardNum { get; set; }
            public string CreditCardExp { get; set; }
            public int TransNo { get; set; }
            public int ItemNo { get; set; }
            public decimal OrigAmnt { get; set; }
            public string OrigRefNo { get; set; }
            public DateTime BusDate { get; set; }
            public decimal OrigTipAmnt { get; set; }
            public string Comments { get; set; }
            public POSTransTypes POSTransType { get; set; }

            // Initializes a new instance of the Credit.CreditRefund class.
            public CreditRefund()
            {
                // Strings start as "" and dates as DateTime.MinValue, so no property starts as
                // null; POSTransType starts as Check.
                Id = 0;
                EPSId = "";
                SiteId = 0;
                RefundedOn = DateTime.MinValue;
                RefundedBy = "";
                RefundedById = 0;
                RefundRefNo = "";
                RefundAuth = "";
                TenderType = "";
                TenderTypeID = 0;
                Amount = decimal.Zero;
                CreditCardNum = "";
                CreditCardExp = "";
                TransNo = 0;
                ItemNo = 0;
                OrigAmnt = decimal.Zero;
                OrigRefNo = "";
                BusDate = DateTime.MinValue;
                OrigTipAmnt = decimal.Zero;
                Comments="";

                POSTransType = POSTransTypes.Check;
            }

            // Performs serialization for the Credit.CreditRefund class.
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                 // Writes 21 values in declaration order, ending with POSTransType, which is the
                 // only enum; Deserialize reads them back in the same order.
                 serializer.WriteInt32(Id);                
                 serializer.WriteString(EPSId);                
                 serializer.WriteInt32(SiteId);                
                 serializer.WriteDateTime(RefundedOn);                
                 serializer.WriteString(RefundedBy);                
                 serializer.WriteInt32(RefundedById);                
                 serializer.WriteString(RefundRefNo);                
                 serializer.WriteString(RefundAuth);                
                 serializer.WriteString(TenderType);                
                 serializer.WriteInt32(TenderTypeID);                
                 serializer.WriteDecimal(Amount);                
                 serializer.WriteString(CreditCardNum);                
                 serializer.WriteString(CreditCardExp);                
                 serializer.WriteInt32(TransNo);                
                 serializer.WriteInt32(ItemNo);                
                 serializer.WriteDecimal(OrigAmnt);                
                 serializer.WriteString(OrigRefNo);                
                 serializer.WriteDateTime(BusDate);                
                 serializer.WriteDecimal(OrigTipAmnt);                
                 serializer.WriteString(Comments);                
                 serializer.WriteEnum(typeof(POSTransTypes), POSTransType);
            }
            // Performs deserialization for the Credit.CreditRefund class.
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                // Mirrors Serialize field for field, and POSTransType is read last with
                // dataVersion passed to ReadEnum.
                Id = serializer.ReadInt32(buffer);
                EPSId = serializer.ReadString(buffer);
                SiteId = serializer.ReadInt32(buffer);
                RefundedOn = serializer.ReadDateTime(buffer);
                RefundedBy = serializer.ReadString(buffer);
                RefundedById = serializer.ReadInt32(buffer);
                RefundRefNo = serializer.ReadString(buffer);
                RefundAuth = serializer.ReadString(buffer);
                TenderType = serializer.ReadString(buffer);
                TenderTypeID = serializer.ReadInt32(buffer);
                Amount = serializer.ReadDecimal(buffer);
                CreditCardNum = serializer.ReadString(buffer);
                CreditCardExp = serializer.ReadString(buffer);
                TransNo = serializer.ReadInt32(buffer);
                ItemNo = serializer.ReadInt32(buffer);
                OrigAmnt = serializer.ReadDecimal(buffer);
                OrigRefNo = serializer.ReadString(buffer);
                BusDate = serializer.ReadDateTime(buffer);
                OrigTipAmnt = serializer.ReadDecimal(buffer);
                Comments = serializer.ReadString(buffer);
                POSTransType = (POSTransTypes)serializer.ReadEnum(typeof(POSTransTypes), buffer, dataVersion);
            }
        }
        // Used to encapsulate the return from a credit refund.
        public class RefundResult : IServiceData
        {
            #region Members

            public Results Result { get; set; }
            public string Message { get; set; }
            public List<CreditRefund> Refunds { get; set; }

            #endregion

            #region Constructors

            // Initializes a new instance of the Credit.RefundResult class.
            public RefundResult()
            {
                // Refunds starts as an empty list rather than null, so Serialize has a list to
                // hand to WriteList even when no refunds were added. Result starts as NotProcessed
                // and Message as empty.
                Refunds = new List<CreditRefund>();
                Result = Results.NotProcessed;
                Message = string.Empty;
            }

            #endregion
            
            #region Methods

            // Performs serialization for the Credit.RefundResult class.
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                // Result and Message come first, then the refund list with dataVersion passed on;
                // Deserialize reads these three parts in the same order.
                serializer.WriteEnum(typeof(Results), Result);
                serializer.WriteString(Message);

                serializer.WriteList(Refunds, dataVersion);
            }

            // Performs deserialization for the Credit.RefundResult class.
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                Result = (Results)serializer.ReadEnum(typeof(Results), buffer, dataVersion);
                Message = serializer.ReadString(buffer);

                // A fresh list is created for ReadList to fill, replacing any list the instance
                // held before.
                Refunds = new List<CreditRefund>();
                serializer.ReadList(buffer, Refunds);
            }

            #endregion
        }
        // Used to encapsulate a row from the CreditCapture table.
        public class CreditCapture : IServiceData
        {
            #region Members

            public int Id { get; set; }
            public string EPSId { get; set; }
            public int SiteId { get; set; }
            public DateTime BusDate { get; set; }
            public DateTime CapturedOn { get; set; }
            public string CapturedBy { get; set; }
            public int CapturedById { get; set; }
            public int CheckNo { get; set; }
            public int ItemNo { get; set; }
            public string TransId { get; set; }
            public string AuthCode { get; set; }
            public decimal Amount { get; set; }
            public decimal TipAmount { get; set; }
            public Results Result { get; set; }
            public string Message { get; set; }

            #endregion

            #region Constructors

            // Initializes a new instance of the Credit.CreditCapture class.
            public CreditCapture()
            {
                // Strings start as "" and both dates as DateTime.MinValue; Result starts as
                // NotProcessed until a capture outcome is assigned.
                Id = 0;
                EPSId = "";
                SiteId = 0;
                BusDate = DateTime.MinValue;
                CapturedOn = DateTime.MinValue;
                CapturedBy = "";
                CapturedById = 0;
                CheckNo = 0;
                ItemNo = 0;
                TransId = "";
                AuthCode = "";
                Amount = decimal.Zero;
                TipAmount = decimal.Zero;
                Result = Results.NotProcessed;
                Message = "";
            }

            #endregion

            #region Methods

            // Performs serialization for the Credit.CreditCapture class.
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                // Writes 15 values in declaration order, with Result as the only enum near the
                // end; Deserialize reads the same sequence.
                serializer.WriteInt32(Id);
                serializer.WriteString(EPSId);
                serializer.WriteInt32(SiteId);
                serializer.WriteDateTime(BusDate);
                serializer.WriteDateTime(CapturedOn);
                serializer.WriteString(CapturedBy);
                serializer.WriteInt32(CapturedById);
                serializer.WriteInt32(CheckNo);
                serializer.WriteInt32(ItemNo);
                serializer.WriteString(TransId);
                serializer.WriteString(AuthCode);
                serializer.WriteDecimal(Amount);
                serializer.WriteDecimal(TipAmount);
                serializer.WriteEnum(typeof(Results), Result);
                serializer.WriteString(Message);
            }

            // Performs deserialization for the Credit.CreditCapture class.
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                // Mirrors Serialize field for field; Result is cast back from ReadEnum with
                // dataVersion.
                Id = serializer.ReadInt32(buffer);
                EPSId = serializer.ReadString(buffer);
                SiteId = serializer.ReadInt32(buffer);
                BusDate = serializer.ReadDateTime(buffer);
                CapturedOn = serializer.ReadDateTime(buffer);
                CapturedBy = serializer.ReadString(buffer);
                CapturedById = serializer.ReadInt32(buffer);
                CheckNo = serializer.ReadInt32(buffer);
                ItemNo = serializer.ReadInt32(buffer);
                TransId = serializer.ReadString(buffer);
                AuthCode = serializer.ReadString(buffer);
                Amount = serializer.ReadDecimal(buffer);
                TipAmount = serializer.ReadDecimal(buffer);
                Result = (Results)serializer.ReadEnum(typeof(Results), buffer, dataVersion);
                Message = serializer.ReadString(buffer);
            }

            #endregion
        }
        // Used to encapsulate a request to an JALBERA server.
        public class CreditRequest : IServiceData
        {
            public int SiteId { get; set; }
            public TransTypes RequestType { get; set; }
            public string PNRef { get; set; }
            public string GatewayRef { get; set; }
            public decimal Amount { get; set; }
            public decimal TipAmount { get; set; }
            public string CardNumber { get; set; }
            public string ExpDate { get; set; }
            public string CVV { get; set; }
            public string AuthCode { get; set; }
            public int EmpID { get; set; }
            /// <summary>
            /// TransNo is a string here, while the matching numbers in CreditDetail (CheckNo) and
            /// CreditRefund (TransNo) are integers, so any mapping between them needs a conversion.
            /// </summary>
            public string TransNo { get; set; }
            public int ItemNo { get; set; }
            public int TenderNo { get; set; }
            public DateTime BusinessDate { get; set; }
            public string Comment { get; set; }
            public string Token { get; set; }
            public CreditProcessors CreditProcessor { get; set; }

            // Initializes a new instance of the Credit.CreditRequest class.
            public CreditRequest()
            {
                // RequestType and CreditProcessor both start as None, and every string starts
                // empty, until the caller fills in the request.
                SiteId = 0;
                RequestType = TransTypes.None;
                PNRef = string.Empty;
                GatewayRef = string.Empty;
                Amount = decimal.Zero;
                TipAmount = decimal.Zero;
                CardNumber = string.Empty;
                ExpDate = string.Empty;
                CVV = string.Empty;
                AuthCode = string.Empty;
                EmpID = 0;
                TransNo = string.Empty;
                ItemNo = 0;
                TenderNo = 0;
                BusinessDate = DateTime.MinValue;
                Comment = string.Empty;
                Token = string.Empty;
                CreditProcessor = CreditProcessors.None;
            }

            // Performs serialization for the Credit.CreditRequest class.
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                // Writes 18 values in declaration order; RequestType (second) and CreditProcessor
                // (last) are the two enums.
                serializer.WriteInt32(SiteId);
                serializer.WriteEnum(typeof(TransTypes), RequestType);
                serializer.WriteString(PNRef);
                serializer.WriteString(GatewayRef);
                serializer.WriteDecimal(Amount);
                serializer.WriteDecimal(TipAmount);
                serializer.WriteString(CardNumber);
                serializer.WriteString(ExpDate);
                serializer.WriteString(CVV);
                serializer.WriteString(AuthCode);
                serializer.WriteInt32(EmpID);
                serializer.WriteString(TransNo);
                serializer.WriteInt32(ItemNo);
                serializer.WriteInt32(TenderNo);
                serializer.WriteDateTime(BusinessDate);
                serializer.WriteString(Comment);
                serializer.WriteString(Token);
                serializer.WriteEnum(typeof(CreditProcessors), CreditProcessor);
            }

            // Performs deserialization for the Credit.CreditRequest class.
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                // Reads the 18 values in Serialize's order, casting RequestType and
                // CreditProcessor back from ReadEnum.
                SiteId = serializer.ReadInt32(buffer);
                RequestType = (TransTypes)serializer.ReadEnum(typeof(TransTypes), buffer, dataVersion);
                PNRef = serializer.ReadString(buffer);
                GatewayRef = serializer.ReadString(buffer);
                Amount = serializer.ReadDecimal(buffer);
                TipAmount = serializer.ReadDecimal(buffer);
                CardNumber = serializer.ReadString(buffer);
                ExpDate = serializer.ReadString(buffer);
                CVV = serializer.ReadString(buffer);
                AuthCode = serializer.ReadString(buffer);
                EmpID = serializer.ReadInt32(buffer);
                TransNo = serializer.ReadString(buffer);
                ItemNo = serializer.ReadInt32(buffer);
                TenderNo = serializer.ReadInt32(buffer);
                BusinessDate = serializer.ReadDateTime(buffer);
                Comment = serializer.ReadString(buffer);
                Token = serializer.ReadString(buffer);
                CreditProcessor = (CreditProcessors)serializer.ReadEnum(typeof(CreditProcessors), buffer, dataVersion);
            }
        }
        // Used to encapsulate a return from an IPS server for a credit transaction.
        public class CreditResponse : IServiceData
        {
            #region Members

            public Results Result { get; set; }
            public string PNRef { get; set; }
            public string GatewayRef { get; set; }
            public string AuthCode { get; set; }
            public decimal AuthAmount { get; set; }
            public decimal Balance { get; set; }
            /// <summary>
            /// Message1_Soft and Message2_Hard are two separate strings, written and read one after
            /// the other, so swapping their order in one method would swap their contents on the
            /// other side.
            /// </summary>
            public string Message1_Soft { get; set; }
            public string Message2_Hard { get; set; }
            public string Verbiage { get; set; }
            public int BatchID { get; set; }
            public string Token { get; set; }
            public Issuers CardType { get; set; }
            public string CardNo { get; set; }
            public string AVSResult { get; set; }

            #endregion

            #region Constructors

            // Initializes a new instance of the Credit.CreditResponse class.
            public CreditResponse()
            {
                // Result starts as NotProcessed and CardType as Issuers.Unknown, so a response
                // that is never filled reads as unprocessed with no known issuer.
                Result = Results.NotProcessed;
                PNRef = string.Empty;
                AuthCode = string.Empty;
                AuthAmount = decimal.Zero;
                Balance = decimal.Zero;
                Message1_Soft = string.Empty;
                Message2_Hard = string.Empty;
                Verbiage = string.Empty;
                BatchID = 0;
                Token = string.Empty;
                CardType = Issuers.Unknown;
                CardNo = string.Empty;
                AVSResult = string.Empty;
            }

            #endregion

            #region Methods

            // Performs serialization for the Credit.CreditResponse class.
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                // Writes 14 values; Result is first and CardType is the second enum, and
                // Deserialize follows the same order.
                serializer.WriteEnum(typeof(Results), Result);
                serializer.WriteString(PNRef);
                serializer.WriteString(GatewayRef);
                serializer.WriteString(AuthCode);
                serializer.WriteDecimal(AuthAmount);
                serializer.WriteDecimal(Balance);
                serializer.WriteString(Message1_Soft);
                serializer.WriteString(Message2_Hard);
                serializer.WriteString(Verbiage);
                serializer.WriteInt32(BatchID);
                serializer.WriteString(Token);
                serializer.WriteEnum(typeof(Issuers), CardType);
                serializer.WriteString(CardNo);
                serializer.WriteString(AVSResult);
            }

            // Performs deserialization for the Credit.CreditResponse class.
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                // Mirrors Serialize field for field, casting Result and CardType back from
                // ReadEnum.
                Result = (Results)serializer.ReadEnum(typeof(Results), buffer, dataVersion);
                PNRef = serializer.ReadString(buffer);
                GatewayRef = serializer.ReadString(buffer);
                AuthCode = serializer.ReadString(buffer);
                AuthAmount = serializer.ReadDecimal(buffer);
                Balance = serializer.ReadDecimal(buffer);
                Message1_Soft = serializer.ReadString(buffer);
                Message2_Hard = serializer.ReadString(buffer);
                Verbiage = serializer.ReadString(buffer);
                BatchID = serializer.ReadInt32(buffer);
                Token = serializer.ReadString(buffer);
                CardType = (Issuers)serializer.ReadEnum(typeof(Issuers), buffer, dataVersion);
                CardNo = serializer.ReadString(buffer);
                AVSResult = serializer.ReadString(buffer);
            }

            #endregion
        }
        // A class used to encapsulate a row from the gift card detail table.
        public class GiftCardDetail : IServiceData
        {
            public string Activity { get; set; }
            public int SiteId { get; set; }
            public string Site { get; set; }
            public DateTime BusinessDate { get; set; }
            public DateTime RingTime { get; set; }
            public decimal Amount { get; set; }

            // Initializes a new instance of the Credit.GiftCardDetail class.
            public GiftCardDetail()
            {
                // Strings start as "", both dates as DateTime.MinValue and Amount as zero.
                Activity = "";
                SiteId = 0;
                Site = "";
                BusinessDate = DateTime.MinValue;
                RingTime = DateTime.MinValue;
                Amount = decimal.Zero;
            }

            // Performs serialization for the Credit.GiftCardDetail class.
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                // Writes six values in declaration order, and Deserialize reads them in the same
                // order.
                serializer.WriteString(Activity);
                serializer.WriteInt32(SiteId);
                serializer.WriteString(Site);
                serializer.WriteDateTime(BusinessDate);
                serializer.WriteDateTime(RingTime);
                serializer.WriteDecimal(Amount);
            }

            // Performs deserialization for the Credit.GiftCardDetail class.
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                Activity = serializer.ReadString(buffer);
                SiteId = serializer.ReadInt32(buffer);
                Site = serializer.ReadString(buffer);
                BusinessDate = serializer.ReadDateTime(buffer);
                RingTime = serializer.ReadDateTime(buffer);
                Amount = serializer.ReadDecimal(buffer);
            }
        }
        #endregion
    }
}

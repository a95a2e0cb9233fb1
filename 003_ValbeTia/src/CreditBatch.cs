/*
 * Holds one credit settlement batch for a site and business date, with header totals split into
 * count and amount pairs by card brand, plus the transaction details and refunds that belong to
 * it. The types only carry data. The only logic is on CreditBatchDetail, which works out a card
 * issuer from its free-text CardType each time Issuer is read. CBDResult marks each detail as
 * settled, unsettled or failed through ResultType.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
	public class CreditBatch
	{
		public enum CBDResult
		{
			Settled,
			Unsettled,
			Failed,
		}

		public int ID { get; set; }
		public int ExNum { get; set; }
		public int SiteID { get; set; }
		public DateTime BusinessDate { get; set; }
		public CreditProcessor Processor { get; set; }
		/// <summary>
		/// TotalAmount and TotalTrans cover the whole batch. Each brand below, and drawer, tip and
		/// return, has its own Cnt/Amnt pair, and nothing in this class sums these pairs or checks
		/// them against the batch total.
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

		public List<CreditBatchDetail> CreditBatchDetails { get; set; }
		public List<CreditBatchRefund> CreditRefunds { get; set; }

		/// <summary>
		/// The constructor assigns nothing, so CreditBatchDetails and CreditRefunds stay null until
		/// a caller sets them, and any code that iterates them must allow for that.
		/// </summary>
		public CreditBatch()
		{
		}

		#region sub-classes
		/// <summary>
		/// One transaction line in the batch, carrying tender, card, authorization and capture
		/// data; Issuer is the only member whose value is not stored directly.
		/// </summary>
		public class CreditBatchDetail
		{
			public int CheckNo { get; set; }
			public string Station { get; set; }
			public DateTime RingTime { get; set; }
			public int EmployeeNo { get; set; }
			public string Employee { get; set; }
			public int TenderNo { get; set; }
			public int DrawerNo { get; set; }
			public int ItemNo { get; set; }
			public string PNRef { get; set; }
			public string EPSType { get; set; }
			public string EPSTran { get; set; }
			public string PNRef2 { get; set; }
			public string EPSTRan2 { get; set; }
			public bool Force { get; set; }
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
			public string CustCode { get; set; }
			public bool Batched { get; set; }
			public bool Voided { get; set; }
			public bool Captured { get; set; }
			public string TransType { get; set; }
			public string SoftCode { get; set; }
			public string HardCode { get; set; }
			public string Comments { get; set; }
			public CBDResult ResultType { get; set; }
			public string Token { get; set; }
			public int BatchNo { get; set; }
			public DateTime BusDate { get; set; }
			public bool NotCaptured { get; set; }

			/// <summary>
			/// Nothing is kept behind this property: a later change to CardType changes what the
			/// next read of Issuer returns.
			/// </summary>
			public Issuers Issuer
			{
				get
				{
					return getIssuer(CardType);
				}
				set
				{

				}
			}

			/// <summary>
			/// Lower-cases the text so matching ignores case, then tries exact names and
			/// abbreviations, then falls back to substring checks in a fixed order. Example: "M/C"
			/// becomes "m/c" and hits the MasterCard case, while "Visa Debit" misses every case but
			/// contains "visa".
			/// </summary>
			private static Issuers getIssuer(string text)
			{
				// A null CardType yields Unknown, so reading Issuer on a detail with no card type
				// does not fail.
				if (text == null)
					return Issuers.Unknown;
				text = text.ToLower();
				switch(text)
				{
					case "visa":
						return Issuers.Visa;
					case "mastercard":
					case "mc":
					case "m/c":
					case "master card":
						return Issuers.MasterCard;
					case "amex":
						return Issuers.Amex;
					case "discover":
					case "dcvr":
						return Issuers.Discover;
					case "diners":
					case "dclb":
						return Issuers.DinersClub;
					case "jcb":
						return Issuers.JCB;
				}
				// The order of these checks decides ties, so a text containing both "visa" and
				// "master" returns Visa. Abbreviations such as "mc" or "dclb" count only as exact
				// matches, so "mc credit" falls through to Unknown.
				if (text.Contains("visa"))
					return Issuers.Visa;
				if (text.Contains("master"))
					return Issuers.MasterCard;
				if (text.Contains("amex"))
					return Issuers.Amex;
				if (text.Contains("discover"))
					return Issuers.Discover;
				if (text.Contains("diner"))
					return Issuers.DinersClub;
				if (text.Contains("jcb"))
					return Issuers.JCB;
				return Issuers.Unknown;
			}

			/// <summary>
			/// getIssuer never returns GiftCard.
			/// </summary>
			public enum Issuers
			{
				Unknown,
				Visa,
				MasterCard,
				Amex,
				Discover,
				DinersClub,
				JCB,
				GiftCard,
			}
		}

		/// <summary>
		/// A refund recorded against the batch. The Orig* members hold the original transaction's
		/// number, payment number, amount, tip, reference and business date, kept next to the
		/// refund's own reference and authorization.
		/// </summary>
		public class CreditBatchRefund
		{
			public int ID { get; set; }
			public int SiteID { get; set; }
			public DateTime RefundedOn { get; set; }
			public string RefundedBy { get; set; }
			public int RefundedByID { get; set; }
			public string RefundPNRef { get; set; }
			public string RefundAuth { get; set; }
			public string TenderType { get; set; }
			public int TenderTypeID { get; set; }
			public decimal Amount { get; set; }
			public string CreditCardNum { get; set; }
			public string CreditCardExp { get; set; }
			public string OrigTransType { get; set; }
			public int OrigTransNum { get; set; }
			public int OrigTransPayNum { get; set; }
			public decimal OrigTransAmnt { get; set; }
			public string OrigPNRef { get; set; }
			public DateTime OrigBusDate { get; set; }
			public decimal OrigTipAmnt { get; set; }
			public string Comments { get; set; }
		}
		#endregion
	}
}

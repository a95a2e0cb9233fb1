/*
 * Describes a payment processor's configuration and defines the request and response shapes
 * exchanged with several gateways. CreditProcessor holds connection and credential settings, and
 * its Processor property turns the numeric ID into a CreditProcessors value. The nested classes
 * only carry data: a generic Request and Response pair, plus gateway-specific classes whose
 * JsonProperty attributes fix the JSON member names Newtonsoft.Json uses. AdminRequest describes
 * lookups by settlement state, and the enums give the transaction kinds and outcomes that these
 * classes share.
 */
using System;
using Newtonsoft.Json;

namespace ValbeTia
{
	public class CreditProcessor
	{
		/// <summary>
		/// Values are matched against CreditProcessor.ID by a plain cast. Members after
		/// MonetaryTSYS take consecutive numbers: FreedomPay is 5, CardConnect 7, Datacap 8,
		/// Heartland 9 and ElavonSimplify 14. Inserting or reordering a member shifts every later
		/// number, and an ID of 1 to 3 or above 14 casts to a value with no named member.
		/// </summary>
		public enum CreditProcessors
		{
			None,
			MonetaryTSYS = 4,	// Dont change
			FreedomPay,
			MonetaryFDRC,
			CardConnect,
			Datacap,
			Heartland,
			Beyond,
			TSYSDirect,
			GlobalPayment,
			Shift4,
			ElavonSimplify,
		}

		/// <summary>
		/// Operation kind set on each request's RequestType; values are implicit, from None at 0 up
		/// to GCInquire at 13.
		/// </summary>
		public enum TransType
		{
			None,
			Sale,
			Auth,
			Refund,
			Void,
			Force,
			Capture,
			CaptureAll,
			IncrementalAuth,
			GCRedeem,
			GCReload,
			GCActivate,
			GCDeactivate,
			GCInquire,
		}

		/// <summary>
		/// Outcome used by Response, DataCapResponse and CardConnectResponse. NotProcessed is 0, so
		/// a newly created response reports NotProcessed until Result is set.
		/// </summary>
		public enum ResponseResult
		{
			NotProcessed,
			Approved,
			Declined,
			Error,
			TimedOut,
			Pending,
			UserCanceled,
		}

		/// <summary>
		/// Each member pairs a settlement state (unsettled, settled, failed or all) with a lookup
		/// key, either a business-date range or a batch number, which match AdminRequest's
		/// StartBusinessDate, EndBusinessDate and BatchNo members.
		/// </summary>
		public enum AdminRequestType
		{
			GetUnsettledTransactionsByDate,
			GetSettledTransactionsByDate,
			GetFailedTransactionsByDate,
			GetUnsettledTransactionsByBatchID,
			GetSettledTransactionsByBatchID,
			GetFailedTransactionsByBatchID,
			GetAllTransactionsByBatchID,
			GetAllTransactionsByDate,
		}

		public int ID { get; set; }
		public string Name { get; set; }
		public string GWLogin { get; set; }
		public string GWPassword { get; set; }
		public string GWIP { get; set; }
		public bool EnterpriseCapture { get; set; }
		public bool EPSBatching { get; set; }
		public bool Active { get; set; }
		public string PrimaryLink { get; set; }
		public string SecondaryLink { get; set; }
		public string LinkPort { get; set; }
		public string TerminalID { get; set; }
		public string Certificate { get; set; }
		public string CertificatePswd { get; set; }
		public int CPTimeout { get; set; }
		public string CPProcessSSL { get; set; }

		/// <summary>
		/// Read-only view of ID as the enum, so setting ID is the only way to change it; for
		/// example, ID = 9 gives Heartland.
		/// </summary>
		public CreditProcessors Processor { get { return (CreditProcessors)ID; } }

		public CreditProcessor()
		{
		}

		#region Sub-classes
		/// <summary>
		/// Gateway-neutral transaction request. RequestType holds the operation as the enum, while
		/// the separate string TransType holds a text code, and this class does not keep the two in
		/// step.
		/// </summary>
		public class Request
		{
			public int SiteID { get; set; }
			public TransType RequestType { get; set; }
			public string PNRef { get; set; }
			public decimal Amount { get; set; }
			public string CardNumber { get; set; }
			public string ExpDate { get; set; }
			public string CVV { get; set; }
			public string AuthCode { get; set; }
			public int EmpID { get; set; }
			public int TransNo { get; set; }
			public int ItemNo { get; set; }
			public int TenderNo { get; set; }
			public string TransType { get; set; }
			public DateTime BusinessDate { get; set; }
			public string Comment { get; set; }
			public string Token { get; set; }
		}

		/// <summary>
		/// Request body for Datacap. Members with JsonProperty serialize under the quoted names.
		/// Under default Newtonsoft settings the members without the attribute, such as
		/// RequestType, SiteID and BusinessDate, are still written under their own names, and
		/// RequestType is written as its integer. Amount is a string, so formatting the decimal
		/// falls to whoever fills it, while Tip stays a decimal.
		/// </summary>
		public class DataCapRequest
		{
			public TransType RequestType { get; set; }
			public int SiteID { get; set; }
			[JsonProperty("Account")]
			public long Account { get; set; }
			[JsonProperty("Expiration")]
			public string Expiration { get; set; }
			[JsonProperty("CVV")]
			public string CVV { get; set; }
			[JsonProperty("Zip")]
			public string Zip { get; set; }
			[JsonProperty("Track2")]
			public string Track2 { get; set; }
			[JsonProperty("Token")]
			public string Token { get; set; }
			[JsonProperty("AccountKey")]
			public string AccountKey { get; set; }
			[JsonProperty("EncryptedAccount")]
			public string EncryptedAccount { get; set; }
			[JsonProperty("Amount")]
			public string Amount { get; set; }
			[JsonProperty("InvoiceNo ")]
			public string InvoiceNo { get; set; }
			[JsonProperty("AuthCode")]
			public string AuthCode { get; set; }
			[JsonProperty("OverrideDuplicate")]
			public bool OverrideDuplicate { get; set; }
			[JsonProperty("RefNo")]
			public string RefNo { get; set; }
			[JsonProperty("Tip")]
			public decimal Tip { get; set; }
			public string TransType { get; set; }
			public int ItemNo { get; set; }
			public int EmpID { get; set; }
			public string Comment { get; set; }
			public DateTime BusinessDate { get; set; }

		}

		/// <summary>
		/// Gateway-neutral reply; PNRef and Token have counterparts of the same name on Request.
		/// </summary>
		public class Response
		{
			public ResponseResult Result { get; set; }
			public string PNRef { get; set; }
			public string AuthCode { get; set; }
			public decimal AuthAmount { get; set; }
			public decimal Balance { get; set; }
			public string Message1_Soft { get; set; }
			public string Message2_Hard { get; set; }
			public string Verbiage { get; set; }
			public int BatchID { get; set; }
			public string Token { get; set; }
			public string CardType { get; set; }
			public string AVSResult { get; set; }
		}

		/// <summary>
		/// Datacap reply. Result and Verbiage carry no JsonProperty, so they hold values kept apart
		/// from the gateway's own Status and Message strings. Amount and Tip deserialize as
		/// decimals, while Account and Expiration stay strings.
		/// </summary>
		public class DataCapResponse
		{
			public ResponseResult Result { get; set; }
			[JsonProperty("Status")]
			public string Status { get; set; }
			[JsonProperty("Message")]
			public string Message { get; set; }
			[JsonProperty("Account")]
			public string Account { get; set; }
			[JsonProperty("Expiration")]
			public string Expiration { get; set; }
			[JsonProperty("Brand")]
			public string Brand { get; set; }
			[JsonProperty("AuthCode")]
			public string AuthCode { get; set; }
			[JsonProperty("Amount")]
			public decimal Amount { get; set; }
			[JsonProperty("Tip")]
			public decimal Tip { get; set; }
			[JsonProperty("Authorized")]
			public string Authorized { get; set; }
			[JsonProperty("AVSResult")]
			public string AVSResult { get; set; }
			[JsonProperty("CVVResult")]
			public string CVVResult { get; set; }
			[JsonProperty("InvoicNo")]
			public string InvoicNo { get; set; }
			[JsonProperty("RefNo")]
			public string RefNo { get; set; }
			[JsonProperty("Token")]
			public string Token { get; set; }
			public string Verbiage { get; set; }
		}

		/// <summary>
		/// CardConnect request. Only retref, merchid and amount carry JSON names; the other members
		/// hold local context such as tender, transaction and employee numbers.
		/// </summary>
		public class CardConnectRequest
		{
			public int SiteID { get; set; }
			public TransType RequestType { get; set; }
			[JsonProperty("retref")]
			public string RetRef { get; set; }
			[JsonProperty("merchid")]
			public string MerchID { get; set; }
			[JsonProperty("amount")]
			public string Amount { get; set; }
			public decimal Tip { get; set; }
			public int TenderID { get; set; }
			public int TransNo { get; set; }
			public string TransType { get; set; }
			public int ItemNo { get; set; }
			public int EmpID { get; set; }
			public string Comment { get; set; }
			public DateTime BusinessDate { get; set; }
		}

		/// <summary>
		/// CardConnect reply in which every gateway field is a string, amount and batchid included,
		/// so using them as numbers needs parsing. Result is the only typed outcome.
		/// </summary>
		public class CardConnectResponse
		{
			public ResponseResult Result { get; set; }
			[JsonProperty("respproc")]
			public string RespProc { get; set; }
			[JsonProperty("amount")]
			public string Amount { get; set; }
			[JsonProperty("resptext")]
			public string RespText { get; set; }
			[JsonProperty("retref")]
			public string RetRef { get; set; }
			[JsonProperty("respstat")]
			public string RespStat { get; set; }
			[JsonProperty("respcode")]
			public string RespCode { get; set; }
			[JsonProperty("batchid")]
			public string BatchID { get; set; }
			[JsonProperty("account")]
			public string Account { get; set; }
			[JsonProperty("merchid")]
			public string MerchID { get; set; }
			[JsonProperty("setlstat")]
			public string SetlStat { get; set; }
			[JsonProperty("token")]
			public string Token { get; set; }
		}

		/// <summary>
		/// ReturnResponse holds every field as a string, including the transaction timestamp and
		/// both receipts; the outer class declares no members of its own.
		/// </summary>
		public class MultiPassResponse
		{
			public class ReturnResponse
			{
				public string PASS { get; set; }
				public string responseCode { get; set; }
				public string responseMessage { get; set; }
				public string hostReferneceNumber { get; set; }
				public string hostResponseCode { get; set; }
				public string taskID { get; set; }
				public string transactionID { get; set; }
				public string transactionTimestamp { get; set; }
				public string orderNumber { get; set; }
				public string externalRefernceID { get; set; }
				public string cardType { get; set; }
				public string maskedCardNumber { get; set; }
				public string customerReceipt { get; set; }
				public string merchantRedceipt { get; set; }
			}
		}

		/// <summary>
		/// The nesting runs from CreditReturn to CardData to Sequence to Choice, carrying a token
		/// and expiry for a return against GatewayTxnID. creditReturn is a public field rather than
		/// a property, and it starts null.
		/// </summary>
		public class HeartlandRequest
		{
			public CreditReturn creditReturn;

			public class CreditReturn
			{
				public class HeartlandCardData
				{
					public HeartlandSequence Sequence { get; set; }
				}

				public class HeartlandSequence
				{
					public TokenData Choice { get; set; }
				}

				public class TokenData
				{
					public string TokenValue { get; set; }
					public string ExpMonth { get; set; }
					public string ExpYear { get; set; }
					public bool CardPresent { get; set; }
				}

				public string GatewayTxnID { get; set; }
				public HeartlandCardData CardData { get; set; }
				public decimal Amount { get; set; }
			}
		}

		/// <summary>
		/// RspCode is an int here, whereas the report detail below keeps its RspCode as a string.
		/// </summary>
		public class HeartlandResponse
		{
			public int RspCode { get; set; }
			public string RspText { get; set; }
			public string AuthCode { get; set; }
			public string RefNbr { get; set; }
		}

		/// <summary>
		/// ReportBatchDetail is one batch header (transaction count, amount, open and close times)
		/// with its transaction rows in Details, which starts null.
		/// </summary>
		public class HearlandTransactions
		{
			public class ReportBatchDetail
			{
				public class HeartlandDtls
				{
					public DateTime TxnUtcDt { get; set; }
					public string TxnStatus { get; set; }
					public string SiteTrace { get; set; }
					public string DebitCreditInd { get; set; }
					public string SaledReturnInd { get; set; }
					public string CardSwiped { get; set; }
					public string CardType { get; set; }
					public string MaskedCardNbr { get; set; }
					public string CardHolderLastName { get; set; }
					public string CardHolderFirstName { get; set; }
					public string CardHolderAddr { get; set; }
					public string CardHolderCity { get; set; }
					public string CardHolderState { get; set; }
					public string CardHolderZip { get; set; }
					public string CardHolderPhone { get; set; }
					public string CardHolderEmail { get; set; }
					public decimal GrtauityAmtInfo { get; set; }
					public decimal CashbackAmtInfo { get; set; }
					public decimal AuthAmt { get; set; }
					public decimal SettlementAmt { get; set; }
					public string RspCode { get; set; }
					public string RspText { get; set; }
					public string AuthCode { get; set; }
					public string AVSRsltCode { get; set; }
					public string CVVRsltCode { get; set; }
					public string DirectMkltInvoiceNbt { get; set; }
					public string DirectMktShipMonth { get; set; }
					public string DirectMktShipDay { get; set; }
					public string CPCCardHolderPONbr { get; set; }
					public string CPCTaxType { get; set; }
					public decimal CPCTaxAmt { get; set; }
					public DateTime TxnDT { get; set; }
					public decimal Amt { get; set; }
					public string ClerkID { get; set; }
					public string ServiceName { get; set; }
					public int HostBatchNbr { get; set; }
					public int HostItemNbr { get; set; }
				}

				public int SiteId { get; set; }
				public string MerchName { get; set; }
				public int DeviceId { get; set; }
				public int BatchId { get; set; }
				public string BatchStatus { get; set; }
				public DateTime OpenUtcDT { get; set; }
				public DateTime CloseUtcDT { get; set; }
				public string OpenTxnId { get; set; }
				public int BatchTxnCnt { get; set; }
				public decimal BatchTxnAmt { get; set; }
				public int HostBatchNbr { get; set; }

				public System.Collections.Generic.List<HeartlandDtls> Details { get; set; }
			}
		}

		public class AdminRequest
		{
			public int SiteID { get; set; }
			public AdminRequestType RequestType { get; set; }
			public int BatchNo { get; set; }
			public DateTime StartBusinessDate { get; set; }
			public DateTime EndBusinessDate { get; set; }
			public string Comment { get; set; }
		}

		/// <summary>
		/// The underlying values are character codes ('A' = 65, 'B' = 66, 'C' = 67), so a
		/// one-letter status converts by casting its char; for example,
		/// (CardConnectResponseResult)'B' gives Retry.
		/// </summary>
		public enum CardConnectResponseResult
		{
			Approved = 'A',
			Retry = 'B',
			Declined = 'C',
		}
		#endregion
	}
}

/*
 * XmlSerializer data shapes for card-gateway transaction replies. TransactionData mirrors one
 * transaction element by element, with nested CardHolder details and an AdditionalTxnField block,
 * and two enums classify status and payment type. Nothing here calls the serializer. The
 * attributes only fix element names, and properties without one take their own name.
 */
using System;
using System.Security.Cryptography;

namespace ValbeTia
{
	[Serializable()]
	public class IHeartland
	{

		public IHeartland()
		{
		}

		/// <summary>
		/// The numbers are not contiguous, so casting an unlisted integer still succeeds but yields
		/// an unnamed value; switches over it need a default branch.
		/// </summary>
		public enum Status
		{
			Active = 65,
			Closed = 67,
			Voided = 86,
			Inactive = 73,
			Reversed = 82
		}

		/// <summary>
		/// XmlSerializer reads and writes this enum by member name, such as CREDIT, so unknown text
		/// in the PaymentType element makes deserialization throw.
		/// </summary>
		public enum paymentTypeType
		{
			Other = 0,
			PREPAID = 1,
			GIFTCARD = 2,
			EBT = 3,
			CREDIT = 4,
			DEBIT = 5,
			CHECK = 6,
			CASH = 7,
			ALTPAYMENT = 8
		}

		/// <summary>
		/// Value-type members (ids, amounts, RspDT) stay at 0 or DateTime.MinValue when their
		/// element is absent, so zero can mean either missing or real.
		/// </summary>
		public class TransactionData
		{
			[System.Xml.Serialization.XmlElement("GatewayTxnId")]
			public long GatewayTxnId { get; set; }

			[System.Xml.Serialization.XmlElement("ClientTxnId")]
			public string ClientTxnId { get; set; }

			[System.Xml.Serialization.XmlElement("GatewayRspCode")]
			public int GatewayRspCode { get; set; }

			[System.Xml.Serialization.XmlElement("GatewayRspMsg")]
			public string GatewayRspMsg { get; set; }

			[System.Xml.Serialization.XmlElement("CardType")]
			public string CardType { get; set; }

			[System.Xml.Serialization.XmlElement("MaskedCardNbr")]
			public string MaskedCardNbr { get; set; }

			[System.Xml.Serialization.XmlElement("CardSwiped")]
			public string CardSwiped { get; set; }

			[System.Xml.Serialization.XmlElement("CardHolderData")]
			public CardHolder CardHolderData { get; set; }

			[System.Xml.Serialization.XmlElement("PaymentType")]
			public  paymentTypeType PaymentType { get; set; }

			[System.Xml.Serialization.XmlElement("ServiceName")]
			public string ServiceName { get; set; }

			/// <summary>
			/// Kept as raw text, so the Status enum above is not applied when this element is read.
			/// </summary>
			[System.Xml.Serialization.XmlElement("TxnStatus")]
			public string TxnStatus { get; set; }

			[System.Xml.Serialization.XmlElement("AuthCode")]
			public string AuthCode { get; set; }

			/// <summary>
			/// Decimal keeps cents exact when amounts are summed or compared.
			/// </summary>
			[System.Xml.Serialization.XmlElement("AuthAmt")]
			public decimal AuthAmt { get; set; }

			[System.Xml.Serialization.XmlElement("SettlementAmt")]
			public decimal SettlementAmt { get; set; }

			[System.Xml.Serialization.XmlElement("GratuityAmtInfo")]
			public decimal GratuityAmtInfo { get; set; }

			[System.Xml.Serialization.XmlElement("UserName")]
			public string UserName { get; set; }

			[System.Xml.Serialization.XmlElement("ClerkID")]
			public string ClerkID { get; set; }

			/// <summary>
			/// Parsed in XmlSerializer's xsd:dateTime format; a value in another format makes
			/// deserialization fail.
			/// </summary>
			[System.Xml.Serialization.XmlElement("RspDT")]
			public DateTime RspDT { get; set; }

			[System.Xml.Serialization.XmlElement("RspCode")]
			public string RspCode { get; set; }

			[System.Xml.Serialization.XmlElement("RspText")]
			public string RspText { get; set; }

			[System.Xml.Serialization.XmlElement("IssTxnId")]
			public string IssTxnId { get; set; }

			[System.Xml.Serialization.XmlElement("RefNbr")]
			public string RefNbr { get; set; }

			[System.Xml.Serialization.XmlElement("BatchSeqNbr")]
			public int BatchSeqNbr { get; set; }

			[System.Xml.Serialization.XmlElement("SiteTrace")]
			public string SiteTrace { get; set; }

			[System.Xml.Serialization.XmlElement("OriginalGatewayTxnId")]
			public long OriginalGatewayTxnId { get; set; }

			[System.Xml.Serialization.XmlElement("AcctDataSrc")]
			public string AcctDataSrc { get; set; }

			/// <summary>
			/// There is no XmlElement attribute, so the element name is AdditionalTxnFields, and
			/// its Description and InvoiceNbr children are named after their properties.
			/// </summary>
			public AdditionalTxnField AdditionalTxnFields { get; set; }

			/// <summary>
			/// Nested inside TransactionData, so other code names it
			/// IHeartland.TransactionData.CardHolder.
			/// </summary>
			public class CardHolder
			{
				[System.Xml.Serialization.XmlElement("CardHolderLastName")]
				public string CardHolderLastName { get; set; }

				[System.Xml.Serialization.XmlElement("CardHolderFirstName")]
				public string CardHolderFirstName { get; set; }

				[System.Xml.Serialization.XmlElement("CardHolderAdd")]
				public string CardHolderAdd { get; set; }

				[System.Xml.Serialization.XmlElement("CardHolderCity")]
				public string CardHolderCity { get; set; }

				[System.Xml.Serialization.XmlElement("CardHolderState")]
				public string CardHolderState { get; set; }

				[System.Xml.Serialization.XmlElement("CardHolderZip")]
				public string CardHolderZip { get; set; }

				[System.Xml.Serialization.XmlElement("CardHolderPhone")]
				public string CardHolderPhone { get; set; }

				[System.Xml.Serialization.XmlElement("CardHolderEmail")]
				public string CardHolderEmail { get; set; }
			}


		}

		public class AdditionalTxnField
		{
			public string Description { get; set; }
			public string InvoiceNbr { get; set; }	
		}

	}
}

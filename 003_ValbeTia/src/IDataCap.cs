/*
 * Nested Newtonsoft.Json contract types for a card-transaction service. Transaction holds one
 * record. TransactionList carries an array of TransactionAndError pairs, so each entry can hold a
 * record, an error message or both. The refund and capture types are request bodies. The outer
 * class has no state or behaviour of its own.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;


namespace ValbeTia
{
	public class IDataCap
	{
		public IDataCap()
		{

		}

		public class Transaction
		{
			[JsonProperty("Reference")]
			public string Reference { get; set; }

			[JsonProperty("DatetimeLocal")]
			public DateTime DateTimeLocal { get; set; }

			[JsonProperty("Trancode")]
			public string Trancode { get; set; }

			[JsonProperty("Status")]
			public string Status { get; set; }

			[JsonProperty("CardBrand")]
			public string CardBrand { get; set; }

			[JsonProperty("Last4")]
			public string Last4 { get; set; }

			[JsonProperty("Expiration")]
			public string Expiration { get; set; }

			[JsonProperty("Invoice")]
			public string Invoice { get; set; }

			/// <summary>
			/// Nullable, so an absent or null "Amount" deserializes to null rather than 0.
			/// </summary>
			[JsonProperty("Amount")]
			public decimal? Amount { get; set; }

			[JsonProperty("Mid")]
			public string Mid { get; set; }

			[JsonProperty("Captured")]
			public int Captured { get; set; }

			[JsonProperty("Batch")]
			public string Batch { get; set; }

			/// <summary>
			/// There is no JsonProperty here, so Newtonsoft uses the property name "Comment" as the
			/// key.
			/// </summary>
			public string Comment { get; set; }

		}

		public class TransactionList
		{
			public TransactionAndError[] Transactions { get; set; }
			
		}

		public class TransactionAndError
		{
			/// <summary>
			/// The record is read from the JSON key "offer", not "Transaction".
			/// </summary>
			[JsonProperty("offer")]
			public Transaction Transaction { get; set; }

			public errors errors { get; set; }
		}

		public class errors
		{
			[JsonProperty("Message")]
			public string Message { get; set; }
		}

		public class refund
		{
			[JsonProperty("Token")]
			public string Token { get; set; }

			/// <summary>
			/// This is text, not a decimal as in Transaction.Amount.
			/// </summary>
			[JsonProperty("Amount")]
			public string Amount { get; set; }

			[JsonProperty("InvoiceNo")]
			public string InvoiceNo { get; set; }
		}

		public class capture
		{
			[JsonProperty("Token")]
			public string Token { get; set; }

			[JsonProperty("Amount")]
			public string Amount { get; set; }

			[JsonProperty("Tip")]
			public string Tip { get; set; }

			[JsonProperty("RefNo")]
			public string RefNo { get; set; }

			[JsonProperty("OverrideDuplicate")]
			public bool OverrideDuplicate { get; set; }
		}

	}
}

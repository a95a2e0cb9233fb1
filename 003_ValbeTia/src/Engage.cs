/*
 * Defines the data shapes exchanged as JSON with a customer-engagement service: customers,
 * campaigns, offers, punch cards, reward tiers, receipts and a bare message response. Every class
 * is a property bag with no logic, read and written through Newtonsoft.Json, with each property's
 * JsonProperty attribute fixing its JSON key. The types are nested inside Engage, so callers name
 * them Engage.Customer, Engage.Receipt and so on, and Receipt nests its own line-item and discount
 * types. Types refer to each other only through shared ID values such as CustomerID, not through
 * object references.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    /// <summary>
    /// Engage has no members of its own and serves only as a container that groups the nested types
    /// under one name.
    /// </summary>
    public class Engage
    {
        public class Customer
        {
            /// <summary>
            /// Each attribute repeats the property name, which keeps the JSON key fixed even if the
            /// C# property is renamed.
            /// </summary>
            [JsonProperty("CustomerID")]
            public int CustomerID { get; set; }
            [JsonProperty("ExternalID")]
            public string ExternalID { get; set; }
            [JsonProperty("Phone")]
            public string Phone { get; set; }
            [JsonProperty("Email")]
            public string Email { get; set; }
            [JsonProperty("FirstName")]
            public string FirstName { get; set; }
            [JsonProperty("LastName")]
            public string LastName { get; set; }
            [JsonProperty("Address")]
            public string Address { get; set; }
            [JsonProperty("City")]
            public string City { get; set; }
            [JsonProperty("State")]
            public string State { get; set; }
            [JsonProperty("ZipCode")]
            public string ZipCode { get; set; }
            [JsonProperty("Points")]
            public int Points { get; set; }
            [JsonProperty("Birthday")]
            public DateTime Birthday { get; set; }
            [JsonProperty("AcceptsSMS")]
            public bool AcceptsSMS { get; set; }
            [JsonProperty("AcceptsEmail")]
            public bool AcceptsEmail { get; set; }
            [JsonProperty("Message")]
            public string Message { get; set; }
        }
        public class Campaign
        {
            [JsonProperty("CampaignID")]
            public int CampaignID { get; set; }
            [JsonProperty("TemplateName")]
            public string TemplateName { get; set; }
            [JsonProperty("AmountOff")]
            public decimal AmountOff { get; set; }
            [JsonProperty("PercentOff")]
            public decimal PercentOff { get; set; }
            [JsonProperty("MinimumPurchase")]
            public decimal MinimumPurchase { get; set; }
            [JsonProperty("RewardSku")]
            public string RewardSku { get; set; }
            [JsonProperty("RewardDescription")]
            public string RewardDescription { get; set; }
            [JsonProperty("PosCode")]
            public string PosCode { get; set; }
            [JsonProperty("PosCodeRewardDescription")]
            public string PosCodeRewardDescription { get; set; }
            [JsonProperty("EndDate")]
            public DateTime EndDate { get; set; }
            [JsonProperty("IsLocationSpecific")]
            public bool IsLocationSpecific { get; set; }
            [JsonProperty("Name")]
            public string Name { get; set; }
        }
        public class Offer
        {
            [JsonProperty("OfferID")]
            public int OfferID { get; set; }
            [JsonProperty("Description")]
            public string Description { get; set; }
            [JsonProperty("Code")]
            public string Code { get; set; }
            /// <summary>
            /// CustomerID ties the offer to a Customer by matching Customer.CustomerID; no
            /// reference to the Customer object is held.
            /// </summary>
            [JsonProperty("CustomerID")]
            public int CustomerID { get; set; }
            [JsonProperty("EndDate")]
            public DateTime EndDate { get; set; }
            [JsonProperty("DiscountAmount")]
            public int DiscountAmount { get; set; }
        }
        public class PunchCard
        {
            [JsonProperty("PunchCardID")]
            public int PunchCardID { get; set; }
            [JsonProperty("MinimumPurchase")]
            public int MinimumPurchase { get; set; }
            [JsonProperty("RewardSku")]
            public string RewardSku { get; set; }
            [JsonProperty("RewardSkuDescription")]
            public string RewardSkuDescription { get; set; }
            [JsonProperty("PurchaseCount")]
            public int PurchaseCount { get; set; }
            [JsonProperty("PurchaseSku")]
            public string PurchaseSku { get; set; }
            [JsonProperty("PurchaseSkuDescription")]
            public string PurchaseSkuDescription { get; set; }
            [JsonProperty("DaysTillExpiration")]
            public int DaysTillExpiration { get; set; }
            [JsonProperty("Name")]
            public string Name { get; set; }
        }
        /// <summary>
        /// Rewards describes one reward tier by a points threshold, a fixed amount off and a number
        /// of days until expiration.
        /// </summary>
        public class Rewards
        {
            [JsonProperty("PointsThreshold")]
            public int PointsThreshold { get; set; }
            [JsonProperty("Name")]
            public string Name { get; set; }
            [JsonProperty("AmountOff")]
            public decimal AmountOff { get; set; }
            [JsonProperty("DaysTillExpiration")]
            public int DaysTillExpiration { get; set; }
        }
        /// <summary>
        /// Response maps only the Message key; Newtonsoft ignores any other keys in a reply by
        /// default when deserializing.
        /// </summary>
        public class Response
        {
            [JsonProperty("Message")]
            public string Message { get; set; }
        }

        public class Receipt
        {
            [JsonProperty("ReceiptID")]
            public string ReceiptID { get; set; }
            /// <summary>
            /// CreatedDate is an int, unlike the DateTime dates in the other types, so the JSON
            /// value must be a number and a date string will not deserialize into it.
            /// </summary>
            [JsonProperty("CreatedDate")]
            public int CreatedDate { get; set; }
            [JsonProperty("CustomerID")]
            public int CustomerID { get; set; }
            [JsonProperty("ReceiptNo")]
            public string ReceiptNo { get; set; }
            /// <summary>
            /// Skus and Discounts have no initializer, so they are null when the JSON omits them,
            /// and code that loops over them must check for null first.
            /// </summary>
            [JsonProperty("Skus")]
            public List<sku> Skus { get; set; }
            [JsonProperty("Discounts")]
            public List<Discount> Discounts { get; set; }
            [JsonProperty("GiftRefNo")]
            public string GiftRefNo { get; set; }
            [JsonProperty("CreditRefNo")]
            public string CreditRefNo { get; set; }
            [JsonProperty("SubTotal")]
            public decimal SubTotal { get; set; }
            [JsonProperty("Taxes")]
            public decimal Taxes { get; set; }
            [JsonProperty("Tip")]
            public decimal Tip { get; set; }
            [JsonProperty("Shipping")]
            public decimal Shipping { get; set; }
            /// <summary>
            /// Total is kept exactly as sent; nothing here checks it against SubTotal, Taxes, Tip
            /// and Shipping.
            /// </summary>
            [JsonProperty("Total")]
            public decimal Total { get; set; }


            /// <summary>
            /// sku is one receipt line item; because Quantity is a string, any arithmetic on it
            /// needs parsing first.
            /// </summary>
            public class sku
            {
                [JsonProperty("SKU")]
                public string SKU { get; set; }
                [JsonProperty("Description")]
                public string Description { get; set; }
                [JsonProperty("Amount")]
                public decimal Amount { get; set; }
                [JsonProperty("Quantity")]
                public string Quantity { get; set; }
            }
            public class Discount
            {
                /// <summary>
                /// Discount.OfferID is a string while Offer.OfferID is an int, so matching a
                /// receipt discount to an Offer needs a conversion.
                /// </summary>
                [JsonProperty("OfferID")]
                public string OfferID { get; set; }
                [JsonProperty("Description")]
                public string Description { get; set; }
                [JsonProperty("Amount")]
                public decimal Amount { get; set; }
            }
        }
    }
}

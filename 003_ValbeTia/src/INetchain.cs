/*
 * Declares JSON shapes read and written through Newtonsoft.Json: a token reply, a vendor record
 * with contact, address, balance, employee, transaction and product data, a short status reply,
 * and a product item that carries nested product and GL code objects as well as the same product
 * fields flattened at top level. The types are plain property bags with no behavior. JsonProperty
 * attributes fix the wire names, and properties without one are matched by their own names.
 */
using Newtonsoft.Json;
using System;

namespace ValbeTia
{
    public class INetchain
    {
        /// <summary>
        /// TokenResponse maps the _id, token and tokenExpires members; tokenExpires stays a string,
        /// so any parsing into a date is left to the caller.
        /// </summary>
        public class TokenResponse
        {
            [JsonProperty("_id")]
            public string? id { get; set; }
            [JsonProperty("token")]
            public string? token { get; set; }
            [JsonProperty("tokenExpires")]
            public string? tokenExpires { get; set; }


        }

        /// <summary>
        /// Vendor maps its fields mostly one to one onto JSON members; _id is an int here, unlike
        /// the string _id in the token and product types, so a non-numeric _id value makes
        /// deserialization throw.
        /// </summary>
        public class Vendor
        {
            [JsonProperty("_id")]
            public int _id { get; set; }

            [JsonProperty("Title")]
            public string? Title { get; set; }

            [JsonProperty("FirstName")]
            public string? FirstName { get; set; }

            [JsonProperty("LastName")]
            public string? LastName { get; set; }

            [JsonProperty("CompanyName")]
            public string? CompanyName { get; set; }

            [JsonProperty("DisplayName")]
            public string? DisplayName { get; set; }

            [JsonProperty("Active")]
            public Boolean Active { get; set; }

            [JsonProperty("BusinessType")]
            public string? BusinessType { get; set; }

            [JsonProperty("Other")]
            public string? Other { get; set; }

            [JsonProperty("EmailAddress")]
            public string? EmailAddress { get; set; }

            [JsonProperty("Phone")]
            public string? Phone { get; set; }

            [JsonProperty("Mobile")]
            public string? Mobile { get; set; }

            [JsonProperty("Fax")]
            public string? Fax { get; set; }

            [JsonProperty("Website")]
            public string? Website { get; set; }

            [JsonProperty("StreetAddress")]
            public string? StreetAddress { get; set; }

            [JsonProperty("CityTown")]
            public string? CityTown { get; set; }

            [JsonProperty("StateProvince")]
            public string? StateProvince { get; set; }

            [JsonProperty("Zip")]
            public string? Zip { get; set; }

            [JsonProperty("Notes")]
            public string? Notes { get; set; }

            [JsonProperty("userId")]
            public string userId { get; set; }

            /// <summary>
            /// From here on only vendorId has a JsonProperty, so Newtonsoft binds the other members
            /// by property name, and by default that match ignores case.
            /// </summary>
            public string? ap_companyKey { get; set; }
            public string? ar_companyKey { get; set; }
            [JsonProperty("vendorId")]
            public int vendorId { get; set; }

            public string? qbVendorId { get; set; }

            public Boolean isOnPlatform { get; set; }

            public Boolean ar_acceptedVendorRequest { get; set; }

            /// <summary>
            /// ar_acceptedDate is nullable, so a JSON null leaves it null, whereas createdAt below
            /// falls back to DateTime.MinValue when the member is absent.
            /// </summary>
            public DateTime? ar_acceptedDate { get; set; }

            public string? acceptToken { get; set; }

            /// <summary>
            /// openBalance is decimal, so amounts keep exact base-10 values rather than float
            /// rounding.
            /// </summary>
            public decimal openBalance { get; set; }

            public DateTime createdAt { get; set; }

            public string? Suffix { get; set; }

            public string? diplayNameCheckbox { get; set; }
            public string? companyNameCheckbox { get; set; }

            public User? Employee { get; set; }

            public GLCodeMapDataArray? GlCodeMapDataArray { get; set; }

            public AutoPay? auto_pay { get; set; }

            public Transaction? transaction { get; set; }

            public Boolean ap_acceptedVendorRequest { get; set; }

            public SupplierItem[]? product { get; set; }

            public string message { get; set; }

            public string vendor { get; set; }


        }



        /// <summary>
        /// VendorResponse is the two-field status reply, with Message and Status both kept as
        /// strings.
        /// </summary>
        public class VendorResponse
        {
            [JsonProperty("Message")]
            public string? Message { get; set; }

            [JsonProperty("Status")]
            public string? Status { get; set; }
        }

        public class AutoPay
        {


        }

        /// <summary>
        /// Transaction nests the tform and pmethod strings, an array of check entries, and optional
        /// term and other-document objects that carry path strings.
        /// </summary>
        public class Transaction
        {
            public string? tform { get; set; }

            public string? pmethod { get; set; }

            public CheckVal[]? checkVal { get; set; }

            public Term? term { get; set; }

            public OtherDoc? otherDoc { get; set; }




        }



        public class CheckVal
        {


        }



        public class GLCodeMapDataArray
        {


        }



        /// <summary>
        /// ProductItem wraps a product payload: data holds the nested product record and
        /// Glcode_data holds location, department, GL code, cost and margin, all as strings.
        /// </summary>
        public class ProductItem
        {
            public string message { get; set; }



            public Data data { get; set; }

            public GLcode_Data? Glcode_data { get; set; }

            public string? companyKey { get; set; }
            public string? IncomeAccountRef { get; set; }

            public string? ExpenseAccountRef { get; set; }
            public Boolean taxable { get; set; }
            public Boolean Active { get; set; }
            public string bundleDate { get; set; }
            public Boolean requiredPoNumber { get; set; }
            /// <summary>
            /// qbListingId is private, so Newtonsoft's default contract resolver neither reads nor
            /// writes it and it stays null after deserialization.
            /// </summary>
            private string qbListingId { get; set; }

            public metaData? MetaData { get; set; }

            public class Data
            {
                [JsonProperty("_id")]
                public string _id { get; set; }

                [JsonProperty("type")]
                public string  type { get; set; }

                public string listingType { get; set; }

                public string productBundle { get; set; }

                [JsonProperty("inventoryItem")]
                public string inventoryItem { get; set; }

                [JsonProperty("productName")]
                public string productName { get; set; }

                [JsonProperty("category")]
                public string category { get; set; }

                [JsonProperty("sku")]
                public string sku { get; set; }

            }

            public class GLcode_Data
            {
                [JsonProperty("_id")]
                public string? _id { get; set; }

                [JsonProperty("location")]
                public string location { get; set; }

                [JsonProperty("department")]
                public string department { get; set; }
                [JsonProperty("glcode")]
                public string glcode { get; set; }
                [JsonProperty("cost")]
                public string cost { get; set; }

                public string margin { get; set; }
            }

            public class metaData
            {
                public string? CreateTime { get; set; }

                public string? LastUpdatedTime { get; set; }
            }

            /// <summary>
            /// These top-level product fields repeat the ones inside Data but are nullable and
            /// unattributed, so a payload may supply the nested form, the flat form or both, and
            /// each is bound independently.
            /// </summary>
            public string? type { get; set; }
            public string? listingType { get; set; }
            public string? productBundle { get; set; }
            public string? inventorItem { get; set; }

            public string? productName { get; set; }

            public string? category { get; set; }

            public string? sku { get; set; }
        }

        /// <summary>
        /// Term and OtherDoc hold path strings that are stored as given, with no validation or
        /// existence check here.
        /// </summary>
        public class Term
        {

            public string? days { get; set; }

            public string? note { get; set; }

            public string? path { get; set; }




        }



        public class OtherDoc
        {

            public string? path { get; set; }




        }

        public class Invoice : Receive
        {

        }
    }



}

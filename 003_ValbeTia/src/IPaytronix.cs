/*
 * Holds account-status string constants and plain data classes whose properties Newtonsoft.Json
 * maps to camelCase JSON keys through JsonProperty attributes. The classes carry no logic of their
 * own. A caller fills a Request or HeaderInfo along with card, wallet or Demographic data,
 * serializes it, and reads the reply back into Response. Every wire name comes from its attribute,
 * so a C# property can be renamed freely, while editing an attribute string changes the JSON
 * itself.
 */
using System;

namespace ValbeTia
{
    public class IPaytronix
    {
        #region Account Status
            /// <summary>
            /// Each status is a lower-case string, and ordinary C# string equality is
            /// case-sensitive, so a value that differs only in case does not equal any of these.
            /// </summary>
            public const string Active = "active";
            public const string Converted = "converted";
            public const string Disabled = "disabled";
            public const string Exchanged = "exchanged";
            public const string Inactive = "inactive";
            public const string Suspended = "suspended";
            public const string Terminated = "terminated";
        #endregion
        /// <summary>
        /// Request names the merchant, store, application, operator and terminal for one
        /// transaction. Every member is a string, so Newtonsoft.Json writes each value as given,
        /// and under default settings writes an unset one as JSON null.
        /// </summary>
        public class Request
        {
            [Newtonsoft.Json.JsonProperty("merchantId")]
            public string MerchID { get; set; }

            [Newtonsoft.Json.JsonProperty("storeCode")]
            public string StoreCode { get; set; }

            [Newtonsoft.Json.JsonProperty("applicationId")]
            public string ApplicationID { get; set; }

            [Newtonsoft.Json.JsonProperty("applicationVersion")]
            public string AppVersion { get; set; }

            [Newtonsoft.Json.JsonProperty("operatorId")]
            public string OperatorID { get; set; }     // Just the UserID from IWUser object.

            [Newtonsoft.Json.JsonProperty("senderId")]
            public string SenderID { get; set; }

            [Newtonsoft.Json.JsonProperty("programId")]
            public string ProgramID { get; set; }

            [Newtonsoft.Json.JsonProperty("terminalId")]
            public string TerminalID { get; set; }    // Pos Tran Device ID

            /// <summary>
            /// Uses the same posTransactionId key as Response.ChkNo, so the identifier sent here
            /// and the one read back land in properties of the same name.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("posTransactionId")]
            public string ChkNo { get; set; }

            /// <summary>
            /// Kept as a string, so the date text goes out in whatever format the caller built.
            /// Unlike HeaderInfo.POSTranDate, the serializer applies no date formatting here.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("dateTime")]            
            public string RequestDate { get; set; }   // POS Transaction DateTime

        }

        /// <summary>
        /// HeaderInfo repeats several Request keys, but it types the transaction time as DateTime
        /// and has no application, terminal or transaction-id fields.
        /// </summary>
        public class HeaderInfo
        {
            [Newtonsoft.Json.JsonProperty("merchantId")]
            public string MerchID { get; set; }

            [Newtonsoft.Json.JsonProperty("storeCode")]
            public string StoreCode { get; set; }

            [Newtonsoft.Json.JsonProperty("operatorId")]
            public string OperatorID { get; set; }     // Just the UserID from IWUser object.

            /// <summary>
            /// A non-nullable DateTime: if the key is absent on deserialization, the value stays
            /// DateTime.MinValue, and an unset value is written out as that minimum date rather
            /// than omitted.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("posTransactionDateTime")]
            public DateTime POSTranDate { get; set; }

            [Newtonsoft.Json.JsonProperty("senderId")]
            public string SenderID { get; set; }

            [Newtonsoft.Json.JsonProperty("programId")]
            public string ProgramID { get; set; }
        }

        public class CardInfo
        {
            /// <summary>
            /// Swipe is a bool, so an instance that never sets it sends false.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("swipeFlag")]
            public Boolean Swipe { get; set; }     

            [Newtonsoft.Json.JsonProperty("printedCardNumber")]
            public string CardNo { get; set; }      // Printed Card Number

            [Newtonsoft.Json.JsonProperty("cardRegCode")]
            public string CardRegCode { get; set; }
        }

        /// <summary>
        /// AddWalletContents and RedeemdWalletContents have identical members and JSON keys and
        /// differ only by class name.
        /// </summary>
        public class AddWalletContents
        {
            [Newtonsoft.Json.JsonProperty("walletCode")]
            public Boolean WalletCode { get; set; }

            [Newtonsoft.Json.JsonProperty("quantity")]
            public string quantity { get; set; }
        }

        public class RedeemdWalletContents
        {
            [Newtonsoft.Json.JsonProperty("walletCode")]
            public Boolean WalletCode { get; set; }

            [Newtonsoft.Json.JsonProperty("quantity")]
            public string quantity { get; set; }
        }

        /// <summary>
        /// Both date fields are non-nullable DateTime, so an absent date reads as
        /// DateTime.MinValue, while absent text fields stay null.
        /// </summary>
        public class Demographic
        {
            [Newtonsoft.Json.JsonProperty("address1")]
            public string Address1 { get; set; }

            [Newtonsoft.Json.JsonProperty("address2")]
            public string Address2 { get; set; }            

            [Newtonsoft.Json.JsonProperty("anniversaryDate")]
            public DateTime AnniversaryDate { get; set; }

            [Newtonsoft.Json.JsonProperty("city")]
            public string City { get; set; } 

            [Newtonsoft.Json.JsonProperty("companyName")]
            public string CompanyName { get; set; }

            [Newtonsoft.Json.JsonProperty("country")]
            public string Country { get; set; }

            [Newtonsoft.Json.JsonProperty("custom1")]
            public string Custom1 { get; set; }

            [Newtonsoft.Json.JsonProperty("custom2")]
            public string Custom2 { get; set; }

            [Newtonsoft.Json.JsonProperty("custom3")]
            public string Custom3 { get; set; }

            [Newtonsoft.Json.JsonProperty("custom4")]
            public string Custom4 { get; set; }

            [Newtonsoft.Json.JsonProperty("custom5")]
            public string Custom5 { get; set; }

            [Newtonsoft.Json.JsonProperty("custom6")]
            public string Custom6 { get; set; }

            [Newtonsoft.Json.JsonProperty("customerNumber")]
            public string CustomerNumber { get; set; }

            [Newtonsoft.Json.JsonProperty("dateOfBirth")]
            public DateTime DateOfBirth { get; set; }

            [Newtonsoft.Json.JsonProperty("email")]
            public string Email { get; set; }

            [Newtonsoft.Json.JsonProperty("favoriteStore")]
            public string FavoriteStore { get; set; }

            [Newtonsoft.Json.JsonProperty("fax")]
            public string Fax { get; set; }

            [Newtonsoft.Json.JsonProperty("firstName")]
            public string FirstName { get; set; }

            [Newtonsoft.Json.JsonProperty("lastName")]
            public string LastName { get; set; }

            [Newtonsoft.Json.JsonProperty("mobilePhone")]
            public string Mobile { get; set; }

            [Newtonsoft.Json.JsonProperty("optIn")]
            public string OptIn { get; set; }

            [Newtonsoft.Json.JsonProperty("password")]
            public string Password { get; set; }

            [Newtonsoft.Json.JsonProperty("perks")]
            public string Perks { get; set; }

            [Newtonsoft.Json.JsonProperty("phone")]
            public string Phone { get; set; }

            [Newtonsoft.Json.JsonProperty("postalCode")]
            public string Zip { get; set; }

            [Newtonsoft.Json.JsonProperty("referrerEmail")]
            public string ReferrerEmail { get; set; }

            [Newtonsoft.Json.JsonProperty("salutation")]
            public string Salutation { get; set; }

            [Newtonsoft.Json.JsonProperty("stateProvince")]
            public string State { get; set; }

            [Newtonsoft.Json.JsonProperty("textCampaignOptIn")]
            public string TextOptIn { get; set; } //Y\N

            [Newtonsoft.Json.JsonProperty("username")]
            public string UserName { get; set; }

        }

        /// <summary>
        /// String members stay null when their key is missing from the reply, and decimal members
        /// stay 0.
        /// </summary>
        public class Response
        {
            [Newtonsoft.Json.JsonProperty("result")]
            public string Result { get; set; }

            [Newtonsoft.Json.JsonProperty("responseCode")]
            public string ResponseCode { get; set; }

            [Newtonsoft.Json.JsonProperty("responseMessage")]
            public string ResponseMessage { get; set; }

            [Newtonsoft.Json.JsonProperty("posTransactionId")]
            public string ChkNo { get; set; }

            [Newtonsoft.Json.JsonProperty("printedCardNumber")]
            public string CardNo { get; set; }      // Printed Card Number

            /// <summary>
            /// These are decimal, so Newtonsoft.Json accepts JSON numbers or numeric strings for
            /// them. A JSON null for any non-nullable decimal here makes deserialization throw.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("svCurrentBalance")]
            public decimal CurrentBalance { get; set; }

            [Newtonsoft.Json.JsonProperty("svTransactionAmount")]
            public decimal TransactionAmount { get; set; }

            /// <summary>
            /// ErrorCode is numeric while ResponseCode is text, so a non-numeric errorCode value
            /// makes deserialization fail.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("errorCode")]
            public decimal ErrorCode { get; set; }

            [Newtonsoft.Json.JsonProperty("errorMessage")]
            public string ErrorMessage { get; set; }
        }  

          


    }
}

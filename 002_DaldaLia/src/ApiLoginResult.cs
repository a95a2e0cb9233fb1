/*
 * Outcome of an API login: a Results code with an access token and session and subscription expiry
 * times. The constructor sets none of these.
 */
using System;

namespace DaldaLia
{
    public class ApiLoginResult : MELTABEXResult
    {
        public enum Results
        {
            /// <summary>
            /// Unknown is the zero value, so an unassigned Result reads as Unknown.
            /// </summary>
            Unknown,
            Success,
            Denied,
            AccountNotFound,
            ProductNotAssigned,
            SubscriptionExpired
        }

        public string AccessToken { get; set; }

        public DateTime SessionExpires { get; set; }

        public DateTime SubscriptionExpires { get; set; }

        public Results Result { get; set; }

        public ApiLoginResult()
        {

        }
    }
}

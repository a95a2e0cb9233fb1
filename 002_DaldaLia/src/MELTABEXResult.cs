/*
 * Base for every result type, holding an Errors code, a message and two timestamps. RecivedTime is
 * stamped in UTC at construction. DataLoadTime starts at DateTime.MinValue, so DataLoadSeconds is
 * hugely negative until it is set.
 */
using System;

namespace DaldaLia
{
    public class MELTABEXResult
    {
        public enum Errors
        {
            NoError,
            NotAuthorized,
            Expired,
            Exception,
            HttpError,
            BadRequest,
            Unknown = 100,
        };

        public Errors Error { get; set; }

        public string ErrorMsg { get; set; }

        public DateTime RecivedTime { get; set; }
        public DateTime DataLoadTime { get; set; }

        public MELTABEXResult() { Error = Errors.NoError; ErrorMsg = ""; RecivedTime = DateTime.UtcNow; DataLoadTime = DateTime.MinValue; }

        /// <summary>
        /// Copies only the error code and message, so one result can pass on another's failure.
        /// </summary>
        public void SetErrorInfo(MELTABEXResult result)
        {
            Error = result.Error;
            ErrorMsg = result.ErrorMsg;
        }

        public double DataLoadSeconds()
        {
            return DataLoadTime.Subtract(RecivedTime).TotalSeconds;
        }
    }
}

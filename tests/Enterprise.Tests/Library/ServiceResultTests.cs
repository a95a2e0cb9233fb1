/*
 * Checks that copying error details from another result leaves the receiving result's own timing
 * intact.
 */
using System;
using DaldaLia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// The error and timing that every service result carries.
    /// </summary>
    public class ServiceResultTests
    {
        [Fact]
        public void SetErrorInfo_CopiesTheErrorButNotTheTiming()
        {
            var received = new DateTime(2026, 12, 1, 10, 0, 0);
            var result = new LoginResult { RecivedTime = received, DataLoadTime = received.AddSeconds(2.5) };

            result.SetErrorInfo(new MELTABEXResult { Error = MELTABEXResult.Errors.Expired, ErrorMsg = "session expired", RecivedTime = received.AddHours(1) });

            Assert.Equal((MELTABEXResult.Errors.Expired, "session expired"), (result.Error, result.ErrorMsg));
            // RecivedTime stays unchanged, so the load time is 2.5 seconds; copying the later time
            // would give 2.5 minus 3600.
            Assert.Equal(2.5, result.DataLoadSeconds());
        }
    }
}

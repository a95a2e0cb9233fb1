/*
 * Checks that configureLogger sends each level to the given file, and that the running log keeps
 * plain Info and Error entries.
 */
using System;
using System.IO;
using System.Linq;
using FendeLin;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Installer
{
    /// <summary>
    /// The installer's log file and the running log it sends to the service.
    /// </summary>
    [Collection("Installer")]
    public class LoggingTests
    {
        [Fact]
        public void ConfiguredLogger_WritesTheFileAndKeepsTheRunningLog()
        {
            // A GUID in the name gives each run its own file, so the Contains checks see only this
            // run's lines.
            string path = Path.Combine(Path.GetTempPath(), "FENDADEXInstall-" + Guid.NewGuid() + ".log");
            Logging.configureLogger(path);
            Logging.RunningLog.Clear();

            Logging.Info("site chosen");
            Logging.Error("download failed");
            Logging.Error("service not installed", new Exception("outer", new InvalidOperationException("access denied")));

            string written = File.ReadAllText(path);
            Assert.Contains("INFO FENDADEXInstall - site chosen", written);
            Assert.Contains("ERROR FENDADEXInstall - download failed", written);
            Assert.Contains("service not installed: outer", written);
            Assert.Contains("access denied", written);
            // Only two entries are expected here. The Error that carries an exception reaches the
            // file, with its inner message, but not the running log.
            Assert.Equal(new[] { (LogEntry.EntryType.Info, "site chosen"), (LogEntry.EntryType.Error, "download failed") },
                Logging.RunningLog.Select(entry => (entry.LogType, entry.Message)));
        }
    }
}

/*
 * Checks the history collections a site controller keeps: console lines numbered per instance so
 * clients can fetch from a known ID onwards, outbound and inbound transfer lists whose current
 * entries are those without an end time, and error events numbered across instances. The
 * assertions pin exact display strings, including the CRLF line ending, trailing spaces and time
 * formats.
 */
using System;
using System.Linq;
using ValbeTia.TinCanCommon;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// The site controller's communication history: console lines, inbound and outbound
    /// transfers and error events.
    /// </summary>
    public class SiteHistoryTests
    {
        [Fact]
        public void ConsoleHistory_NumbersEntriesSoClientsFetchOnlyNewOnes()
        {
            var console = new ConsoleHistory();
            console.Add(Constants.Logging.Levels.INFO, "started");
            console.Add(Constants.Logging.Levels.WARN, "slow link", 42);

            // filter(1) returns only the entry with an ID above 1, here the WARN line, whose
            // optional third argument became siteSeq 42.
            var newer = Assert.Single(console.filter(1));
            var copy = new ConsoleHistory();
            // append copies the entries with their original IDs rather than renumbering them.
            copy.append(ref console);

            Assert.Equal((2, 42), (newer.ID, newer.siteSeq));
            Assert.Empty(console.filter(2));
            Assert.Equal(new[] { 1, 2 }, copy.Select(item => item.ID));
            // Each line is expected to end in \r\n.
            Assert.EndsWith(" | WARN | slow link | 42\r\n", console.ToString());
        }

        [Fact]
        public void OutboundHistory_KeepsRunningTransfersCurrentUntilTheyEnd()
        {
            var running = new OutboundHistoryItem(5, "Main Street", "localhost", 10);
            var done = new OutboundHistoryItem(6, "Harbor", "localhost", 10) { bytes = 5000 };
            done.StartTime = DateTime.Now.AddSeconds(-125);
            done.EndTime = done.StartTime.AddSeconds(125);
            var history = new OutboundHistory { running, done };

            // running never had EndTime set, so it is the only current transfer.
            Assert.Same(running, Assert.Single(history.getCurrent()));
            // 125 seconds shows as whole minutes with a trailing space; the expected rate counts
            // the 5000 bytes as 4 KB, and 4/125 = 0.032 rounds to 0.03.
            Assert.Equal("2 Min ", done.totalTime);
            Assert.Equal(Math.Round(4 / 125d, 2).ToString(), done.KBPS);
            // Consecutive constructions get consecutive IDs.
            Assert.Equal(running.ID + 1, done.ID);
            history.err = "Send service stopped";
            // Once err is set, ToString yields just that text.
            Assert.Equal("Send service stopped", history.ToString());
        }

        [Fact]
        public void InboundHistory_ClosesAConnectionWhenItsEndIsSet()
        {
            var open = new InboundHistoryItem("localhost");
            var closed = new InboundHistoryItem("localhost") { EndTime = DateTime.Now.AddMinutes(1) };
            var history = new InboundHistory { open, closed };

            // closed ends a minute in the future yet is not current, so setting EndTime alone
            // closes a connection.
            Assert.Same(open, Assert.Single(history.getCurrent()));
            Assert.Equal("", open.EndTimeDisplay);
            // EndTimeDisplay is empty until an end is set, then shows a 24-hour time.
            Assert.Equal(closed.EndTime.ToString("HH:mm:ss"), closed.EndTimeDisplay);
            Assert.Contains(" | " + closed.EndTime + " | ", closed.ToString());
        }

        [Fact]
        public void ErrorEvents_AreNumberedAndDescribedByKind()
        {
            var first = new ErrorEvent(ErrorEvent.Type.Inbound, "bad packet");
            var second = new ErrorEvent(ErrorEvent.Type.STIRRUPS_ERR, "crash");

            // Event numbers run on across instances, each new event one higher than the last.
            Assert.Equal(first.eventNumber + 1, second.eventNumber);
            Assert.Equal("Inbound Error", first.getErrDescription());
            Assert.Equal("App Err", second.getErrDescription());
            Assert.Equal("crash", second.message);
        }
    }
}

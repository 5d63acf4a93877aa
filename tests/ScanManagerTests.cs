/*
 * Runs ScanManager against local Inverter servers and records its events as short strings:
 * started, found or failed with the scanned name, and completed. Results arrive from scanning
 * threads, so the recorded list is locked, only the first and last entries have fixed places, and
 * per-address entries are sorted before comparison. Scans cover an IP range, a host name and USS
 * addresses on one line, and the static address helpers are checked separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using ComDLL.ConnectionSettings;
using InverterStandIn;
using MultiInverterConfig.Core.Connect;
using Xunit;

namespace Tests
{
    public class ScanManagerTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test starts with a fresh manager and
        /// empty lists.
        /// </summary>
        private readonly ScanManager scanManager = new ScanManager();
        private readonly List<string> events = new List<string>();
        private readonly List<IpScannedEventArgs> found = new List<IpScannedEventArgs>();

        public ScanManagerTests()
        {
            this.scanManager.ScanStarted += (sender, e) => this.Record("started");
            this.scanManager.ScanCompleted += (sender, e) => this.Record("completed");
            this.scanManager.IpScanned += (sender, e) =>
            {
                lock (this.found)
                {
                    this.found.Add(e);
                }

                this.Record("found " + Name(e.Details));
            };
            this.scanManager.IpScannedFailed += (sender, e) => this.Record("failed " + Name(e.Details));
        }

        [Fact]
        public void ScanIpRangeReportsEachAddressThenCompletes()
        {
            // Both servers share one port at different loopback addresses. The second gets serial
            // offset 100 and serves USS address 0, which adds nothing, so the two serials differ
            // by exactly 100.
            Inverter first = StandIns.Start(out int port, "127.0.0.2");
            Inverter second = new Inverter(new byte[] { 0 }, 100);
            second.Start(System.Net.IPAddress.Parse("127.0.0.4"), port);
            try
            {
                this.scanManager.ScanIpRange("127.0.0.1", "127.0.0.5", (ushort)port);
            }
            finally
            {
                first.Stop();
                second.Stop();
            }

            Assert.Equal("started", this.events.First());
            Assert.Equal("completed", this.events.Last());
            // Each address from .1 to .5 gives exactly one found or failed entry, and only .2 and
            // .4 answer.
            Assert.Equal(new[] { "failed 127.0.0.1", "failed 127.0.0.3", "failed 127.0.0.5", "found 127.0.0.2", "found 127.0.0.4" }, this.events.Skip(1).Take(5).OrderBy(e => e));
            Assert.Equal(new[] { "71050100", "71050200" }, this.found.Select(e => e.Info.Serial).OrderBy(s => s));
            Assert.Equal("1.2.31.12", this.found[0].Info.FirmwareVersion);
            Assert.Equal(DeviceCompatibility.Compatible, this.found[0].Info.Compatibility);
            // Connection settings are kept only for the devices that were found.
            Assert.Equal(new[] { "127.0.0.2", "127.0.0.4" }, this.scanManager.ConnectionSettings.Select(c => c.IpAddress).OrderBy(a => a));
        }

        [Fact]
        public void ScanIpRangeChecksItsAddresses()
        {
            // When the start is above the end, started is raised and nothing follows, not even
            // completed.
            this.scanManager.ScanIpRange("127.0.0.5", "127.0.0.1", 21062);
            Assert.Equal(new[] { "started" }, this.events);

            // An invalid octet throws ArgumentException, but only after started has already been
            // raised.
            Assert.Throws<ArgumentException>(() => this.scanManager.ScanIpRange("127.0.0.256", "127.0.0.1", 21062));
            Assert.Equal(new[] { "started", "started" }, this.events);
        }

        [Fact]
        public void CancelStopsARange()
        {
            // With one thread, the first failure cancels the source, so only scans already under
            // way can still report. That gives 1 to 3 failures out of 40 addresses, and completed
            // still comes last.
            this.scanManager.MaxNoOfThreads = 1;
            this.scanManager.IpScannedFailed += (sender, e) => this.scanManager.CancelSource.Cancel();

            this.scanManager.ScanIpRange("127.0.0.1", "127.0.0.40", (ushort)StandIns.ClosedPort());

            Assert.InRange(this.events.Count(e => e.StartsWith("failed")), 1, 3);
            Assert.Equal("completed", this.events.Last());
        }

        [Fact]
        public void ScanUrlFindsAHostByName()
        {
            Inverter inverter = StandIns.Start(out int port);
            // A cancel requested before ScanUrl does not stop it: the single host is still scanned
            // and reported.
            this.scanManager.CancelSource.Cancel();
            try
            {
                this.scanManager.ScanUrl("localhost", (ushort)port);
            }
            finally
            {
                inverter.Stop();
            }

            Assert.Equal(new[] { "started", "found localhost", "completed" }, this.events);
            ConnectionSettingsBase failed = null;
            this.scanManager.IpScannedFailed += (sender, e) => failed = e.Details;
            // Nothing in this test listens on 21063, so the scan fails, and the failed settings
            // are expected not to use USS.
            this.scanManager.ScanUrl("127.0.0.1", 21063);
            Assert.False(failed.UseUssProtocol);
            Assert.Throws<ArgumentException>(() => this.scanManager.ScanUrl("no host!", (ushort)port));
        }

        [Fact]
        public void ScanSerialRangeFindsTheAddressesOnABus()
        {
            // Only USS addresses 1 and 3 are served, and other addresses get no reply. The
            // Inverter adds each address to the serial, so the serials end in 01 and 03.
            Inverter bus = StandIns.Start(out int port, "127.0.0.1", 1, 3);
            try
            {
                this.scanManager.ScanSerialRange("127.0.0.1:" + port, 1, 4, 115200, "None");
            }
            finally
            {
                bus.Stop();
            }

            // Every address left the line, so it was closed: no new connection to the stopped bus.
            Assert.ThrowsAny<SocketException>(() => StandIns.Connect(port, 1));
            Assert.Equal(new[] { "failed 2", "failed 4", "found 1", "found 3" }, this.events.Skip(1).Take(4).OrderBy(e => e));
            Assert.Equal(new[] { "71050101", "71050103" }, this.found.Select(e => e.Info.Serial).OrderBy(s => s));
            Assert.Equal("completed", this.events.Last());
            // An unknown parity name surfaces as AggregateException whose inner exception is
            // ArgumentException.
            var error = Assert.Throws<AggregateException>(() => this.scanManager.ScanSerialRange("127.0.0.1:" + port, 1, 1, 115200, "Sideways"));
            Assert.IsType<ArgumentException>(error.InnerException);
        }

        [Fact]
        public void AddressHelpersWorkOnNumbers()
        {
            // Addresses compare as numbers, octet by octet, so .10 is above .9 even though it
            // sorts lower as text.
            Assert.True(InverterConnectionManager.IsGreaterThan("10.0.0.10", "10.0.0.9"));
            Assert.False(InverterConnectionManager.IsGreaterThan("9.255.255.255", "10.0.0.0"));
            // When an octet passes 255 it wraps to 0 and carries into the octet on its left.
            Assert.Equal("10.0.1.0", InverterConnectionManager.GetNextIpAddress("10.0.0.255"));
            Assert.Equal("11.0.0.0", InverterConnectionManager.GetNextIpAddress("10.255.255.255"));
            Assert.True(InverterConnectionManager.IsValidIpAddress("255.255.255.255"));
            Assert.False(InverterConnectionManager.IsValidIpAddress("1.2.3.256"));
            Assert.False(InverterConnectionManager.IsValidIpAddress("1.2.3"));
            Assert.True(InverterConnectionManager.IsValidUrlAddress("inverter.example.org"));
            Assert.True(InverterConnectionManager.IsValidUrlAddress("127.0.0.1"));
        }

        /// <summary>
        /// Labels an event by IP address for Ethernet settings and by USS address otherwise.
        /// </summary>
        private static string Name(ConnectionSettingsBase details)
        {
            var ethernet = details as EthernetConnectionSettings;
            return ethernet != null ? ethernet.IpAddress : details.UssAddress.ToString();
        }

        private void Record(string e)
        {
            lock (this.events)
            {
                this.events.Add(e);
            }
        }
    }
}

/*
 * Drives the real WinForms window: two local Inverter servers on one port are scanned through the
 * IP range control, then the grid, selection, range check and clear button are checked. Two
 * smaller helpers are tested separately. Controls are found by name anywhere below a parent, and a
 * timer closes dialogs so modal windows never block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using InverterStandIn;
using NewServerParameters;
using NewServerParameters.UserControls;
using Xunit;

namespace Tests
{
    public class SetNewServerParametersTests
    {
        [Fact]
        public void ScanFillsTheGridWhichSelectsAndClears()
        {
            Inverter first = StandIns.Start(out int port, "127.0.0.2");
            var second = new Inverter(new byte[] { 0 }, 100);
            second.Start(IPAddress.Parse("127.0.0.4"), port);
            using (var window = new MainWindow())
            {
                window.Show();
                var scan = Find<IpScanRangeUserControl>(window, "ipScanRangeUserControl");
                var grid = Find<DataGridView>(scan, "detectedInvertersGrid");
                Find<NumericUpDown>(scan, "nud_Port").Value = port;
                int dialogs = 0;
                // A WinForms timer ticks on the UI thread, including inside a dialog's message
                // loop, and closes and counts every form except the main window.
                var closer = new Timer { Interval = 100 };
                closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(form => form != window).ToList().ForEach(form => { dialogs++; form.Close(); });
                closer.Start();
                void Scan(string startIp, string endIp)
                {
                    Find<IpAddressUserControl>(scan, "ipAddressUserControl1").IpAddress = startIp;
                    Find<IpAddressUserControl>(scan, "ipAddressUserControl2").IpAddress = endIp;
                    var button = Find<Button>(scan, "btn_scan");
                    button.PerformClick();
                    // The button stays disabled while scanning, and DoEvents pumps messages until
                    // it is enabled again or 30 seconds pass.
                    DateTime deadline = DateTime.Now.AddSeconds(30);
                    while (!button.Enabled && DateTime.Now < deadline)
                    {
                        Application.DoEvents();
                    }
                }

                // A second scan lists the devices found anew and none twice; a bad address is reported.
                Scan("127.0.0.1", "127.0.0.3");
                Scan("127.0.0.1", "127.0.0.5");
                Scan("127.0.0", "127.0.0.5");
                closer.Stop();
                first.Stop();
                second.Stop();
                Assert.Equal(1, dialogs);
                // Cells 1, 2, 3, 4 and 6 of each row are joined, and the rows are sorted because
                // scan threads finish in any order.
                Assert.Equal(
                    new[] { "127.0.0.2 " + port + " 71050100 SR 5.0 TL 1.2.31.12", "127.0.0.4 " + port + " 71050200 SR 5.0 TL 1.2.31.12" },
                    grid.Rows.Cast<DataGridViewRow>().Select(row => string.Join(" ", new[] { 1, 2, 3, 4, 6 }.Select(i => row.Cells[i].Value))).OrderBy(row => row));

                // OnClick is protected, so it is invoked through reflection. Clicking checkBox1
                // selects both rows.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<CheckBox>(scan, "checkBox1"), new object[] { EventArgs.Empty });
                Assert.Equal(2, grid.SelectedRows.Count);
                var selected = scan.SelectedRows();
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.4" }, selected.Select(settings => settings.IpAddress).OrderBy(ip => ip));
                Assert.All(selected, settings => Assert.Equal(port, settings.Port));

                Assert.True(scan.CheckScanRange());
                Find<IpAddressUserControl>(scan, "ipAddressUserControl2").IpAddress = string.Empty;
                // The range check fails once the end address is empty.
                Assert.False(scan.CheckScanRange());

                Find<Button>(scan, "btn_clear").PerformClick();
                Assert.Equal(0, grid.Rows.Count);
                Assert.Empty(scan.DetectedInverters);
            }
        }

        [Fact]
        public void ComPortListMayBeEmpty()
        {
            new UsbUserControl().LoadAllComPorts(new List<SetNewServerParameters.COMPortInfo>());
        }

        [Fact]
        public void DeleteOldLogsDeletesOnlyOldFiles()
        {
            var logs = new LogExtensions();
            Directory.CreateDirectory(logs.LogFolder);
            string oldLog = Path.Combine(logs.LogFolder, "old-test.log");
            string newLog = Path.Combine(logs.LogFolder, "new-test.log");
            File.WriteAllText(oldLog, "old");
            File.WriteAllText(newLog, "new");
            // Dated 31 days back, the old log is past the 30-day limit and the new one is not. The
            // finally block removes only the new log.
            File.SetLastWriteTime(oldLog, DateTime.Now.AddDays(-31));
            try
            {
                logs.DeleteOldLogs(30);

                Assert.False(File.Exists(oldLog));
                Assert.True(File.Exists(newLog));
            }
            finally
            {
                File.Delete(newLog);
            }
        }

        private static T Find<T>(Control parent, string name)
            where T : Control
        {
            // Single throws unless exactly one control below the parent has this name.
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}

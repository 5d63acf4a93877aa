/*
 * Lets the user enter a start and end IP and a port, scans that range on a BackgroundWorker
 * through a ScanManager, probes each address it returns with an InverterConnectionManager, and
 * lists the devices found in a grid. Clicking Scan starts the worker. DoWork reads the inputs
 * through Invoke, scans, fills DetectedInverters and rebinds the grid on the window's thread.
 * RunWorkerCompleted then reports errors or an empty result and restores the buttons.
 * DetectedInverters and the scanManager's connection list persist across scans until Clear empties
 * them, and rows are picked with the check box column or the select-all box, which keep row
 * selection in step for SelectedRows and SelectionChangedInGrid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business.InverterScan;
using ComDLL.ConnectionSettings;
using MultiInverterConfig.Core.Connect;
using System.Reflection;
using System.Diagnostics;
using log4net;
using BriraDex.Data;
using System.ComponentModel;
using NewServerParameters.Properties;
using System.Net;

namespace NewServerParameters.UserControls
{
    public partial class IpScanRangeUserControl : UserControl
    {
        ILog Log;
        /// <summary>
        /// Created once in the constructor and reused by every scan; ClearAllInvertersExecute
        /// clears its ConnectionSettings.
        /// </summary>
        ScanManager scanManager;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<EthernetConnectionSettings> ConnectionSettingsBases { get; set; } = new List<EthernetConnectionSettings>();

        /// <summary>
        /// Holds every record found since the last clear; the grid is bound to this plain list,
        /// which raises no change events, so the grid is rebound after each fill.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<InverterScanRecord> DetectedInverters { get; set; } = new List<InverterScanRecord>();

        public string StartIp { get { return ipAddressUserControl1.IpAddress; } }
        public string EndIp { get { return ipAddressUserControl2.IpAddress; } }
        /// <summary>
        /// The NumericUpDown is limited to 1 to 65535, so the conversion to ushort cannot overflow.
        /// </summary>
        public ushort Port { get { return Convert.ToUInt16(nud_Port.Value); } }

        /// <summary>
        /// Raised with true when at least one grid row is selected and with false when none is.
        /// </summary>
        public event EventHandler<bool> SelectionChangedInGrid;

        public IpScanRangeUserControl()
        {
            Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

            InitializeComponent();

            // At this point the binding source is bound only to a type and has no items, so Clear
            // and Select all start disabled.
            EnableControls(inverterScanRecordBindingSource.Count > 0);
            scanManager = new ScanManager
            {
                MaxNoOfThreads = Settings.Default.MaxNoOfThreads,
                DisconnectDelay = Settings.Default.CommunicationDelay,
                CompanyName = AssemblyInformation.CompanyName
            };
        }

        private void btn_scan_Click(object sender, EventArgs e)
        {
            var scanRangeValid = true;
            // Passing false disables Scan and shows the Scanning label and marquee bar; each exit
            // path calls it again with true to undo this.
            SetProgressBarVisibility(false);
            // The return inside the delegate only leaves the lambda, so the flag carries the
            // failure out to stop the scan.
            Invoke(new Action(() =>
            {
                if (!CheckScanRange())
                {
                    Log.Error($"Scan range was not correct.");
                    MessageBox.Show("Connection failed.");
                    scanRangeValid = false;
                    return;
                }
            }));

            if (!scanRangeValid)
            {
                SetProgressBarVisibility(true);
                return;
            }

            // DoWork runs off the window's thread; RunWorkerCompleted re-enables Scan when it
            // ends.
            backgroundWorker1.RunWorkerAsync();
            return;
        }

        /// <summary>
        /// Returns true when DetectedInverters holds any record after the pass, including records
        /// from earlier scans, so a rescan that finds nothing new still returns true.
        /// </summary>
        private bool FillDetectedInvertersGrid(ScanManager scanManager)
        {
            var inverterConnectionManager = new InverterConnectionManager(AssemblyInformation.CompanyName);

            foreach (var ethernetConnectionSetting in scanManager.ConnectionSettings)
            {
                // A device that an earlier scan listed is not listed again.
                if (DetectedInverters.Any(d => d.IPAddress == ethernetConnectionSetting.IpAddress && d.Port == ethernetConnectionSetting.Port))
                    continue;

                var inverterInfo = inverterConnectionManager.DiscoverInverter(ethernetConnectionSetting);

                if (inverterInfo != null)
                {
                    // Only the first element of the answer is used; if it is not an
                    // InverterInformation or its detection failed, nothing is added.
                    var inv = inverterInfo[0] as MultiInverterConfig.Core.Connect.InverterInformation;

                    if (inv != null && inv.DetectSuccess)
                    {
                        var inverterScanRecord = new InverterScanRecord
                        {
                            IPAddress = ethernetConnectionSetting.IpAddress,
                            Port = ethernetConnectionSetting.Port,
                            Serial = inv.Serial,
                            InverterType = string.IsNullOrWhiteSpace(inv.InverterType) ? string.Empty : inv.InverterType,
                            Compatibility = inv.Compatibility,
                            Firmware = inv.FirmwareVersion,
                        };
                        Log.Debug($"Detected inverter with Ip address '{inverterScanRecord.IPAddress}' was added to detected inverters grid.");

                        DetectedInverters.Add(inverterScanRecord);
                    }
                    else
                    {
                        Log.Debug($"Inverter with Ip address '{ethernetConnectionSetting.IpAddress}' cannot be detected. Will not be added to detected inverters grid.");
                    }
                }
            }

            if(DetectedInverters.Count > 0)
            {
                Invoke(new Action(() =>
                {
                    // Setting DataSource to null first forces the grid to rebuild its rows from
                    // the list.
                    detectedInvertersGrid.DataSource = null;
                    detectedInvertersGrid.DataSource = DetectedInverters;
                    EnableControls(detectedInvertersGrid.Rows.Count > 0);
                    // The check box column has no bound property, so rebinding leaves its cells
                    // empty; every row, old or new, is reset to unchecked here.
                    foreach (DataGridViewRow row in detectedInvertersGrid.Rows) row.Cells[0].Value = false;

                    detectedInvertersGrid.Refresh();

                }));

                return true;
            }
            else
            {
                return false;
            }
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            ClearAllInvertersExecute();
        }

        /// <summary>
        /// ConnectionSettingsBases is left as it is; it is replaced when the next scan completes.
        /// </summary>
        private void ClearAllInvertersExecute()
        {
            detectedInvertersGrid.DataSource = null;
            DetectedInverters.Clear();

            scanManager.ConnectionSettings.Clear();

            EnableControls(false);
        }

        /// <summary>
        /// Reads the IP from column 1 and the port from column 2, the column order set in the
        /// designer; a port text that does not parse as a ushort becomes 0. A row counts as
        /// selected once its check box is ticked, since the check box handlers keep selection in
        /// step.
        /// </summary>
        public List<EthernetConnectionSettings> SelectedRows()
        {
            var selectedRows = new List<EthernetConnectionSettings>();

            int numOfSelectedRows = detectedInvertersGrid.Rows.GetRowCount(DataGridViewElementStates.Selected);

            if(numOfSelectedRows > 0)
            {
                for (int i = 0; i < numOfSelectedRows; i++)
                {
                    _ = ushort.TryParse(detectedInvertersGrid.SelectedRows[i].Cells[2].Value.ToString(), out ushort port);
                    var ethernetConnectionSetting = new EthernetConnectionSettings
                    {
                        IpAddress = detectedInvertersGrid.SelectedRows[i].Cells[1].Value.ToString(),
                        Port = port,
                        UssAddress = 0,
                        UseUssProtocol = true
                    };

                    selectedRows.Add(ethernetConnectionSetting);
                }
            }

            return selectedRows;
        }

        /// <summary>
        /// Goes through Invoke so it can be called from a thread other than the window's; it needs
        /// the control's handle to exist.
        /// </summary>
        public void EnableButtons(bool enabled)
        {
            Invoke(new Action(() =>
            {
                btn_clear.Enabled = btn_scan.Enabled = enabled;
            }));
        }


        /// <summary>
        /// Unlike EnableButtons, this runs directly and covers Clear and Select all, not Scan.
        /// </summary>
        private void EnableControls(bool enabled)
        {
            btn_clear.Enabled = checkBox1.Enabled = enabled;
        }

        public List<IPAddressRange> GetScanRanges()
        {
            //ScanRange
            var ScanRanges = new List<IPAddressRange>()
            {
                new IPAddressRange()
                {
                    Start = StartIp,
                    End = EndIp,
                },
            };

            return ScanRanges;
        }

        /// <summary>
        /// Only null or empty strings fail; the text is not parsed as an address here.
        /// </summary>
        public bool CheckScanRange()
        {
            var ScanRanges = GetScanRanges();

            foreach (var range in ScanRanges)
            {
                if (string.IsNullOrEmpty(range.Start)) return false;
                if (string.IsNullOrEmpty(range.End)) return false;
            }

            return true;
        }

        private void EventSelectionChanged(object sender, EventArgs e)
        {
            int numOfSelectedRows = detectedInvertersGrid.Rows.GetRowCount(DataGridViewElementStates.Selected);

            OnSelectionChangedInGrid(numOfSelectedRows > 0);
        }

        public delegate void SelectRowsInGrid(object sender, EventArgs e);


        private void OnSelectionChangedInGrid(bool enabled)
        {
            SelectionChangedInGrid?.Invoke(this, enabled);
        }

        /// <summary>
        /// Passing true enables Scan and hides the Scanning label and bar; passing false disables
        /// Scan and shows them.
        /// </summary>
        private void SetProgressBarVisibility(bool visible)
        {
            btn_scan.Enabled = visible;
            progressBarScanning.Visible = labelScanning.Visible = visible == false;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var startIp = string.Empty;
            var endIp = string.Empty;
            ushort port = 0;

            // DoWork runs on a pool thread, so the controls are read on the window's thread
            // through Invoke.
            Invoke(new Action(() =>
            {
                startIp = StartIp;
                endIp = EndIp;
                port = Port;
            }));

            // An exception thrown here or while filling the grid is caught by the worker and
            // arrives as e.Error in RunWorkerCompleted.
            scanManager.ScanIpRange(startIp, endIp, port);
            // The devices are read here, off the window's thread; the grid is filled through Invoke.
            e.Result = FillDetectedInvertersGrid(scanManager);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rebuilt on every completion, so it holds only the latest scan's connection settings,
            // or nothing after an error.
            ConnectionSettingsBases = new List<EthernetConnectionSettings>();

            // Error is tested first because reading e.Result after the worker failed throws.
            if (e.Error != null)
            {
                Log.Error("The scan failed.", e.Error);
                MessageBox.Show(owner: this, text: e.Error.Message, caption: ProductName, buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error);
            }
            else if (scanManager.ConnectionSettings == null || scanManager.ConnectionSettings.Count == 0)
            {
                MessageBox.Show(owner: this, text: "No device was found.", caption: ProductName, buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Warning);
            }
            else
            {
                ConnectionSettingsBases.AddRange(scanManager.ConnectionSettings);

                // Result is false only when no record exists at all, so this warning shows only if
                // nothing was listed in this scan or any earlier one.
                if (!(bool)e.Result)
                {
                    MessageBox.Show(owner: this, text: "No device was found.", caption: ProductName, buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Warning);
                }
            }

            // Reached on every path, returning the control to its idle state.
            SetProgressBarVisibility(true);
        }

        /// <summary>
        /// Toggles the check box itself, then makes each row's selection match its box, so
        /// SelectedRows and SelectionChangedInGrid follow the ticks.
        /// </summary>
        private void detectedInvertersGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if(e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                // A value that does not parse counts as unchecked, so the box becomes checked.
                bool.TryParse(detectedInvertersGrid.Rows[e.RowIndex].Cells[0].Value.ToString(), out bool check);
                if(check == true)
                {
                    detectedInvertersGrid.Rows[e.RowIndex].Cells[0].Value = false;
                }
                else
                {
                    detectedInvertersGrid.Rows[e.RowIndex].Cells[0].Value = true;
                }

                foreach (DataGridViewRow dr in detectedInvertersGrid.Rows)
                {
                    dr.Selected = (bool)dr.Cells[0].FormattedValue;
                }

                // Example: with three rows, ticking the last while the other two are ticked gives
                // three selected rows out of three, so Select all is ticked. Setting Checked in
                // code raises no Click, so checkbox_ChechedChanged does not run.
                if (detectedInvertersGrid.SelectedRows.Count == detectedInvertersGrid.Rows.Count)
                {
                    checkBox1.Checked = true;
                }
                else
                {
                    checkBox1.Checked = false;
                }
            }
        }

        /// <summary>
        /// Wired to Click; by then the box has already toggled, so Checked holds the new state that
        /// every row's selection and check cell take.
        /// </summary>
        private void checkbox_ChechedChanged(object sender, EventArgs e)
        {
            foreach(DataGridViewRow row in detectedInvertersGrid.Rows)
            {
                row.Selected = checkBox1.Checked;
                row.Cells[0].Value = checkBox1.Checked;
            }
        }
    }
}

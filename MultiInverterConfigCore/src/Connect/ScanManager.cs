/*
 * Finds inverters by trying candidate connections in parallel and reporting each outcome through
 * events. ScanIpRange checks the range, then blocks while a worker thread feeds the addresses from
 * Iterate to ScanSingleIp under a bounded Parallel.ForEach. ScanUrl calls ScanSingleIp once,
 * directly. ScanSerialRange does the same over bus addresses through ScanSerialHost. Every path
 * polls the shared cancelSource before and after slow steps, so a cancel stops work between
 * devices.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BriraDex.Constants;
using ComDLL.Connection;
using ComDLL.ConnectionSettings;
using ComDLL.Device;

namespace MultiInverterConfig.Core.Connect
{
    public delegate void IpScannedEventHandler(object sender, IpScannedEventArgs args);
    public delegate void IpScannedFailedEventHandler(object sender, IpScannedEventArgs args);

    public delegate void ScanCompletedEventHandler(object sender, EventArgs args);

    public delegate void ScanStartedEventHandler(object sender, EventArgs args);

    public class ScanManager : LoggingBase
    {
        public event IpScannedEventHandler IpScanned;
        public event IpScannedFailedEventHandler IpScannedFailed;
        public event ScanCompletedEventHandler ScanCompleted;
        public event ScanStartedEventHandler ScanStarted;

        /// <summary>
        /// One per instance. ScanIpRange joins it right after starting it, so the caller blocks
        /// until the range is done.
        /// </summary>
        private Thread scanThread;
        private CancellationTokenSource cancelSource = new CancellationTokenSource();
        public List<EthernetConnectionSettings> ConnectionSettings = new List<EthernetConnectionSettings>();

        /// <summary>
        /// Callers cancel a running scan through this source. ScanIpRange, ScanUrl and
        /// ScanSerialRange replace it when they start, so cancelling an earlier source has no
        /// effect on a scan begun later.
        /// </summary>
        public CancellationTokenSource CancelSource
        {
            get { return cancelSource; }
            set { cancelSource = value; }
        }
        public bool UseUSS { get; set; }

        /// <summary>
        /// This value becomes ParallelOptions.MaxDegreeOfParallelism, so it must be positive, or -1
        /// for no limit; 0 makes ParallelOptions throw ArgumentOutOfRangeException.
        /// </summary>
        public int MaxNoOfThreads { get; set; }

        /// <summary>
        /// When nonzero, it is copied to the CommunicationDelay of each serial connection; 0 leaves
        /// that connection's own value.
        /// </summary>
        public int DisconnectDelay { get; set; }

        public string CompanyName { get; set; }

        public ScanManager()
        {
            MaxNoOfThreads = 4;
        }

        public void ScanIpRange(string startIp, string endIp, ushort port)
        {
            // Each range scan gets a fresh source, so a cancel from a previous scan does not stop
            // this one.
            cancelSource = new CancellationTokenSource();

            // ScanStarted fires before validation, so a bad address raises it and then throws
            // without ScanCompleted.
            OnScanStarted();

            if (string.IsNullOrWhiteSpace(startIp) || !InverterConnectionManager.IsValidIpAddress(startIp))
            {
                throw new ArgumentException("StartIp is not a valid IP address");
            }

            if (string.IsNullOrWhiteSpace(endIp) || !InverterConnectionManager.IsValidIpAddress(endIp))
            {
                throw new ArgumentException("EndIp is not a valid IP address");
            }

            Log.InfoFormat("Starting scan for range({0},{1})", startIp, endIp);
            DateTime scanTimeStart = DateTime.Now;

            // A start after the end returns here with no scan and no ScanCompleted event.
            if (InverterConnectionManager.IsGreaterThan(startIp, endIp))
            {
                Log.Info("Scan aborted because start IP is smaller than end IP");
                return;
            }

            // Parameters travel as an object array in the order ExecuteScan unpacks them: start,
            // end, port.
            scanThread = new Thread(ExecuteScan);
            scanThread.Start(new object[] { startIp, endIp, port });
            scanThread.Join();

            DateTime scanTimeEnd = DateTime.Now;
            OnScanCompleted();
            Log.InfoFormat("Scan completed. Total scan time: {0}", scanTimeEnd - scanTimeStart);
        }

        public void ScanUrl(string urlAddress, ushort port)
        {
            // A fresh source, as for a range; a cancellation exception from ScanSingleIp is not
            // caught in this method.
            cancelSource = new CancellationTokenSource();
            if (!InverterConnectionManager.IsValidUrlAddress(urlAddress))
            {
                throw new ArgumentException("The url address is not valid");
            }
            OnScanStarted();
            ScanSingleIp(urlAddress, port);
            OnScanCompleted();
        }

        protected void OnIpScanned(InverterInformation info, ConnectionSettingsBase details)
        {
            var handler = IpScanned;
            if (handler != null) handler(this, new IpScannedEventArgs(details, info));
        }

        protected void OnIpScannedFailed(ConnectionSettingsBase details)
        {
            var handler = IpScannedFailed;
            if (handler != null) handler(this, new IpScannedEventArgs(details, null));
            Log.Debug(String.Format("Ip scan for connection setting base with USS address '{0}' failed.", details.UssAddress));
        }

        protected void OnScanCompleted()
        {
            var handler = ScanCompleted;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        protected void OnScanStarted()
        {
            var handler = ScanStarted;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        private static IEnumerable<string> Iterate(string from, string to)
        {
            // Yields from through to inclusive, stepping with GetNextIpAddress until the value
            // equals to. When from equals to, only that one address is yielded.
            for (string ip = from;!ip.Equals(to);ip=InverterConnectionManager.GetNextIpAddress(ip))
                yield return ip;   
            yield return to;
        }

        private void ExecuteScan(object arguments)
        {
            var param = (object[])arguments;
            var startIp = (string)param[0];
            var endIp = (string)param[1];
            var port = (ushort)param[2];

            // The token lets Parallel.ForEach stop taking new addresses once cancelled, and
            // MaxNoOfThreads caps how many addresses are probed at once.
            ParallelOptions paralellOptions = new ParallelOptions
                
            {
                CancellationToken = cancelSource.Token,
                MaxDegreeOfParallelism =  MaxNoOfThreads
            };

            try
            {
                Parallel.ForEach(Iterate(startIp, endIp), paralellOptions, i =>
                {
                    // Checked again inside the body because items already handed out still run
                    // after the cancel.
                    if (cancelSource.Token.IsCancellationRequested)
                    {
                        Log.Info("Scan cancelled");
                        cancelSource.Token.ThrowIfCancellationRequested();
                    }
                    ScanSingleIp(i, port);
                });
            }
            catch (OperationCanceledException e)
            {
                Log.Info("The scan was interrupted ", e);
            }
        }

        private void ScanSingleIp(string ipAddress, ushort port)
        {
            Log.DebugFormat("Individual scan started for {0}:{1}", ipAddress, port);
            // Any port other than the RTP port uses USS, as does any port while UseUSS is set;
            // UseUSS itself is left as it is.
            bool useUss = UseUSS;
            if (port != DeviceConstants.RTPPort)
            {
                useUss = true;
            }

            var connection = new EthernetConnectionSettings
            {
                IpAddress = ipAddress, 
                Port = port,
                UssAddress = 0,
                UseUssProtocol = port == DeviceConstants.USSPort || useUss
            };

            if (cancelSource.Token.IsCancellationRequested)
            {
                Log.DebugFormat("Individual scan canceled for {0}:{1}", ipAddress, port);
                cancelSource.Token.ThrowIfCancellationRequested();
            }

            // A new InverterConnectionManager is created per address, so parallel probes do not
            // share one.
            var detected = new InverterConnectionManager( CompanyName).DiscoverInverter(connection);

            // If cancelled while discovery ran, the result is dropped and no event is raised.
            if (cancelSource.Token.IsCancellationRequested)
            {
                Log.DebugFormat("Individual scan canceled for {0}:{1}", ipAddress, port);
                cancelSource.Token.ThrowIfCancellationRequested();
            }
            if (detected != null)
            {
                // Only the first element of the result is used. Successful and unsuccessful
                // detections are both added to ConnectionSettings, while a null result only raises
                // the failure event.
                var deviceInfo = detected[0] as InverterInformation;
                if (deviceInfo.DetectSuccess)
                {
                    OnIpScanned(deviceInfo, connection);
                }
                else
                {
                    OnIpScannedFailed(connection);
                }
                Log.Debug(String.Format("Connection settings list has {0} elements and inverter with ip address {1} was added", ConnectionSettings.Count, connection.IpAddress));
                lock (ConnectionSettings)
                    ConnectionSettings.Add(connection);
                Log.DebugFormat("Individual scan completed for {0}:{1}. Detected: {2}", ipAddress, port,deviceInfo.DetectSuccess);
            }
            else
            {
                OnIpScannedFailed(connection);
            }
        }

        /// <summary>
        /// Static lock shared by every instance, so getting, connecting and disconnecting serial
        /// connections never overlap, even across scans. The USS probe and the information read run
        /// outside it.
        /// </summary>
        private static object comConnectMutex = new object();

        public void ScanSerialRange(string comPort, byte comAddrStart, byte comAddrEnd, int baudRate, string parity)
        {
            cancelSource = new CancellationTokenSource();

            OnScanStarted();
            ParallelOptions paralellOptions = new ParallelOptions

            {
                CancellationToken = cancelSource.Token,
                MaxDegreeOfParallelism = MaxNoOfThreads
            };

            try
            {
                // The count is end minus start plus one, so 1 to 5 gives 1, 2, 3, 4, 5. A start
                // one above the end gives an empty range. A start further above makes
                // Enumerable.Range throw ArgumentOutOfRangeException, which is not caught here.
                Parallel.ForEach(Enumerable.Range(comAddrStart, comAddrEnd - comAddrStart + 1), paralellOptions, i =>
                {
                    if (cancelSource.Token.IsCancellationRequested)
                    {
                        Log.Info("Scan cancelled");
                        cancelSource.Token.ThrowIfCancellationRequested();
                    }
                    ScanSerialHost(comPort, (byte)i, baudRate, parity);
                });
            }
            catch (OperationCanceledException e)
            {
                Log.Info("The scan was interrupted ", e);
            }
            // This method runs on the calling thread, and ScanCompleted is raised after a
            // cancellation as well.
            OnScanCompleted();
        }
        private void ScanSerialHost(string comPort, byte comAddr, int baudRate, string parityString)
        {
            IProtocolManager rtpConnection = null;
            // Parity is parsed by member name, such as None or Even. An unknown name throws here,
            // before the try, so it is not reported through IpScannedFailed.
            Parity parity = (Parity)Enum.Parse(typeof(Parity), parityString);
            var connectionSetting = new SerialConnectionSettings()
            {
                ComPort = comPort,
                UssAddress = comAddr,
                UseUssProtocol = true,
                BaudRate = baudRate,
                Parity = parity
            };
            try
            {
                lock (comConnectMutex)
                {
                    rtpConnection = ConnectionManager.Instance.GetProtocolManager(comAddr, comPort, baudRate, false, parity);
                    ComConnection comConnection = (ComConnection)rtpConnection.GetConnection();
                    if (DisconnectDelay != 0)
                        comConnection.CommunicationDelay = DisconnectDelay;
                    comConnection.Connect();
                }

                var detectUssDevice = rtpConnection.UssProtocol.SendNoTask();
                // Each cancellation check disconnects under the shared lock and returns without
                // raising any event.
                if (cancelSource.Token.IsCancellationRequested)
                {
                    lock (comConnectMutex)
                        rtpConnection.Disconnect();
                    return;
                }

                // A false result from SendNoTask is reported as a failure for this address.
                if (!detectUssDevice)
                {
                    Log.InfoFormat("SendNoTask returned false for {0}:{1}", comPort, comAddr);
                    OnIpScannedFailed(connectionSetting);
                    lock (comConnectMutex)
                        rtpConnection.Disconnect();
                    return;
                }
                DeviceWithRtpTimeout rtpDevice = new DeviceWithRtpTimeout((ProtocolManager)rtpConnection);

                rtpDevice.Connect(false);
                ComConnection comDevice = (ComConnection)rtpConnection.GetConnection();
                if (DisconnectDelay != 0)
                    comDevice.CommunicationDelay = DisconnectDelay;

                if (cancelSource.Token.IsCancellationRequested)
                {
                    lock (comConnectMutex)
                        rtpDevice.Disconnect();
                    return;
                }
                var deviceInfo = rtpDevice.GetInformation();
                if (cancelSource.Token.IsCancellationRequested)
                {
                    lock (comConnectMutex)
                        rtpDevice.Disconnect();
                    return;
                }
                // Serial results are reported but not added to ConnectionSettings, which holds
                // only Ethernet settings.
                OnIpScanned(deviceInfo, connectionSetting);
                 
                    lock (comConnectMutex)
                        rtpDevice.Disconnect();

            }
            catch (Exception ex)
            {                
                // This disconnects under the shared lock, then logs the error and reports the
                // address as failed. Any exception in the try, including a failed cast, ends up
                // here.
                if(rtpConnection!=null)
                lock (comConnectMutex)
                rtpConnection.Disconnect();

                Log.Warn(String.Format("Exception while scanning RS485 target {0}:{1}", comPort, comAddr), ex);
                OnIpScannedFailed(connectionSetting);
            }
        }
    }

    public enum DeviceCompatibility 
    {
        OldDevice = 0,
        NotCompatible = 1,
        Compatible = 2
    }
}

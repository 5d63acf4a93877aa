using System;
using ComDLL.ConnectionSettings;

namespace MultiInverterConfig.Core.Connect
{
    /// <summary>
    /// What a scan learns of one device.
    /// </summary>
    public class InverterInformation
    {
        public bool DetectSuccess { get; set; }

        public string Serial { get; set; }

        public string InverterType { get; set; }

        public DeviceCompatibility Compatibility { get; set; }

        public string FirmwareVersion { get; set; }
    }

    public class IpScannedEventArgs : EventArgs
    {
        public IpScannedEventArgs(ConnectionSettingsBase details, InverterInformation info)
        {
            this.Details = details;
            this.Info = info;
        }

        public ConnectionSettingsBase Details { get; private set; }

        /// <summary>The device's information; null where the scan failed.</summary>
        public InverterInformation Info { get; private set; }
    }
}

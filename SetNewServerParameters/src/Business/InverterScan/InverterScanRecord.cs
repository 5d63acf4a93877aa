using MultiInverterConfig.Core.Connect;

namespace Business.InverterScan
{
    /// <summary>
    /// One detected inverter, a row of the grid.
    /// </summary>
    public class InverterScanRecord
    {
        public string IPAddress { get; set; }

        public ushort Port { get; set; }

        public string Serial { get; set; }

        public string InverterType { get; set; }

        public DeviceCompatibility Compatibility { get; set; }

        public string Firmware { get; set; }
    }
}

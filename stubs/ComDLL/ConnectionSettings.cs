/*
 * Stand-in for the maker's device communication library (see Connection.cs): the settings of a
 * connection to a device.
 */
using System.IO.Ports;

namespace ComDLL.ConnectionSettings
{
    public abstract class ConnectionSettingsBase
    {
        public byte UssAddress { get; set; }

        public bool UseUssProtocol { get; set; }
    }

    public class EthernetConnectionSettings : ConnectionSettingsBase
    {
        public string IpAddress { get; set; }

        public ushort Port { get; set; }
    }

    public class SerialConnectionSettings : ConnectionSettingsBase
    {
        public string ComPort { get; set; }

        public int BaudRate { get; set; }

        public Parity Parity { get; set; }
    }
}

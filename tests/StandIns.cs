using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using ComDLL.Connection;
using ComDLL.Device;
using InverterStandIn;

namespace Tests
{
    /// <summary>Starts stand-in inverters in-process on loopback and connects devices to them.</summary>
    public static class StandIns
    {
        public static Inverter Start(out int port, string address = "127.0.0.1", params byte[] ussAddresses)
        {
            // An empty USS address list falls back to a single address 0.
            var inverter = new Inverter(ussAddresses.Length == 0 ? new byte[] { 0 } : ussAddresses, 0)
            {
                Output = new StringWriter()
            };
            // Port 0 lets the OS choose a free port; the port the inverter returns is handed back
            // to the caller.
            port = inverter.Start(IPAddress.Parse(address), 0);
            return inverter;
        }

        public static Device Connect(int port, byte ussAddress = 0)
        {
            var device = new Device((ProtocolManager)ConnectionManager.Instance.GetProtocolManager(ussAddress, "127.0.0.1:" + port, 115200, false, Parity.None));
            device.Connect(false);
            return device;
        }

        /// <summary>A loopback port that nothing listens on.</summary>
        public static int ClosedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The port is read before Stop; after Stop nothing listens there, though another
            // process may still claim it.
            listener.Stop();
            return port;
        }
    }
}

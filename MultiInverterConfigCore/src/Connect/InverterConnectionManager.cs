/*
 * Checks and steps through dotted IPv4 addresses, and probes one Ethernet address for an inverter.
 * The static helpers read an address as a 32-bit number with the first byte highest, so a scan can
 * compare and advance addresses. DiscoverInverter opens a DeviceWithRtpTimeout on the connection
 * manager's protocol manager for ip:port, reads the device's information and then disconnects it.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using BriraDex.Constants;
using ComDLL.Connection;
using ComDLL.ConnectionSettings;

namespace MultiInverterConfig.Core.Connect
{
    /// <summary>
    /// Detects inverters, and handles dotted IPv4 addresses.
    /// </summary>
    public class InverterConnectionManager : LoggingBase
    {
        public InverterConnectionManager(string companyName)
        {
            this.CompanyName = companyName;
        }

        public string CompanyName { get; private set; }

        public static bool IsValidIpAddress(string ipAddress)
        {
            string[] parts = ipAddress.Split('.');
            return parts.Length == 4 && parts.All(part => byte.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out byte _));
        }

        /// <summary>True for a host name as well as an address.</summary>
        public static bool IsValidUrlAddress(string urlAddress)
        {
            return Uri.CheckHostName(urlAddress) != UriHostNameType.Unknown;
        }

        public static bool IsGreaterThan(string ipAddress, string otherIpAddress)
        {
            return ToNumber(ipAddress) > ToNumber(otherIpAddress);
        }

        public static string GetNextIpAddress(string ipAddress)
        {
            uint next = ToNumber(ipAddress) + 1;
            return string.Join(".", new[] { 24, 16, 8, 0 }.Select(shift => (next >> shift) & 255));
        }

        /// <summary>
        /// Connects to the device and reads its information. Gives one InverterInformation, with
        /// DetectSuccess false where nothing answered; null where no connection could be made.
        /// </summary>
        public object[] DiscoverInverter(EthernetConnectionSettings settings)
        {
            string port = settings.IpAddress + ":" + settings.Port;
            var device = new DeviceWithRtpTimeout((ProtocolManager)ConnectionManager.Instance.GetProtocolManager(settings.UssAddress, port, DeviceConstants.DefaultBaudRate, false, Parity.None));
            try
            {
                device.Connect(false);
            }
            catch (Exception ex)
            {
                this.Log.Debug("No connection to " + port, ex);
                device.Disconnect();
                return null;
            }

            try
            {
                return new object[] { device.GetInformation() };
            }
            catch (Exception ex)
            {
                this.Log.Debug("No device detected at " + port, ex);
                // A new InverterInformation has DetectSuccess false and no serial, type or
                // firmware.
                return new object[] { new InverterInformation() };
            }
            finally
            {
                device.Disconnect();
            }
        }

        private static uint ToNumber(string ipAddress)
        {
            return ipAddress.Split('.').Aggregate(0u, (number, part) => (number << 8) | byte.Parse(part, CultureInfo.InvariantCulture));
        }
    }
}

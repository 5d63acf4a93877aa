using System;
using BriraDex.Constants;
using ComDLL.Connection;
using ComDLL.Device;
using ComDLL.Device.DeviceParameters;
using ComDLL.Protocols.Rtp;

namespace MultiInverterConfig.Core.Connect
{
    /// <summary>
    /// A device whose requests wait DeviceConstants.DefaultDeviceDetectTimeout, for detecting devices.
    /// </summary>
    public class DeviceWithRtpTimeout : Device
    {
        public DeviceWithRtpTimeout(ProtocolManager protocolManager)
            : base(protocolManager)
        {
            protocolManager.Timeout = DeviceConstants.DefaultDeviceDetectTimeout;
        }

        /// <summary>
        /// Reads the serial number, device type, firmware package version and compatibility. A device
        /// without the compatibility parameter is an old device; otherwise its value is the compatibility.
        /// </summary>
        public InverterInformation GetInformation()
        {
            var information = new InverterInformation
            {
                Serial = this.Read(FirmwareParameters.SerialNumber.Id),
                InverterType = this.Read(FirmwareParameters.DeviceType.Id),
                FirmwareVersion = this.Read(FirmwareParameters.FirmwarePackageVersion.Id),
                Compatibility = DeviceCompatibility.OldDevice
            };
            try
            {
                information.Compatibility = (DeviceCompatibility)Convert.ToInt32(this.Read(SolSRFirmwareParameters.CompatibilityParameter.Id));
            }
            catch (RtpException)
            {
                // No compatibility parameter: an old device.
            }

            information.DetectSuccess = true;
            return information;
        }

        private string Read(ushort parameterNumber)
        {
            return Convert.ToString(((SimpleParameterValue)this.Parameters.GetParameterValue(parameterNumber, FirmwareParameters.ParameterDefaultIndex)).Value);
        }
    }
}

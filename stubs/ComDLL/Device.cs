/*
 * Stand-in for the maker's device communication library (see Connection.cs): a device and its
 * parameters, read and written through a protocol manager. The device reports each parameter's
 * description (data type, decimal factor level, location) with its value.
 */
using System;
using System.Globalization;
using ComDLL.Connection;
using ComDLL.Device.DeviceParameters;

namespace ComDLL.Device
{
    public interface IDevice
    {
        ushort PasswordPnu { get; }

        ParameterSet Parameters { get; }

        ProtocolManager ProtocolManager { get; }

        void WriteParameterValue(ParameterValue value, int timeout);

        void WriteParameterList(ParameterList list);
    }

    public class Device : IDevice
    {
        public Device(ProtocolManager protocolManager)
        {
            this.ProtocolManager = protocolManager;
            this.Parameters = new ParameterSet(protocolManager);
        }

        /// <summary>The user password parameter.</summary>
        public ushort PasswordPnu { get; } = 470;

        public ParameterSet Parameters { get; private set; }

        public ProtocolManager ProtocolManager { get; private set; }

        /// <summary>Opens the line. Callers pass false; the replacement has no use for the flag.</summary>
        public void Connect(bool detectDevice)
        {
            this.ProtocolManager.Connect();
            this.ProtocolManager.ConnectDetectedHandler = this.OnConnectDetected;
        }

        public void Disconnect()
        {
            this.ProtocolManager.ConnectDetectedHandler = null;
            this.ProtocolManager.Disconnect();
        }

        public void WriteParameterValue(ParameterValue value, int timeout)
        {
            this.Parameters.Write(value, timeout);
        }

        public void WriteParameterList(ParameterList list)
        {
            foreach (ParameterValue value in list)
            {
                this.WriteParameterValue(value, this.ProtocolManager.Timeout);
            }
        }

        private void OnConnectDetected(object sender, EventArgs e)
        {
            // Only its presence matters: callers take a set handler for a connected device.
        }
    }

    public class ParameterSet
    {
        private readonly ProtocolManager manager;

        internal ParameterSet(ProtocolManager manager)
        {
            this.manager = manager;
        }

        public ParameterValue GetParameterValue(ushort parameterNumber, ushort index)
        {
            // The reply is "<data type> <decimal factor level> <location> <value>".
            string[] fields = this.manager.Request("R " + parameterNumber + " " + index, this.manager.Timeout).Split(new[] { ' ' }, 4);
            var parameter = new Parameter
            {
                ParameterNumber = parameterNumber,
                DataType = (DataType)Enum.Parse(typeof(DataType), fields[0]),
                DecimalFactorLevel = int.Parse(fields[1], CultureInfo.InvariantCulture),
                Flags = new ParameterFlags { Location = (Location)Enum.Parse(typeof(Location), fields[2]) }
            };
            return new SimpleParameterValue
            {
                Parameter = parameter,
                Index = index,
                Value = Convert.ChangeType(fields[3], parameter.ValueType, CultureInfo.InvariantCulture)
            };
        }

        /// <summary>A value to write, described as the device describes the parameter.</summary>
        public ParameterValue CreateParameterValue(ushort parameterNumber, ushort index)
        {
            return this.GetParameterValue(parameterNumber, index);
        }

        internal void Write(ParameterValue value, int timeout)
        {
            object typed = Convert.ChangeType(((SimpleParameterValue)value).Value, value.Parameter.ValueType, CultureInfo.InvariantCulture);
            this.manager.Request(
                string.Format(CultureInfo.InvariantCulture, "W {0} {1} {2}", value.Parameter.ParameterNumber, value.Index, typed),
                timeout);
        }
    }
}

/*
 * Stand-in for the maker's device communication library (see Connection.cs): parameter values and
 * their descriptions.
 */
using System;
using System.Collections.Generic;

namespace ComDLL.Device.DeviceParameters
{
    public enum Location
    {
        VariableStored,
        ConstantStored
    }

    public enum DataType
    {
        Unsigned8,
        Unsigned16,
        Unsigned32,
        Integer16,
        Integer32,
        Float,
        String
    }

    public class ParameterFlags
    {
        public Location Location { get; set; }
    }

    public class Parameter
    {
        public ushort ParameterNumber { get; set; }

        public DataType DataType { get; set; }

        public int DecimalFactorLevel { get; set; }

        /// <summary>Ten to the power of the decimal factor level.</summary>
        public double DecimalFactor
        {
            get { return Math.Pow(10, this.DecimalFactorLevel); }
        }

        public ParameterFlags Flags { get; set; }

        internal Type ValueType
        {
            get
            {
                switch (this.DataType)
                {
                    case DataType.Unsigned8: return typeof(byte);
                    case DataType.Unsigned16: return typeof(ushort);
                    case DataType.Unsigned32: return typeof(uint);
                    case DataType.Integer16: return typeof(short);
                    case DataType.Integer32: return typeof(int);
                    case DataType.Float: return typeof(float);
                    default: return typeof(string);
                }
            }
        }
    }

    public abstract class ParameterValue
    {
        public Parameter Parameter { get; set; }

        public ushort Index { get; set; }
    }

    public class SimpleParameterValue : ParameterValue
    {
        public object Value { get; set; }
    }

    public class ParameterList : List<ParameterValue>
    {
    }
}

/*
 * Reads and writes inverter parameters by number and index, converting between raw device values
 * and scaled values with each parameter's DecimalFactor and DecimalFactorLevel. Reads go through
 * GetParameterValue, which turns communication errors into null; the ReadInverterParameter
 * overloads then turn null into double.MinValue. Writes fill a ParameterValue with the scaled
 * value divided by its factor and wrap any failure in ParametersSavingException.
 * ParameterValueExtensions does the scaling on reads: it converts the stored value to the type
 * named by DataType, then multiplies by the factor. Inverter must be set before use.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using BriraDex.Constants;
using ComDLL.Device;
using ComDLL.Device.DeviceParameters;
using ComDLL.Protocols.Rtp;
using ComDLL.Protocols.Uss;
using Extensions;
using log4net;

namespace Services.Parameters
{
    public class ParameterService
    {
        #region Static Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Public Properties

        public IDevice Inverter { get; set; }

        /// <summary>
        /// When true, reads return null or double.MinValue without contacting the device if
        /// Inverter is null or its protocol manager has no ConnectDetectedHandler.
        /// </summary>
        public bool CheckConnectHandlerWhenReading { get; set; }

        #endregion

        #region Public Methods and Operators

        public ParameterValue GetParameterValue(ushort parameterNumber, ushort index)
        {
            ParameterValue value;
            if (this.CheckConnectHandlerWhenReading)
            {
                if (this.Inverter == null || this.Inverter.ProtocolManager.ConnectDetectedHandler == null)
                {
                    return null;
                }
            }
            try
            {
                // The device lookup takes a byte index, so indexes above 255 return null instead
                // of being cast; a cast would turn 256 into 0.
                if (index <= 255)
                {
                    value = this.Inverter.Parameters.GetParameterValue(parameterNumber, (byte)index);
                }
                else
                {
                    value = null;
                }
                return value;
            }
            catch (RtpException ex)
            {
                log.Error("Error reading parameter value for ({0}.{1})".SafeFormat(new object[] { parameterNumber, index }), ex);
                return null;
            }
            catch (UssNoReplyException ex)
            {
                log.Error("Error reading parameter value for ({0}.{1})".SafeFormat(new object[] { parameterNumber, index }), ex);
            }
            catch (SocketException ex)
            {
                log.Error("Error reading parameter value for ({0}.{1})".SafeFormat(new object[] { parameterNumber, index }), ex);
            }
            catch (Exception ex)
            {
                log.Error("Error reading parameter value for ({0}.{1})".SafeFormat(new object[] { parameterNumber, index }), ex);
                return null;
            }

            return null;
        }

        public ParameterValue GetParameterValue(ushort parameterNumber)
        {
            return this.GetParameterValue(parameterNumber, SolSRFirmwareParameters.ParameterDefaultIndex);
        }

        /// <summary>
        /// Reads a parameter from the inverter using the decimal factore defined in the factorymeta, scaled instance
        /// The decimal factor defined in the device parameter xml is ignored
        /// </summary>
        /// <param name="parameterNumber"></param>
        /// <returns></returns>
        public double ReadInverterParameter(ushort parameterNumber)
        {
            if (this.CheckConnectHandlerWhenReading)
            {
                if (this.Inverter == null || this.Inverter.ProtocolManager.ConnectDetectedHandler == null)
                {
                    return double.MinValue;
                }
            }
            var p = this.GetParameterValue(parameterNumber);
            if (p != null)
            {
                // The factor is rounded to the absolute DecimalFactorLevel in decimals; for
                // example, a factor of 0.1000001 with level -1 becomes 0.1 before it is applied.
                double factoredDecimal = Math.Round(Convert.ToDouble(p.Parameter.DecimalFactor), Math.Abs(p.Parameter.DecimalFactorLevel));
                // Passing false means the scaled product is also rounded to that level.
                double retVal = p.GetFactoredValue(factoredDecimal, false);
                return retVal;
            }
            else
            {
                return double.MinValue;
            }
        }


        /// <summary>
        /// Uses the caller's factor in place of the parameter's own, but the result is still
        /// rounded to the parameter's DecimalFactorLevel.
        /// </summary>
        public double ReadInverterParameter(ushort parameterNumber, double decimalFactor)
        {
            if (this.CheckConnectHandlerWhenReading)
            {
                if (this.Inverter == null || this.Inverter.ProtocolManager.ConnectDetectedHandler == null)
                {
                    return double.MinValue;
                }
            }

            var p = this.GetParameterValue(parameterNumber);
            if (p != null)
            {
                double retVal = p.GetFactoredValue(decimalFactor, false);
                return retVal;
            }
            else
            {
                return double.MinValue;
            }
        }

        public double ReadInverterParameter(ushort parameterNumber, ushort index)
        {
            // This overload does no connection check. A null from GetParameterValue still yields
            // double.MinValue, because the extension's catch handles the null reference.
            double ret = this.GetParameterValue(parameterNumber, index).GetFactoredValue();
            return ret;
        }

        /// <summary>
        /// Writes the parameter value.
        /// </summary>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="parameterValue">The parameter value.</param>
        public void WriteParameterValue(ushort parameterNumber, double parameterValue)
        {
            // Uses index 0, not the firmware default index used by the single-argument read.
            this.WriteParameterValue(parameterNumber, 0, parameterValue);
        }

        /// <summary>
        /// Writes the parameter value.
        /// </summary>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="index">The index.</param>
        /// <param name="parameterValue">The parameter value.</param>
        public void WriteParameterValue(ushort parameterNumber, ushort index, double parameterValue)
        {
            try
            {
                ParameterValue p = this.Inverter.Parameters.CreateParameterValue(parameterNumber, index);
                // Writes divide by the factor that reads multiply by. Example: with factor 0.1 and
                // level -1, 23.4 becomes 233.99999999999997, which rounds to 234.0.
                double val = Math.Round(parameterValue / p.Parameter.DecimalFactor, Math.Abs(p.Parameter.DecimalFactorLevel));
                ((SimpleParameterValue)p).Value = val;
                this.Inverter.WriteParameterValue(p, 5000);
            }
            catch (Exception exception)
            {
                log.Error("Error while saving parameter.", exception);
                // The error message is empty; callers get the parameter number from the wrapper
                // and the cause from InnerException.
                throw new ParametersSavingException(parameterNumber, exception);
            }
        }

        public void WriteParameterValue(ParameterValue parameter, double newParameterValue)
        {
            try
            {
                // Only non-float parameters with a nonzero level are rounded. Floats and level 0
                // store the exact quotient, so a float with factor 0.1 stores 23.4 / 0.1 without
                // rounding.
                if (parameter.Parameter.DataType != DataType.Float && parameter.Parameter.DecimalFactorLevel != 0)
                {
                    ((SimpleParameterValue)parameter).Value = Math.Round(newParameterValue / parameter.Parameter.DecimalFactor, Math.Abs(parameter.Parameter.DecimalFactorLevel));
                }
                else
                {
                    ((SimpleParameterValue)parameter).Value = newParameterValue / parameter.Parameter.DecimalFactor;
                }

                this.Inverter.WriteParameterValue(parameter, 5000);
            }
            catch (Exception exception)
            {
                log.Error("Error while saving parameter.", exception);
                throw new ParametersSavingException(parameter.Parameter.ParameterNumber, exception);
            }
        }

        public void WriteSimpleParameter(ParameterValue parameter, double newParameterValue)
        {
            try
            {
                ((SimpleParameterValue)parameter).Value = newParameterValue;
                this.Inverter.WriteParameterValue(parameter, 5000);
            }
            catch (Exception exception)
            {
                log.Error("Error while saving parameter.", exception);
                throw new ParametersSavingException(parameter.Parameter.ParameterNumber, exception);
            }
        }

        #endregion
    }

    public class ParametersSavingException : Exception
    {
        #region Constructors and Destructors

        /// <summary>
        /// The message is always empty, so the parameter number and InnerException carry all the
        /// detail.
        /// </summary>
        public ParametersSavingException(ushort parameterNumber, Exception innerException)
            : base(string.Empty, innerException)
        {
            this.ParameterNumber = parameterNumber;
        }

        #endregion

        #region Public Properties

        public ushort ParameterNumber { get; set; }

        #endregion
    }

    public static class ParameterValueExtensions
    {
        #region Static Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Public Methods and Operators

        public static double GetFactoredValue(this ParameterValue parameter)
        {
            return parameter.GetFactoredValue(false);
        }

        /// <summary>
        /// When getVirgin is true, the final rounding of the scaled value is skipped.
        /// </summary>
        public static double GetFactoredValue(this ParameterValue parameter, bool getVirgin)
        {
            try
            {
                double factor = Math.Round(Convert.ToDouble(parameter.Parameter.DecimalFactor), Math.Abs(parameter.Parameter.DecimalFactorLevel));
                return parameter.GetFactoredValue(factor, getVirgin);
            }
            catch (Exception ex)
            {
                log.Error(@"Exception while calculating factored parameter value", ex);
                // Any failure is logged and turned into double.MinValue, the same sentinel the
                // read methods use for no value.
                return double.MinValue;
            }
        }

        public static double GetFactoredValue(this ParameterValue parameter, double decimalFactor, bool getVirgin)
        {
            try
            {
                // Each case converts the stored value to the CLR type for its data type. A value
                // that does not fit, such as a negative value for Unsigned16, throws and ends as
                // double.MinValue.
                switch (parameter.Parameter.DataType)
                {
                    case DataType.Unsigned32:
                        return ReadValueFromParameter<uint>(parameter, decimalFactor, getVirgin);

                    case DataType.Unsigned8:
                        return ReadValueFromParameter<byte>(parameter, decimalFactor, getVirgin);

                    case DataType.Unsigned16:
                        return ReadValueFromParameter<ushort>(parameter, decimalFactor, getVirgin);

                    case DataType.Integer16:
                        return ReadValueFromParameter<short>(parameter, decimalFactor, getVirgin);

                    case DataType.Float:
                        return ReadValueFromParameter<double>(parameter, decimalFactor, getVirgin);

                    case DataType.Integer32:
                        return ReadValueFromParameter<int>(parameter, decimalFactor, getVirgin);

                    // Other data types ignore decimalFactor and getVirgin and return the stored
                    // value unscaled.
                    default:
                        return (double)((SimpleParameterValue)parameter).Value;
                }
            }
            catch (Exception ex)
            {
                log.Error(@"Parameter that is read from inverter is null.", ex);
                return double.MinValue;
            }
        }

        #endregion

        #region Methods

        private static double ReadValueFromParameter<T>(ParameterValue parameter, double decimalFactor, bool getVirgin)
        {
            double val = Convert.ToDouble(
                Convert.ChangeType(((SimpleParameterValue)parameter).Value, typeof(T), System.Globalization.CultureInfo.CurrentCulture),
                System.Globalization.CultureInfo.CurrentCulture);
            // Example: a stored 234 with factor 0.1 and level -1 gives 23.4 after rounding to 1
            // decimal; with getVirgin, the unrounded product 23.400000000000002 is returned.
            return getVirgin ? val * decimalFactor : Math.Round(val * decimalFactor, Math.Abs(parameter.Parameter.DecimalFactorLevel));
        }

        #endregion
    }
}

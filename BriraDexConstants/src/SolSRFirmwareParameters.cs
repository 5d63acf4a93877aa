using System;
using System.Linq;

namespace BriraDex.Constants
{
    public static class SolSRFirmwareParameters
    {
        /// <summary>
        /// The default index value used in parameters.
        /// </summary>
        /// <remarks>
        /// This value is used when referring to parameters that have only one instance and therefore
        /// do not require an index.
        /// </remarks>
        public const byte ParameterDefaultIndex = 0;

        /// <summary>
        /// The effective line voltage parameter.
        /// </summary>
        public static class EffectiveLineVoltage
        {
            public static readonly ushort Id = 1123;

            public static class Index
            {
                public static readonly byte Default = ParameterDefaultIndex;
            }
        }

        /// <summary>
        /// The effective line current parameter.
        /// </summary>
        public static class EffectiveLineCurrent
        {
            public static readonly ushort Id = 1124;

            public static class Index
            {
                public static readonly byte Default = ParameterDefaultIndex;
            }
        }

        /// <summary>
        /// Current operating state parameter.
        /// </summary>
        public static class CurrentOperatingState
        {
            public static readonly ushort Id = 501;

            public static class Index
            {
                public static readonly byte Default = ParameterDefaultIndex;
            }
        }

        #region DC Power PCD Parameter
        /// <summary>
        /// The ID of the 'DC power PCD' parameter.
        /// </summary>
        public static class DCPowerPCD
        {
            public static readonly ushort Id = 1107;

            public static class Index
            {
                public static readonly byte Default = ParameterDefaultIndex;
            }
        }
        #endregion

        #region Four Level-Value Structure parameters

        /// <summary>
        /// Parameters consists data from a structure containing four-level values.
        /// </summary>
        public class FourLevelIndex
        {
            /// <summary>
            /// Level 1 index within the parameter values structure.
            /// </summary>
            public const byte Level1 = 0;

            /// <summary>
            /// Level 2 index within the parameter values structure.
            /// </summary>
            public const byte Level2 = Level1 + 1;

            /// <summary>
            /// Level 3 index within the parameter values structure.
            /// </summary>
            public const byte Level3 = Level2 + 1;

            /// <summary>
            /// Level 4 index within the parameter values structure.
            /// </summary>
            public const byte Level4 = Level3 + 1;
        }

        #endregion

        #region Six Level-Value Structure parameters

        /// <summary>
        /// Parameters consists data from a structure containing six-level values.
        /// </summary>
        public class SixLevelIndex
        {
            /// <summary>
            /// Level 1 index within the parameter values structure.
            /// </summary>
            public const byte Level1 = 0;

            /// <summary>
            /// Level 2 index within the parameter values structure.
            /// </summary>
            public const byte Level2 = Level1 + 1;

            /// <summary>
            /// Level 3 index within the parameter values structure.
            /// </summary>
            public const byte Level3 = Level2 + 1;

            /// <summary>
            /// Level 4 index within the parameter values structure.
            /// </summary>
            public const byte Level4 = Level3 + 1;

            /// <summary>
            /// Level 5 index within the parameter values structure.
            /// </summary>
            public const byte Level5 = Level4 + 1;

            /// <summary>
            /// Level 6 index within the parameter values structure.
            /// </summary>
            public const byte Level6 = Level5 + 1;
        }

        #endregion

        #region Forty Level-Value Structure parameters

        /// <summary>
        /// Parameters consists data from a structure containing forty-level values.
        /// </summary>
        public class FourtyLevelIndex
        {
            /// <summary>
            /// Level 1 index within the parameter values structure.
            /// </summary>
            public const byte Level1 = 0;

            /// <summary>
            /// Level 2 index within the parameter values structure.
            /// </summary>
            public const byte Level2 = Level1 + 1;

            /// <summary>
            /// Level 3 index within the parameter values structure.
            /// </summary>
            public const byte Level3 = Level2 + 1;

            /// <summary>
            /// Level 4 index within the parameter values structure.
            /// </summary>
            public const byte Level4 = Level3 + 1;

            /// <summary>
            /// Level 5 index within the parameter values structure.
            /// </summary>
            public const byte Level5 = Level4 + 1;

            /// <summary>
            /// Level 6 index within the parameter values structure.
            /// </summary>
            public const byte Level6 = Level5 + 1;

            /// <summary>
            /// Level 7 index within the parameter values structure.
            /// </summary>
            public const byte Level7 = Level6 + 1;

            /// <summary>
            /// Level 8 index within the parameter values structure.
            /// </summary>
            public const byte Level8 = Level7 + 1;

            /// <summary>
            /// Level 9 index within the parameter values structure.
            /// </summary>
            public const byte Level9 = Level8 + 1;

            /// <summary>
            /// Level 10 index within the parameter values structure.
            /// </summary>
            public const byte Level10 = Level9 + 1;

            /// <summary>
            /// Level 11 index within the parameter values structure.
            /// </summary>
            public const byte Level11 = Level10 + 1;
            /// <summary>
            /// Level 12 index within the parameter values structure.
            /// </summary>
            public const byte Level12 = Level11 + 1;
            /// <summary>
            /// Level 13 index within the parameter values structure.
            /// </summary>
            public const byte Level13 = Level12 + 1;
            /// <summary>
            /// Level 14 index within the parameter values structure.
            /// </summary>
            public const byte Level14 = Level13 + 1;
            /// <summary>
            /// Level 15 index within the parameter values structure.
            /// </summary>
            public const byte Level15 = Level14 + 1;
            /// <summary>
            /// Level 16 index within the parameter values structure.
            /// </summary>
            public const byte Level16 = Level15 + 1;
            /// <summary>
            /// Level 17 index within the parameter values structure.
            /// </summary>
            public const byte Level17 = Level16 + 1;
            /// <summary>
            /// Level 18 index within the parameter values structure.
            /// </summary>
            public const byte Level18 = Level17 + 1;
            /// <summary>
            /// Level 19 index within the parameter values structure.
            /// </summary>
            public const byte Level19 = Level18 + 1;
            /// <summary>
            /// Level 20 index within the parameter values structure.
            /// </summary>
            public const byte Level20 = Level19 + 1;

            /// <summary>
            /// Level 21 index within the parameter values structure.
            /// </summary>
            public const byte Level21 = Level20 + 1;

            /// <summary>
            /// Level 22 index within the parameter values structure.
            /// </summary>
            public const byte Level22 = Level21 + 1;

            /// <summary>
            /// Level 23 index within the parameter values structure.
            /// </summary>
            public const byte Level23 = Level22 + 1;

            /// <summary>
            /// Level 24 index within the parameter values structure.
            /// </summary>
            public const byte Level24 = Level23 + 1;

            /// <summary>
            /// Level 25 index within the parameter values structure.
            /// </summary>
            public const byte Level25 = Level24 + 1;

            /// <summary>
            /// Level 26 index within the parameter values structure.
            /// </summary>
            public const byte Level26 = Level25 + 1;

            /// <summary>
            /// Level 27 index within the parameter values structure.
            /// </summary>
            public const byte Level27 = Level26 + 1;

            /// <summary>
            /// Level 28 index within the parameter values structure.
            /// </summary>
            public const byte Level28 = Level27 + 1;

            /// <summary>
            /// Level 29 index within the parameter values structure.
            /// </summary>
            public const byte Level29 = Level28 + 1;

            /// <summary>
            /// Level 30 index within the parameter values structure.
            /// </summary>
            public const byte Level30 = Level29 + 1;

            /// <summary>
            /// Level 31 index within the parameter values structure.
            /// </summary>
            public const byte Level31 = Level30 + 1;

            /// <summary>
            /// Level 32 index within the parameter values structure.
            /// </summary>
            public const byte Level32 = Level31 + 1;

            /// <summary>
            /// Level 33 index within the parameter values structure.
            /// </summary>
            public const byte Level33 = Level32 + 1;

            /// <summary>
            /// Level 34 index within the parameter values structure.
            /// </summary>
            public const byte Level34 = Level33 + 1;

            /// <summary>
            /// Level 35 index within the parameter values structure.
            /// </summary>
            public const byte Level35 = Level34 + 1;

            /// <summary>
            /// Level 36 index within the parameter values structure.
            /// </summary>
            public const byte Level36 = Level35 + 1;

            /// <summary>
            /// Level 37 index within the parameter values structure.
            /// </summary>
            public const byte Level37 = Level36 + 1;

            /// <summary>
            /// Level 38 index within the parameter values structure.
            /// </summary>
            public const byte Level38 = Level37 + 1;

            /// <summary>
            /// Level 39 index within the parameter values structure.
            /// </summary>
            public const byte Level39 = Level38 + 1;

            /// <summary>
            /// Level 40 index within the parameter values structure.
            /// </summary>
            public const byte Level40 = Level39 + 1;
        }

        #endregion

        /// <summary>
        /// The ID of the DataLoggerNumber parameter.
        /// </summary>
        public static class DataLoggerParameterNumbers
        {
            public const ushort Id = 452;

            public class Index : FourtyLevelIndex
            { }
        }

        /// <summary>
        /// The ID of the DataLoggerIndeces parameter.
        /// </summary>
        public static class DataLoggerIndeces
        {
            public const ushort Id = 453;

            public class Index : FourtyLevelIndex
            { }
        }

        #region AngleOffsetOscillatingCircuit Parameter
        /// <summary>
        /// The ID of the 'Angle offset that oscillating circuits' parameter.
        /// </summary>
        public static class AngleOffsetOscillatingCircuit
        {
            public const ushort Id = 176;

            public class Index : SixLevelIndex
            {
                public const byte Index0 = 0;
            }
        }
        #endregion

        #region PowerReductionLowerLimit Parameter

        /// <summary>
        /// The ID of the 'Power red. UTh' parameter.
        /// </summary>
        public static class PowerReductionLowerLimit
        {
            public const ushort Id = 301;

            public class Index : SixLevelIndex
            {
                public const byte Index0 = 0;
            }
        }

        #endregion

        #region MaximTimeDeratingMode Parameter

        /// <summary>
        /// The ID of the 'Maxim time  derating mode' parameter.
        /// </summary>
        public static class MaximTimeDeratingMode
        {
            public const ushort Id = 302;

            public class Index : SixLevelIndex
            {
                public const byte Index0 = 0;
            }
        }

        #endregion

        #region UminVoltage Parameter

        /// <summary>
        /// The ID of the 'Umin Voltage' parameter.
        /// </summary>
        public static class UminVoltage
        {
            public const ushort Id = 900;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region TminVoltage Parameter

        /// <summary>
        /// The ID of the 'Tmin Voltage' parameter.
        /// </summary>
        public static class TminVoltage
        {
            public const ushort Id = 901;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region UmaxVoltage Parameter

        /// <summary>
        /// The ID of the 'Umax Voltage' parameter.
        /// </summary>
        public static class UmaxVoltage
        {
            public const ushort Id = 902;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region TmaxVoltage Parameter

        /// <summary>
        /// The ID of the 'Tmax Voltage' parameter.
        /// </summary>
        public static class TmaxVoltage
        {
            public const ushort Id = 903;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region FminFrequency Parameter

        /// <summary>
        /// The ID of the 'fmin Frequency' parameter.
        /// </summary>
        public static class FminFrequency
        {
            public const ushort Id = 904;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region TminFrequency Parameter

        /// <summary>
        /// The ID of the 'Tmin Frequency' parameter.
        /// </summary>
        public static class TminFrequency
        {
            public const ushort Id = 905;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region FmaxFrequency Parameter

        /// <summary>
        /// The ID of the 'fmax Frequency' parameter.
        /// </summary>
        public static class FmaxFrequency
        {
            public const ushort Id = 906;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region TmaxFrequency Parameter

        /// <summary>
        /// The ID of the 'Tmax Frequency' parameter.
        /// </summary>
        public static class TmaxFrequency
        {
            public const ushort Id = 907;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region UmaxVoltageMeanValue Parameter

        /// <summary>
        /// The ID of the 'Umax Mean Voltage' parameter.
        /// </summary>
        public static class UmaxVoltageMeanValue
        {
            public const ushort Id = 912;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region  Maximum Frequency Change Rate Parameter

        /// <summary>
        /// The ID of the 'Maximum Frequency change rate' parameter.
        /// </summary>
        public static class MaximumFrequencyChangeRate
        {
            public const ushort Id = 923;

            public class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region  Maximum Observation Time Parameter

        /// <summary>
        /// The ID of the 'Maximum Observation Time' parameter.
        /// </summary>
        public static class MaximumObservationTime
        {
            public const ushort Id = 924;

            public class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region UminOuterConductor Parameter

        /// <summary>
        /// The ID of the 'Umin Outer Conductor' parameter.
        /// </summary>
        public static class UminOuterConductor
        {
            public const ushort Id = 908;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region TminOuterConductor Parameter

        /// <summary>
        /// The ID of the 'Tmin Outer Conductor' parameter.
        /// </summary>
        public static class TminOuterConductor
        {
            public const ushort Id = 909;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region UmaxOuterConductor Parameter

        /// <summary>
        /// The ID of the 'Umax Outer Conductor' parameter.
        /// </summary>
        public static class UmaxOuterConductor
        {
            public const ushort Id = 910;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region TmaxOuterConductor Parameter

        /// <summary>
        /// The ID of the 'Tmax Outer Conductor' parameter.
        /// </summary>
        public static class TmaxOuterConductor
        {
            public const ushort Id = 911;

            public class Index : SixLevelIndex
            {
            }
        }

        #endregion

        #region AfciMinVoltage Parameter

        /// <summary>
        /// The ID of the 'AFCI Min. Voltage' parameter.
        /// </summary>
        public static class AfciMinVoltage
        {
            public const ushort Id = 930;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region AfciMinDt Parameter

        /// <summary>
        /// The ID of the 'AFCI Min. DT' parameter.
        /// </summary>
        public static class AfciMinDt
        {
            public const ushort Id = 931;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region AfciMaxVoltage Parameter

        /// <summary>
        /// The ID of the 'AFCI Max. Voltage' parameter.
        /// </summary>
        public static class AfciMaxVoltage
        {
            public const ushort Id = 932;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region AfciMaxDt Parameter

        /// <summary>
        /// The ID of the 'AFCI Max DT' parameter.
        /// </summary>
        public static class AfciMaxDt
        {
            public const ushort Id = 933;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region OvgrMinVoltage Parameter

        /// <summary>
        /// The ID of the 'OVGR Min. Voltage' parameter.
        /// </summary>
        public static class OvgrMinVoltage
        {
            public const ushort Id = 934;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region OvgrMinDt Parameter

        /// <summary>
        /// The ID of the 'OVGR Min. DT' parameter.
        /// </summary>
        public static class OvgrMinDt
        {
            public const ushort Id = 935;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region OvgrMaxVoltage Parameter

        /// <summary>
        /// The ID of the 'OVGR Max. Voltage' parameter.
        /// </summary>
        public static class OvgrMaxVoltage
        {
            public const ushort Id = 936;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region OvgrMaxDt Parameter

        /// <summary>
        /// The ID of the 'OVGR Max. DT' parameter.
        /// </summary>
        public static class OvgrMaxDt
        {
            public const ushort Id = 937;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region ExtMonMinVoltage Parameter

        /// <summary>
        /// The ID of the 'Ext. Mon. Min. Voltage' parameter.
        /// </summary>
        public static class ExtMonMinVoltage
        {
            public const ushort Id = 938;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region ExtMonMinDt Parameter

        /// <summary>
        /// The ID of the 'Ext. Mon. Min. DT' parameter.
        /// </summary>
        public static class ExtMonMinDt
        {
            public const ushort Id = 939;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region ExtMonMaxVoltage Parameter

        /// <summary>
        /// The ID of the 'Ext. Mon. Max. Voltage' parameter.
        /// </summary>
        public static class ExtMonMaxVoltage
        {
            public const ushort Id = 940;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region ExtMonMaxDt Parameter

        /// <summary>
        /// The ID of the 'Ext. Mon. Max. DT' parameter.
        /// </summary>
        public static class ExtMonMaxDt
        {
            public const ushort Id = 941;

            public class Index : FourLevelIndex
            {
            }
        }

        #endregion

        #region ACPowerPAC Parameter

        /// <summary>
        /// The ID of the 'PAC (AC Power)' parameter.
        /// </summary>
        public static class ACPowerPAC
        {
            public const ushort Id = 1106;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region ActivePowerGradient Parameter

        /// <summary>
        /// The ID of the 'Active Power Gradient' parameter.
        /// </summary>
        public static class ActivePowerGradient
        {
            public const ushort Id = 1205;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region ActualValueOfSolarGeneratorVoltageUDC Parameter

        /// <summary>
        /// The ID of the 'Actual Value of Solar Generator Voltage' parameter.
        /// </summary>
        public static class ActualValueOfSolarGeneratorVoltageUDC
        {
            public const ushort Id = 1104;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region ActualValueSolarGeneratoCurrentIDC Parameter

        /// <summary>
        /// The ID of the 'Actual Value Solar Generato Current' parameter.
        /// </summary>
        public static class ActualValueSolarGeneratoCurrentIDC
        {
            public const ushort Id = 1105;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region AngularOffsetSelection Parameter

        /// <summary>
        /// The ID of the 'Angular Offset Selection' parameter.
        /// </summary>
        public static class AngularOffsetSelection
        {
            public const ushort Id = 1019;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region AngularOffsetViaP Parameter

        /// <summary>
        /// The ID of the 'Angular offset via P' parameter.
        /// </summary>
        public static class AngularOffsetViaP
        {
            public const ushort Id = 1014;

            public static class Index
            {
                public const byte Power0Percent = 0;
                public const byte Power10Percent = 1;
                public const byte Power20Percent = 2;
                public const byte Power30Percent = 3;
                public const byte Power40Percent = 4;
                public const byte Power50Percent = 5;
                public const byte Power60Percent = 6;
                public const byte Power70Percent = 7;
                public const byte Power80Percent = 8;
                public const byte Power90Percent = 9;
                public const byte Power100Percent = 10;
            }
        }

        #endregion

        #region AngularOffsetViaU Parameter

        /// <summary>
        /// The ID of the 'Angular offset via U' parameter.
        /// </summary>
        public static class AngularOffsetViaU
        {
            public const ushort Id = 1017;

            public static class Index
            {
                public const byte Voltage90Percent = 0;
                public const byte Voltage92Percent = 1;
                public const byte Voltage94Percent = 2;
                public const byte Voltage96Percent = 3;
                public const byte Voltage98Percent = 4;
                public const byte Voltage100Percent = 5;
                public const byte Voltage102Percent = 6;
                public const byte Voltage104Percent = 7;
                public const byte Voltage106Percent = 8;
                public const byte Voltage108Percent = 9;
                public const byte Voltage110Percent = 10;
            }
        }

        #endregion

        #region AvailableSensorsForSensor1 Parameter

        /// <summary>
        /// The ID of the 'Available Sensors for Sensor 1' parameter.
        /// </summary>
        public static class AvailableSensorsForSensor1
        {
            public const ushort Id = 1196;

            public static class Index
            {
                public const byte Temperature = 0;
                public const byte Radiation = 1;
                public const byte OVGR = 2;
                public const byte AFCI = 3;
                public const byte ExternalMonitoring = 4;
            }
        }

        #endregion

        #region AvailableSensorsForSensor2 Parameter

        /// <summary>
        /// The ID of the 'Available Sensors for Sensor 2' parameter.
        /// </summary>
        public static class AvailableSensorsForSensor2
        {
            public const ushort Id = 1197;

            public static class Index
            {
                public const byte Temperature = 0;
                public const byte Radiation = 1;
                public const byte OVGR = 2;
                public const byte AFCI = 3;
                public const byte ExternalMonitoring = 4;
            }
        }

        #endregion

        #region BaudRateOfSerialComm Parameter

        /// <summary>
        /// The ID of the 'Baud Rate of Serial Comm.' parameter.
        /// </summary>
        public static class BaudRateOfSerialComm
        {
            public const ushort Id = 420;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region ByteOffset256 Parameter

        /// <summary>
        /// The ID of the 'Byte Offset 256' parameter.
        /// </summary>
        public static class ByteOffset256
        {
            public const ushort Id = 220;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region CompatibilityParameter Parameter

        /// <summary>
        /// The ID of the 'Compatibility Parameter' parameter.
        /// </summary>
        public static class CompatibilityParameter
        {
            public const ushort Id = 200;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region ConfigDataTransmission Parameter

        /// <summary>
        /// The ID of the 'Config. Datas Transmission' parameter.
        /// </summary>
        public static class ConfigDataTransmission
        {
            public const ushort Id = 472;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region ConnectionTimes Parameter

        /// <summary>
        /// The ID of the 'Connection Times' parameter.
        /// </summary>
        public static class ConnectionTimes
        {
            public const ushort Id = 1501;

            public static class Index
            {
                public const byte Normal = 0;
                public const byte AfterGridFailure = 1;
            }
        }

        #endregion

        #region CosPhiOverPLockIn Parameter

        /// <summary>
        /// The ID of the 'CosPhi over P lock in' parameter.
        /// </summary>
        public static class CosPhiOverPLockIn
        {
            public const ushort Id = 1015;

            public static class Index
            {
                public const byte Default = 0;
                public const byte ActivationTreshold = 0;
                public const byte DeactivationTreshold = 1;
            }
        }

        #endregion

        #region CurrentPhaseShiftSetPoint Parameter

        /// <summary>
        /// The ID of the 'Current Phase Shift Set Point' parameter.
        /// </summary>
        public static class CurrentPhaseShiftSetPoint
        {
            public const ushort Id = 1167;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region CurrentPowerReduction Parameter

        /// <summary>
        /// The ID of the 'Current power reduction' parameter.
        /// </summary>
        public static class CurrentPowerReduction
        {
            public const ushort Id = 1162;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region CustomerSidePowerReduction Parameter
        /// <summary>
        /// The ID of the 'Customer-side Power Reduction' parameter.
        /// </summary>
        public static class CustomerSidePowerReduction
        {
            public const ushort Id = 1162;
            public static class Index
            {
                public static readonly byte Default = ParameterDefaultIndex;
            }
        }
        #endregion

        #region DailySolarEnergy Parameter

        /// <summary>
        /// The ID of the 'Daily solar energy .' parameter.
        /// </summary>
        public static class DailySolarEnergy
        {
            public const ushort Id = 1156;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region DailyYield Parameter

        /// <summary>
        /// The ID of the 'Daily Yield' parameter.
        /// </summary>
        public static class DailyYield
        {
            public const ushort Id = 1150;

            public static class Index
            {
                public const byte Today = 0;
                public const byte Yesterday = 1;
            }
        }

        #endregion

        #region DataLoggerControl Parameter

        /// <summary>
        /// The ID of the 'Data Logger Control' parameter.
        /// </summary>
        public static class DataLoggerControl
        {
            public const ushort Id = 450;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region DataLoggerInterval Parameter

        /// <summary>
        /// The ID of the 'Data logger Interval' parameter.
        /// </summary>
        public static class DataLoggerInterval
        {
            public const ushort Id = 451;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region DeactivateInternalMonitoring Parameter

        /// <summary>
        /// The ID of the 'Deactivate internal Monitoring' parameter.
        /// </summary>
        public static class DeactivateInternalMonitoring
        {
            public const ushort Id = 188;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region DeviceName Parameter

        /// <summary>
        /// The ID of the 'Device Name' parameter.
        /// </summary>
        public static class DeviceName
        {
            public const ushort Id = 19;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region DeviceSpecificOffset Parameter

        /// <summary>
        /// The ID of the 'Device-specific Offset' parameter.
        /// </summary>
        public static class DeviceSpecificOffset
        {
            public const ushort Id = 1022;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region DeviceType Parameter

        /// <summary>
        /// The ID of the 'Device Type' parameter.
        /// </summary>
        public static class DeviceType
        {
            public const ushort Id = 20;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region Dhcp Parameter

        /// <summary>
        /// The ID of the 'DHCP' parameter.
        /// </summary>
        public static class Dhcp
        {
            public const ushort Id = 417;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region DistortionFactor Parameter

        /// <summary>
        /// The ID of the 'Distortion factor' parameter.
        /// </summary>
        public static class DistortionFactor
        {
            public const ushort Id = 974;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region DnsAddress Parameter

        /// <summary>
        /// The ID of the 'DNS Address' parameter.
        /// </summary>
        public static class DnsAddress
        {
            public const ushort Id = 416;

            public static class Index
            {
                public const byte Byte0 = 0;
                public const byte Byte1 = 1;
                public const byte Byte2 = 2;
                public const byte Byte3 = 3;
            }
        }

        #endregion

        #region ExternalSensorsActualVoltage Parameter

        /// <summary>
        /// The ID of the 'External Sensors Actual Voltage' parameter.
        /// </summary>
        public static class ExternalSensorsActualVoltage
        {
            public const ushort Id = 1195;

            /// <summary>
            /// Index 0 (Radiation) - only single parameter index is supported
            /// Index 1 (Temperature) - only single parameter index is supported
            /// </summary>
            public static class Index
            {
                public const byte Default = 0;

                public const byte Radiation = 0;
                public const byte Temperature = 1;
            }
        }

        #endregion

        #region ExternalSensorsCutoffTimes Parameter

        /// <summary>
        /// The parameter ID for the 'External sensors cutoff times' parameter.
        /// </summary>
        public static class ExternalSensorsCutoffTimes
        {
            public const ushort Id = 190;

            public static class Index
            {
                public const byte Radiation = 0;
                public const byte Temperature = 1;
            }
        }

        #endregion

        #region ExternalSensorsVoltageTresholds Parameter

        /// <summary>
        /// The ID of the 'External sensors voltage tresholds' parameter.
        /// </summary>
        public static class ExternalSensorsVoltageTresholds
        {
            public const ushort Id = 189;

            /// <summary>
            /// Note: single instance parameter.
            /// </summary>
            public static class Index
            {
                public const byte MaxVoltageTemperature = 0;
                public const byte MinVoltageTemperature = 1;
                public const byte MaxVoltageRadiation = 2;
                public const byte MinVoltageRadiation = 3;
            }
        }

        #endregion

        #region FirmwarePackageVersion Parameter
        /// <summary>
        /// The ID of the 'Firmware Package Version (optional field)' parameter.
        /// </summary>
        public static class FirmwarePackageVersion
        {
            public const ushort Id = 0;

            public static class Index
            {
                public const byte Default = 0;
            }
        }
        #endregion

        #region FixedAngularOffset Parameter

        /// <summary>
        /// Parameter ID for the 'Fixed Angular Offset' parameter.
        /// </summary>
        public static class FixedAngularOffset
        {
            public const ushort Id = 1002;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region IPAddress Parameter

        /// <summary>
        /// The Parameter ID of the 'IP-Address' parameter.
        /// </summary>
        public static class IPAddress
        {
            public const ushort Id = 410;

            public static class Index
            {
                public const byte Byte0 = 0;
                public const byte Byte1 = 1;
                public const byte Byte2 = 2;
                public const byte Byte3 = 3;
            }
        }

        #endregion

        #region IPStandardGateway Parameter

        /// <summary>
        /// The ID of the 'IP-StandardGateway' parameter.
        /// </summary>
        public static class IPStandardGateway
        {
            public const ushort Id = 414;

            public static class Index
            {
                public const byte Byte0 = 0;
                public const byte Byte1 = 1;
                public const byte Byte2 = 2;
                public const byte Byte3 = 3;
            }
        }

        #endregion

        #region IncreaseFactor Parameter

        /// <summary>
        /// The ID of the 'Increase Factor 1...3' parameter.
        /// </summary>
        public static class IncreaseFactor
        {
            public const ushort Id = 1207;

            public static class Index
            {
                public const byte IncreaseFactor1 = 0;
                public const byte IncreaseFactor2 = 1;
                public const byte IncreaseFactor3 = 2;
            }
        }

        #endregion

        #region InterfaceAddress Parameter

        /// <summary>
        /// The ID of the 'InterfaceAddress' parameter.
        /// </summary>
        public static class InterfaceAddress
        {
            public const ushort Id = 406;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region InternalAndCoolerTemperatures Parameter

        /// <summary>
        /// The ID of the 'Internal and Cooler Temperatures' parameter.
        /// </summary>
        public static class InternalAndCoolerTemperatures
        {
            public const ushort Id = 92;

            public static class Index
            {
                public const byte HeatSink1 = 0;
                public const byte Interior1 = 1;
                public const byte Interior2 = 2;
                public const byte HeatSink2 = 3;
            }
        }

        #endregion

        #region LockInFunctionActivation Parameter

        /// <summary>
        /// The ID of the 'Lock-In-Function Activation' parameter.
        /// </summary>
        public static class LockInFunctionActivation
        {
            public const ushort Id = 1016;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region MaxValueForMeasurementRange Parameter

        /// <summary>
        /// The ID of the 'Max. Value for Measurement Range' parameter.
        /// </summary>
        public static class MaxValueForMeasurementRange
        {
            public const ushort Id = 1194;

            /// <summary>
            /// Index 0 (Temperature) - only single parameter index is supported
            /// Index 1 (Radiation) - only single parameter index is supported
            /// Index 2 (OVGR) - only single parameter index is supported
            /// Index 3 (AFCI) - only single parameter index is supported
            /// Index 4 (ExternalMonitoring) - only single parameter index is supported
            /// </summary>
            public static class Index
            {
                public const byte Temperature = 0;
                public const byte Radiation = 1;
                public const byte OVGR = 2;
                public const byte AFCI = 3;
                public const byte ExternalMonitoring = 4;
            }
        }

        #endregion

        #region MeasuredIsolationResistance Parameter

        /// <summary>
        /// The ID of the 'Measured isolation resistance  with ZK+ / ZK- signals' parameter.
        /// </summary>
        public static class MeasuredIsolationResistance
        {
            public const ushort Id = 112;

            public static class Index
            {
                public const byte NegativeZK = 0;
                public const byte PositiveZK = 1;
            }
        }

        #endregion

        #region MeasurementValueOfAmplitude Parameter

        /// <summary>
        /// The parameter ID for the 'Measurement value  of amplitude' parameter.
        /// </summary>
        public static class MeasurementValueOfAmplitude
        {
            public const ushort Id = 1121;

            public static class Index
            {
                public const byte PhaseL1 = 0;
                public const byte PhaseL2 = 1;
                public const byte PhaseL3 = 2;
            }
        }

        #endregion

        #region MeasurementValueOfFrequency Parameter

        /// <summary>
        /// The Parmeter ID for the 'Measurement value  of frequency' parameter.
        /// </summary>
        public static class MeasurementValueOfFrequency
        {
            public const ushort Id = 1122;

            public static class Index
            {
                public const byte PhaseL1 = 0;
                public const byte PhaseL2 = 1;
                public const byte PhaseL3 = 2;
            }
        }

        #endregion

        #region MinValueForMeasurementRange Parameter

        /// <summary>
        /// The ID of the 'Min. Value for Measurement Range' parameter.
        /// </summary>
        public static class MinValueForMeasurementRange
        {
            public const ushort Id = 1192;

            /// <summary>
            /// for this parameter each of these indeces are supported:
            /// - Index 0 (Temperature) = 0x0
            /// - Index 1 (Radiation) = 0x0
            /// - Index 2 (OVGR) = 0x0
            /// - Index 3 (AFCI) = 0x0
            /// - Index 4 (ExternalMonitoring) = 0x0
            /// </summary>
            public static class Index
            {
                public const byte Temperature = 0;
                public const byte Radiation = 1;
                public const byte OVGR = 2;
                public const byte AFCI = 3;
                public const byte ExternalMonitoring = 4;
            }
        }

        #endregion

        #region NominalACVoltageSet Parameter

        /// <summary>
        /// The ID of the 'Nominal AC Voltage Set' parameter.
        /// </summary>
        public static class NominalACVoltageSet
        {
            public const ushort Id = 1454;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region NominalFrequencyCountryOfUse Parameter

        /// <summary>
        /// The ID of the 'nominal frequency country of use' parameter.
        /// </summary>
        public static class NominalFrequencyCountryOfUse
        {
            public const ushort Id = 602;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region NominalVoltageCountryOfUse Parameter

        /// <summary>
        /// The ID of the 'Nominal Voltage Country of use' parameter.
        /// </summary>
        public static class NominalVoltageCountryOfUse
        {
            public const ushort Id = 601;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region Normalization Parameter

        /// <summary>
        /// The parameter ID for the 'Normalization' parameter.
        /// </summary>
        public static class Normalization
        {
            public const ushort Id = 23;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region OSCICallIntervall Parameter

        /// <summary>
        /// The ID of the 'OSCI Call Intervall' parameter.
        /// </summary>
        public static class OSCICallIntervall
        {
            public const ushort Id = 515;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region OperatingHours Parameter

        /// <summary>
        /// The ID of the 'Operating Hours' parameter.
        /// </summary>
        public static class OperatingHours
        {
            public const ushort Id = 1152;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region ParameterOfPowerSection Parameter

        /// <summary>
        /// The ID of the 'Parameter of Power Section' parameter.
        /// </summary>
        public static class ParameterOfPowerSection
        {
            public const ushort Id = 96;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region Parity Parameter

        /// <summary>
        /// The ID of the 'Parity' parameter.
        /// </summary>
        public static class Parity
        {
            public const ushort Id = 421;

            public static class Index
            {
                public const byte Index0 = 0;
                public const byte Index1 = 1;
                public const byte Index2 = 2;
                public const byte Index3 = 3;
                public const byte Index4 = 4;
            }
        }

        #endregion

        #region PasswordLevel Parameter

        /// <summary>
        /// The ID of the "Password Level (optional field)" parameter.
        /// </summary>
        /// <remarks>
        /// Parameter Id: 0x07D4
        /// Service Group: Work-/Password level:
        /// Description: Password Level settings for protected Service Group  access 
        /// </remarks>
        public static class PasswordLevel
        {
            public const ushort Id = 2004;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region PhaseCurrentValue Parameter

        /// <summary>
        /// The parameter ID of the 'Phase current value' parameter.
        /// </summary>
        public static class PhaseCurrentValue
        {
            public const ushort Id = 1124;

            public static class Index
            {
                public const byte PhaseCurrentSum = 0;
                public const byte CurrentL1 = 1;
                public const byte CurrentL2 = 2;
                public const byte CurrentL3 = 3;
            }
        }

        #endregion

        #region PortalActivation Parameter

        /// <summary>
        /// The parameter ID of the 'Portal activation' parameter.
        /// </summary>
        public static class PortalActivation
        {
            public const ushort Id = 473;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region PowerElectronicsElements Parameter

        /// <summary>
        /// The Parameter ID for "Power Electronics Elements (optional field)".
        /// </summary>
        public static class PowerElectronicsElements
        {
            public const ushort Id = 22;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region PowerReductionActivePowerGradient Parameter

        /// <summary>
        /// The Parameter ID for parameter "Power Reduction Active Power Gradient".
        /// </summary>
        public static class PowerReductionActivePowerGradient
        {
            public const ushort Id = 1213;

            public static class Index
            {
                public const byte RampDown = 0;
                public const byte RampUp = 1;
            }
        }

        #endregion

        #region PowerReductionVoltageThreshold Parameter

        /// <summary>
        /// The parameter ID of the 'Power Reduction Voltage Threshold' parameter.
        /// </summary>
        public static class PowerReductionVoltageThreshold
        {
            public const ushort Id = 1212;

            public static class Index
            {
                public const byte LockIn = 0;
                public const byte LockOut = 1;
            }
        }

        #endregion

        #region PowerUpLimitsFrequency Parameter

        /// <summary>
        /// The ID of the 'Power/up limits frequency' parameter.
        /// </summary>
        public static class PowerUpLimitsFrequency
        {
            public const ushort Id = 1503;

            public static class Index
            {
                public const byte MinLimit = 0;
                public const byte MaxLimit = 1;
                public const byte MinFrequencyAfterGridFault = 2;
                public const byte MaxFrequencyAfterGridFault = 3;
            }
        }

        #endregion

        #region PowerUpLimitsVoltage Parameter

        /// <summary>
        /// The parameter ID of the 'Power/up limits voltage' parameter.
        /// </summary>
        public static class PowerUpLimitsVoltage
        {
            public const ushort Id = 1502;

            public static class Index
            {
                public const byte MinLimit = 0;
                public const byte MaxLimit = 1;
                public const byte MinVoltageAfterGridFault = 2;
                public const byte MaxVoltageAfterGridFault = 3;
            }
        }

        #endregion

        #region Protocol Parameter

        /// <summary>
        /// The ID of the 'Protocol' parameter.
        /// </summary>
        public static class Protocol
        {
            public const ushort Id = 407;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region QOVerGridVoltageHysteresisTreshold Parameter

        /// <summary>
        /// The ID of the 'Q over grid voltage hysteresis Treshold' parameter.
        /// </summary>
        public static class QOVerGridVoltageHysteresisTreshold
        {
            public const ushort Id = 1012;

            public static class Index
            {
                public const byte ActivationTresholdIndex = 0;
                public const byte DeactivationTresholdIndex = 1;
            }
        }

        #endregion

        #region QOVerGridVoltageLinearTreshold Parameter

        /// <summary>
        /// The ID of the 'Q over grid voltage linear Treshold' parameter.
        /// </summary>
        public static class QOVerGridVoltageLinearTreshold
        {
            public const ushort Id = 1007;

            public static class Index
            {
                public const byte ActivationTresholdIndex = 0;
                public const byte DeactivationTresholdIndex = 1;
            }
        }

        #endregion

        #region QOverGridVoltageYPoints Parameter

        /// <summary>
        /// The ID of the 'Q over grid voltage Y points' parameter.
        /// </summary>
        public static class QOverGridVoltageYPoints
        {
            public const ushort Id = 1005;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region Qmax Parameter

        /// <summary>
        /// The ID of the 'QMax' parameter.
        /// </summary>
        public static class Qmax
        {
            public const ushort Id = 390;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region QoverGridVoltageFilterTime Parameter

        /// <summary>
        /// The ID of the 'Qover Grid Voltage/Filter Time' parameter.
        /// </summary>
        public static class QoverGridVoltageFilterTime
        {
            public const ushort Id = 1006;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region QoverGridVoltageHysteresisFilterTime Parameter

        /// <summary>
        /// The ID of the 'Qover grid voltage/hysteresis filter time' parameter.
        /// </summary>
        public static class QoverGridVoltageHysteresisFilterTime
        {
            public const ushort Id = 1011;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region  QoverGridVoltageHysteresisLockInActive Parameter

        /// <summary>
        /// The ID of the  'Qover grid voltage/hysteresis/lock in active' parameter.
        /// </summary>
        public static class QoverGridVoltageHysteresisLockInActive
        {
            public const ushort Id = 1013;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region QoverGridVoltageLockInActive Parameter

        /// <summary>
        /// The ID of the 'Qover grid voltage/lock in active (Activation: 1 / Deactivation: 0)' parameter.
        /// </summary>
        public static class QoverGridVoltageLockInActive
        {
            public const ushort Id = 1008;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region QoverGridVoltageQpercent Parameter

        /// <summary>
        /// The parameter ID of the 'Qover grid voltage/Q %' parameter.
        /// </summary>
        public static class QoverGridVoltageQpercent
        {
            public const ushort Id = 1009;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region QoverGridVoltageUacPercent Parameter

        /// <summary>
        /// The parameter ID of the 'Qover grid voltage/U AC %' parameter.
        /// </summary>
        public static class QoverGridVoltageUacPercent
        {
            public const ushort Id = 1010;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region RampTime Parameter

        /// <summary>
        /// The parameter ID of the 'Ramp time' parameter.
        /// </summary>
        public static class RampTime
        {
            public const ushort Id = 1201;

            public static class Index
            {
                public const byte PowerRampAfterGridFault = 0;
                public const byte PowerRampAfterGridConnection = 1;
            }
        }

        #endregion

        #region RatedPower Parameter

        /// <summary>
        /// The ID of the 'Rated Power' parameter.
        /// </summary>
        public static class RatedPower
        {
            public const ushort Id = 1450;

            public static class Index
            {
                public const byte NominalDevicePower = 0;
                public const byte MaximalDevicePower = 1;
            }
        }

        #endregion

        #region ReactivePowerCharacteristicPoints Parameter

        /// <summary>
        /// The ID of the 'Reactive Power Characteristic Points' parameter.
        /// </summary>
        public static class ReactivePowerCharacteristicPoints
        {
            public const ushort Id = 392;

            public static class Index
            {
                public const byte Default = 0;
                public const byte V1S = 0;
                public const byte V2S = 1;
                public const byte V1I = 2;
                public const byte V2I = 3;
            }
        }

        #endregion

        #region ReactivePowerCharacteristicType Parameter

        /// <summary>
        /// The ID of the 'Reactive Power Charactersitic Type' parameter.
        /// </summary>
        public static class ReactivePowerCharacteristicType
        {
            public const ushort Id = 391;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region ReactivePowerSetpoint Parameter

        /// <summary>
        /// The ID of the 'Reactive Power Setpoint' parameter.
        /// </summary>
        public static class ReactivePowerSetpoint
        {
            public const ushort Id = 1003;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region RelativeStaticQ Parameter

        /// <summary>
        /// The ID of the 'Relative Static Q' parameter.
        /// </summary>
        public static class RelativeStaticQ
        {
            public const ushort Id = 1004;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region ReturnFrequency Parameter

        /// <summary>
        /// The ID of the 'Return Frequency' parameter.
        /// </summary>
        public static class ReturnFrequency
        {
            public const ushort Id = 1206;

            public static class Index
            {
                public const byte UpperLimit = 0;
                public const byte LowerLimit = 1;
            }
        }

        #endregion

        #region SelectedCountry Parameter

        /// <summary>
        /// The ID of the 'Selected Country' parameter.
        /// </summary>
        public static class SelectedCountry
        {
            public const ushort Id = 600;

            public static class Index
            {
                /// <summary>
                /// The ID of the 'Country ID' parameter.
                /// </summary>
                public const byte CountryId = 0;

                /// <summary>
                /// The ID of the 'Grid Code ID' parameter.
                /// </summary>
                public const byte GridCodeId = 1;

                /// <summary>
                /// The ID of the 'Country Type' parameter.
                /// </summary>
                public const byte CountryType = 2;

                /// <summary>
                /// The ID of the 'FRT Type' parameter.
                /// </summary>
                public const byte FRTType = 3;
            }
        }

        #endregion

        #region SelectedOperatingMode Parameter

        /// <summary>
        /// The ID of the "Selected Operating Mode" parameter.
        /// </summary>
        public static class SelectedOperatingMode
        {
            public const ushort Id = 1164;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region SelectedSensor Parameter

        /// <summary>
        /// The ID of the "Selected Sensor" parameter.
        /// </summary>
        public static class SelectedSensor
        {
            public const ushort Id = 1190;

            public static class Index
            {
                public const byte Sensor1 = 0;
                public const byte Sensor2 = 1;
            }
        }

        #endregion

        #region Sensor1MeasurementValue Parameter

        /// <summary>
        /// The ID of the 'Sensor 1 Measurement Value' parameter.
        /// </summary>
        public static class Sensor1MeasurementValue
        {
            public const ushort Id = 1191;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region Sensor2MeasurementValue Parameter

        /// <summary>
        /// The ID of the 'Sensor 2 Measurement Value' parameter.
        /// </summary>
        public static class Sensor2MeasurementValue
        {
            public const ushort Id = 1193;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region SerialBits Parameter

        /// <summary>
        /// The ID of the 'serial bits' parameter.
        /// </summary>
        public static class SerialBits
        {
            public const ushort Id = 423;

            public static class Index
            {
                public const byte Index0 = 0;
                public const byte Index1 = 1;
                public const byte Index2 = 2;
                public const byte Index3 = 3;
                public const byte Index4 = 4;
            }
        }

        #endregion

        #region SerialNumber Parameter

        /// <summary>
        /// The ID of the 'serial number' parameter.
        /// </summary>
        public static class SerialNumber
        {
            public const ushort Id = 43;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region SpecialMonitoringFunctions Parameter

        /// <summary>
        /// The ID of the 'Special Monitoring Functions' parameter.
        /// </summary>
        public static class SpecialMonitoringFunctions
        {
            public const ushort Id = 191;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region StartFrequencyReduction Parameter

        /// <summary>
        /// The ID of the 'Start frequency reduction' parameter.
        /// </summary>
        public static class StartFrequencyReduction
        {
            public const ushort Id = 1204;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region StaticPhaseShift Parameter

        /// <summary>
        /// The Parameter ID of the 'Static phase shift' parameter.
        /// </summary>
        public static class StaticPhaseShift
        {
            public const ushort Id = 1166;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region StopBits Parameter

        /// <summary>
        /// The ID of the 'stop bits' parameter.
        /// </summary>
        public static class StopBits
        {
            public const ushort Id = 422;

            public static class Index
            {
                public const byte Index0 = 0;
                public const byte Index1 = 1;
                public const byte Index2 = 2;
                public const byte Index3 = 3;
                public const byte Index4 = 4;
            }
        }

        #endregion

        #region SubnetMask Parameter

        /// <summary>
        /// The ID of the 'Subnet Mask' parameter.
        /// </summary>
        public static class SubnetMask
        {
            public const ushort Id = 411;

            public static class Index
            {
                public const byte Byte0 = 0;
                public const byte Byte1 = 1;
                public const byte Byte2 = 2;
                public const byte Byte3 = 3;
            }
        }

        #endregion

        #region TimeWindow Parameter

        /// <summary>
        /// The ID of the 'Time Window' parameter.
        /// </summary>
        public static class TimeWindow
        {
            public const ushort Id = 603;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region TmaxVoltageMeanValue Parameter

        /// <summary>
        /// The ID of the 'Tmax Voltage MEAN value' parameter.
        /// </summary>
        public static class TmaxVoltageMeanValue
        {
            public const ushort Id = 913;
        }

        #endregion

        #region TotalYield Parameter

        /// <summary>
        /// The ID of the 'Total Yield Lifetime' parameter.
        /// </summary>
        public static class TotalYield
        {
            public const ushort Id = 1151;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region UserConfigurationRelay Parameter

        /// <summary>
        /// The ID of the 'User configuration relay' parameter.
        /// </summary>
        public static class UserConfigurationRelay
        {
            public const ushort Id = 120;

            public static class Index
            {
                public const byte Index0 = 0;
            }
        }

        #endregion

        #region UzkThreshold Parameter

        /// <summary>
        /// The ID of the 'Uzk Threshold' parameter.
        /// </summary>
        public static class UzkThreshold
        {
            public const ushort Id = 24;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region VoltageThreshold Parameter

        /// <summary>
        /// The ID of the 'Voltage Threshold' parameter.
        /// </summary>
        public static class VoltageThreshold
        {
            public const ushort Id = 972;

            public static class Index
            {
                public const byte UnderVoltageTreshold = 0;
                public const byte OverVoltageTreshold = 1;
            }
        }

        #endregion

        #region VoltageTreshold Parameter

        /// <summary>
        /// The ID of the 'Voltage Treshold' parameter.
        /// </summary>
        public static class VoltageTreshold
        {
            public const ushort Id = 972;

            public static class Index
            {
                public const byte UndervoltageTreshold = 0;
                public const byte OvervoltageTreshold = 1;
            }
        }

        #endregion

        #region WaitingPeriod Parameter

        /// <summary>
        /// The ID of the 'Waiting Period' parameter.
        /// </summary>
        public static class WaitingPeriod
        {
            public const ushort Id = 1208;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion

        #region XFRTCharacteristicCurve Parameter

        /// <summary>
        /// The ID of the 'XFRT Characteristic Curve' parameter.
        /// </summary>
        public static class XFRTCharacteristicCurve
        {
            public const ushort Id = 155;

            public static class Index
            {
                public const byte Index0 = 0;
                public const byte Index1 = 1;
                public const byte Index2 = 2;
                public const byte Index3 = 3;
                public const byte Index4 = 4;
                public const byte Index5 = 5;
                public const byte Index6 = 6;
                public const byte Index7 = 7;
                public const byte Index8 = 8;
                public const byte Index9 = 9;
                public const byte Index10 = 10;
                public const byte Index11 = 11;
                public const byte Index12 = 12;
                public const byte Index13 = 13;
                public const byte Index14 = 14;
                public const byte Index15 = 15;
                public const byte Index16 = 16;
                public const byte Index17 = 17;
                public const byte Index18 = 18;
                public const byte Index19 = 19;
                public const byte Index20 = 20;
                public const byte Index21 = 21;
                public const byte Index22 = 22;
                public const byte Index23 = 23;
                public const byte Index24 = 24;
                public const byte Index25 = 25;
                public const byte Index26 = 26;
                public const byte Index27 = 27;
                public const byte Index28 = 28;
                public const byte Index29 = 29;
                public const byte Index30 = 30;
                public const byte Index31 = 31;
            }
        }

        #endregion

        #region YFRTCharacteristicCurve Parameter

        /// <summary>
        /// The ID of the 'YFRT Characteristic Curve' parameter.
        /// </summary>
        public static class YFRTCharacteristicCurve
        {
            public const ushort Id = 156;

            public static class Index
            {
                public const byte Index0 = 0;
                public const byte Index1 = 1;
                public const byte Index2 = 2;
                public const byte Index3 = 3;
                public const byte Index4 = 4;
                public const byte Index5 = 5;
                public const byte Index6 = 6;
                public const byte Index7 = 7;
                public const byte Index8 = 8;
                public const byte Index9 = 9;
                public const byte Index10 = 10;
                public const byte Index11 = 11;
                public const byte Index12 = 12;
                public const byte Index13 = 13;
                public const byte Index14 = 14;
                public const byte Index15 = 15;
                public const byte Index16 = 16;
                public const byte Index17 = 17;
                public const byte Index18 = 18;
                public const byte Index19 = 19;
                public const byte Index20 = 20;
                public const byte Index21 = 21;
                public const byte Index22 = 22;
                public const byte Index23 = 23;
                public const byte Index24 = 24;
                public const byte Index25 = 25;
                public const byte Index26 = 26;
                public const byte Index27 = 27;
                public const byte Index28 = 28;
                public const byte Index29 = 29;
                public const byte Index30 = 30;
                public const byte Index31 = 31;
            }
        }

        #endregion

        #region ZeroPowerMode Parameter

        /// <summary>
        /// The ID of the 'Zero Power Mode' parameter.
        /// </summary>
        public static class ZeroPowerMode
        {
            public const ushort Id = 978;

            public static class Index
            {
                public const byte Default = 0;
            }
        }

        #endregion
    }
}

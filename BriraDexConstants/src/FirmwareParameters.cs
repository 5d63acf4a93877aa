/*
 * Holds the numeric addresses of inverter firmware parameters as constants. Each nested class
 * pairs one ushort Id with an Index class of byte sub-indices, so a caller names a value as
 * FirmwareParameters.X.Id together with FirmwareParameters.X.Index.Y and passes both to whatever
 * code builds the parameter request. Nothing here sends or reads anything. Most Ids are fixed
 * numbers, but VariableAngularOffset.Id is computed on every read from a public static flag, so
 * that flag must match the connected firmware before its Id is read. SixLevelIndex and
 * FourtyLevelIndex are shared zero-based level tables that several Index classes inherit rather
 * than repeat.
 */
using System;

namespace BriraDex.Constants
{
    /// <summary>
    /// Firmware parameter reference lists
    /// </summary>
    public static class FirmwareParameters
    {
        /// <summary>
        /// Shared zero sub-index for callers that address a parameter without choosing a slot. It
        /// equals every Default index declared below except Protocol.Index.Default, which is 3, so
        /// it cannot stand in for that one.
        /// </summary>
        public const byte ParameterDefaultIndex = 0;

        #region 0
        /// <summary>
        /// Single-slot parameter. Its Id and Default are static readonly rather than const, so they
        /// are read at run time and cannot serve as switch case labels or attribute arguments,
        /// unlike the const Ids further down.
        /// </summary>
        public static class CurrentOperatingState
        {
            public static readonly ushort Id = 501;

            public static class Index
            {
                /// <summary>
                /// Value 0, the same as ParameterDefaultIndex; being readonly, it is not copied
                /// into callers at compile time.
                /// </summary>
                public static readonly byte Default = 0;
            }
        }
        #endregion

        #region 1
        /// <summary>
        /// Same shape as CurrentOperatingState: one read-only Id with a single zero Default index.
        /// It sits in the run 1104 to 1107 with the two solar-generator actual values and
        /// ACPowerPAC.
        /// </summary>
        public static class DCPowerPCD
        {
            public static readonly ushort Id = 1107;

            public static class Index
            {
                public static readonly byte Default = 0;
            }
        }

        #region 13
        /// <summary>
        /// One Id carries six sub-values. The index picks one of six entries, named after the
        /// condition each covers and numbered 0 through 5 in declaration order.
        /// </summary>
        public static class ManualResetConfig
        {
            public static readonly ushort Id = 1115;

            public static class Index
            {
                /// <summary>
                /// Unlike the readonly Id above, these indices are const, so their values are
                /// compiled into calling code. Changing one here requires rebuilding every caller
                /// that uses it.
                /// </summary>
                public const byte Overvoltage = 0;
                public const byte Undervoltage = 1;
                public const byte Overfrequency = 2;
                public const byte Underfrequency = 3;
                public const byte PassiveAntiIslanding = 4;
                /// <summary>
                /// Index 5 is the highest slot this parameter names.
                /// </summary>
                public const byte OVGR = 5;

            }
        }
        #endregion

        #region 15
        /// <summary>
        /// Id 1123 sits next to EffectiveLineCurrent at 1124; both are read through a single
        /// Default index of 0.
        /// </summary>
        public static class EffectiveLineVoltage
        {
            public static readonly ushort Id = 1123;

            public static class Index
            {
                public static readonly byte Default = 0;
            }
        }
        #endregion

        #region 16
        /// <summary>
        /// Same readonly layout as EffectiveLineVoltage, one Id higher.
        /// </summary>
        public static class EffectiveLineCurrent
        {
            public static readonly ushort Id = 1124;

            public static class Index
            {
                public static readonly byte Default = 0;
            }
        }
        #endregion

        /// <summary>
        /// The only parameter here whose Id depends on the firmware. The getter chooses between two
        /// private constants on every read, according to IsFirmwarePost_29_21.
        /// </summary>
        public static class VariableAngularOffset
        {
            /// <summary>
            /// Returned while IsFirmwarePost_29_21 is false, which is its starting value. It is
            /// also the Id used by the run 1164 to 1169 that the other angular-offset classes
            /// occupy.
            /// </summary>
            private const ushort Id_v29_21 = 1167;
            /// <summary>
            /// Returned once IsFirmwarePost_29_21 has been set to true.
            /// </summary>
            private const ushort Id_Post_v29_21 = 1149;
            /// <summary>
            /// Public mutable static field shared by the whole process, not a constant. Code that
            /// learns the firmware version must set it before anything reads Id, and every reader
            /// afterwards sees the same choice. It starts false, so until it is set Id yields 1167.
            /// </summary>
            public static bool IsFirmwarePost_29_21 = false;
            /// <summary>
            /// Computed property: each read re-evaluates the flag. A caller that copies Id into a
            /// local or a field keeps the old number if the flag changes later, so read it at the
            /// point of use.
            /// </summary>
            public static ushort Id
            {
                get
                {
                    // The false branch is the path taken before any caller sets the flag. Example:
                    // with the flag left false Id gives 1167; after setting it to true the same
                    // expression gives 1149.
                    if (IsFirmwarePost_29_21 == false)
                    {
                        return Id_v29_21;
                    }
                    else
                    {
                        return Id_Post_v29_21;
                    }
                }
            }

            /// <summary>
            /// The sub-index does not depend on the firmware; Default stays 0 whichever Id is
            /// returned.
            /// </summary>
            public static class Index
            {
                public const byte Default = 0;
            }
        }
        #endregion

        #region Nested Indeces
        /// <summary>
        /// 1-6
        /// </summary>
        public class SixLevelIndex
        {
            /// <summary>
            /// Levels are zero-based: LevelN holds N - 1, so Level1 is 0x00 and Level6 is 0x05.
            /// Derived Index classes expose these under their own name, because C# allows inherited
            /// constants to be reached through the derived type. For example,
            /// UminVoltage.Index.Level3 evaluates to 2.
            /// </summary>
            public const byte Level1 = 0x00;
            public const byte Level2 = 0x01;
            public const byte Level3 = 0x02;
            public const byte Level4 = 0x03;
            public const byte Level5 = 0x04;
            /// <summary>
            /// Level6, value 5, is the highest slot this table supplies. Any parameter built on it
            /// therefore has six addressable slots, 0 through 5.
            /// </summary>
            public const byte Level6 = 0x05;
        }

        /// <summary>
        /// 1-40
        /// </summary>
        public class FourtyLevelIndex
        {
            /// <summary>
            /// Same zero-based rule as SixLevelIndex across forty entries: LevelN equals N - 1, so
            /// Level40 is 39. DataLoggerParameterNumbers and DataLoggerIndeces both inherit it,
            /// which gives each of those Ids forty slots.
            /// </summary>
            public const byte Level1 = 0;
            public const byte Level2 = 1;
            public const byte Level3 = 2;
            public const byte Level4 = 3;
            public const byte Level5 = 4;
            public const byte Level6 = 5;
            public const byte Level7 = 6;
            public const byte Level8 = 7;
            public const byte Level9 = 8;
            public const byte Level10 = 9;
            public const byte Level11 = 10;
            public const byte Level12 = 11;
            public const byte Level13 = 12;
            public const byte Level14 = 13;
            public const byte Level15 = 14;
            public const byte Level16 = 15;
            public const byte Level17 = 16;
            public const byte Level18 = 17;
            public const byte Level19 = 18;
            public const byte Level20 = 19;
            public const byte Level21 = 20;
            public const byte Level22 = 21;
            public const byte Level23 = 22;
            public const byte Level24 = 23;
            public const byte Level25 = 24;
            public const byte Level26 = 25;
            public const byte Level27 = 26;
            public const byte Level28 = 27;
            public const byte Level29 = 28;
            public const byte Level30 = 29;
            public const byte Level31 = 30;
            public const byte Level32 = 31;
            public const byte Level33 = 32;
            public const byte Level34 = 33;
            public const byte Level35 = 34;
            public const byte Level36 = 35;
            public const byte Level37 = 36;
            public const byte Level38 = 37;
            public const byte Level39 = 38;
            /// <summary>
            /// The last slot is 39, so iterating the bytes 0 through 39 covers the whole table.
            /// </summary>
            public const byte Level40 = 39;
        }
        #endregion

        #region 2
        /// <summary>
        /// From here on Ids are const, so unlike the readonly Ids above they can be used in switch
        /// case labels. The Index class adds nothing of its own; it exposes the inherited forty
        /// levels under this parameter's name.
        /// </summary>
        public static class DataLoggerParameterNumbers
        {
            public const ushort Id = 452;

            /// <summary>
            /// Non-static and derived from FourtyLevelIndex because a static class cannot inherit
            /// from another class. The empty public constructor means an instance carries no data
            /// and matters only for its constants.
            /// </summary>
            public class Index : FourtyLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 3
        /// <summary>
        /// Id 453 directly follows DataLoggerParameterNumbers at 452 and uses the same forty-level
        /// layout, so a given LevelN is the same byte for both.
        /// </summary>
        public static class DataLoggerIndeces
        {
            public const ushort Id = 453;

            public class Index : FourtyLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 4
        /// <summary>
        /// Six-level table: Level1 to Level6 map to sub-indices 0 to 5 through SixLevelIndex.
        /// </summary>
        public static class MinimumFrequencyChangeRatesROCOFMonitoring
        {
            public const ushort Id = 174;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 5
        /// <summary>
        /// Shares the six-level layout with MinimumFrequencyChangeRatesROCOFMonitoring at Id 174,
        /// so the same LevelN byte addresses the same slot number under either Id.
        /// </summary>
        public static class MaximumFrequencyChangeRatesROCOFMonitoring
        {
            public const ushort Id = 194;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 6
        /// <summary>
        /// Id 175 sits between the minimum change-rate table at 174 and
        /// AngleOffsetOscillatingCircuit at 176.
        /// </summary>
        public static class MinimumObservationTimesROCOFMonitoring
        {
            public const ushort Id = 175;

            public class Index : SixLevelIndex
            {
                /// <summary>
                /// Index0 is a second name for 0, the same value as the inherited Level1. Either
                /// name addresses the first slot.
                /// </summary>
                public const byte Index0 = 0x00;

                public Index()
                {
                }
            }
        }
        #endregion

        #region 7
        /// <summary>
        /// Id 195 pairs by layout with MinimumObservationTimesROCOFMonitoring at 175; both take the
        /// six inherited levels.
        /// </summary>
        public static class MaximumObservationTimesROCOFMonitoring
        {
            public const ushort Id = 195;

            public class Index : SixLevelIndex
            {
                /// <summary>
                /// Another alias of 0, equal to the inherited Level1.
                /// </summary>
                public const byte Index0 = 0x00;
                public Index()
                {
                }
            }
        }
        #endregion

        #region 8
        /// <summary>
        /// Six-level table with an extra Index0 alias.
        /// </summary>
        public static class AngleOffsetOscillatingCircuit
        {
            public const ushort Id = 176;

            public class Index : SixLevelIndex
            {
                /// <summary>
                /// Equal to Level1; both give 0.
                /// </summary>
                public const byte Index0 = 0x00;
                public Index()
                {
                }
            }
        }
        #endregion

        #region 9
        /// <summary>
        /// Unlike its neighbours, this Index class has no base type, so Index0, value 0, is its
        /// only named slot.
        /// </summary>
        public static class TimecountryPreference
        {
            public const ushort Id = 180;

            public class Index
            {
                public const byte Index0 = 0x00;
                public Index()
                {
                }
            }
        }
        #endregion

        #region 10
        /// <summary>
        /// Id 301, one below MaximTimeDeratingMode at 302. Both use the six inherited levels plus
        /// an Index0 alias of 0.
        /// </summary>
        public static class PowerReductionLowerLimit
        {
            public const ushort Id = 301;

            public class Index : SixLevelIndex
            {
                /// <summary>
                /// Same value as the inherited Level1.
                /// </summary>
                public const byte Index0 = 0;
                public Index()
                {
                }
            }
        }
        #endregion

        #region 11
        /// <summary>
        /// Id 302 directly follows PowerReductionLowerLimit.
        /// </summary>
        public static class MaximTimeDeratingMode
        {
            public const ushort Id = 302;

            public class Index : SixLevelIndex

            {
                /// <summary>
                /// Another alias for 0, matching Level1.
                /// </summary>
                public const byte Index0 = 0;
                public Index()
                {
                }
            }
        }
        #endregion

        #region 12
        /// <summary>
        /// Ids 158 through 173 form a run of sixteen consecutive parameters, each with a six-level
        /// index. Each limit class (Umin, Umax, Fmin, Fmax) is followed at the next Id by its
        /// T-prefixed partner, in groups of four for the plain, mean-value and outer-conductor
        /// variants.
        /// </summary>
        public static class UminVoltage
        {
            public const ushort Id = 158;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 13
        /// <summary>
        /// Id 159 is UminVoltage's Id plus one. A given LevelN selects the same slot number under
        /// both Ids.
        /// </summary>
        public static class TminVoltage
        {
            public const ushort Id = 159;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 14
        /// <summary>
        /// Id 160 starts the maximum half of the first group of four.
        /// </summary>
        public static class UmaxVoltage
        {
            public const ushort Id = 160;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 15
        /// <summary>
        /// Partner of UmaxVoltage at the next Id, with the same six slots.
        /// </summary>
        public static class TmaxVoltage
        {
            public const ushort Id = 161;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 16
        /// <summary>
        /// Id 162 starts the frequency group of four, laid out like the voltage group above.
        /// </summary>
        public static class FminFrequency
        {
            public const ushort Id = 162;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 17
        /// <summary>
        /// Partner of FminFrequency at 163.
        /// </summary>
        public static class TminFrequency
        {
            public const ushort Id = 163;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 18
        /// <summary>
        /// Id 164, the maximum frequency counterpart.
        /// </summary>
        public static class FmaxFrequency
        {
            public const ushort Id = 164;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 19
        /// <summary>
        /// Partner of FmaxFrequency at 165.
        /// </summary>
        public static class TmaxFrequency
        {
            public const ushort Id = 165;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 20
        /// <summary>
        /// Id 166 starts the mean-value group, running to 169.
        /// </summary>
        public static class UminVoltageMeanValue
        {
            public const ushort Id = 166;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 21
        /// <summary>
        /// Partner of UminVoltageMeanValue at 167.
        /// </summary>
        public static class TminVoltageMeanValue
        {
            public const ushort Id = 167;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 22
        /// <summary>
        /// Id 168 in the mean-value group.
        /// </summary>
        public static class UmaxVoltageMeanValue
        {
            public const ushort Id = 168;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 23
        /// <summary>
        /// Partner of UmaxVoltageMeanValue at 169, closing that group.
        /// </summary>
        public static class TmaxVoltageMeanValue
        {
            public const ushort Id = 169;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 24
        /// <summary>
        /// Id 170 starts the outer-conductor group, running to 173.
        /// </summary>
        public static class UminOuterConductor
        {
            public const ushort Id = 170;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 25
        /// <summary>
        /// Partner of UminOuterConductor at 171.
        /// </summary>
        public static class TminOuterConductor
        {
            public const ushort Id = 171;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 26
        /// <summary>
        /// Id 172 in the outer-conductor group.
        /// </summary>
        public static class UmaxOuterConductor
        {
            public const ushort Id = 172;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 27
        /// <summary>
        /// Partner of UmaxOuterConductor at 173, the last Id of the sixteen-parameter run.
        /// </summary>
        public static class TmaxOuterConductor
        {
            public const ushort Id = 173;

            public class Index : SixLevelIndex
            {
                public Index()
                {
                }
            }
        }
        #endregion

        #region 28
        /// <summary>
        /// Ids 1104, 1105, 1106 and 1107 belong to the two solar-generator actual values, this
        /// class and DCPowerPCD, each with a single zero sub-index.
        /// </summary>
        public static class ACPowerPAC
        {
            public const ushort Id = 1106;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 29
        /// <summary>
        /// Default and ActivationTreshold are both 0, so either name addresses the same entry.
        /// DeactivationTreshold is 1, the same pair of values PowerCharacteristicLock uses at the
        /// next Id.
        /// </summary>
        public static class ActivationThresholds
        {
            public const ushort Id = 393;

            public static class Index
            {
                public const byte Default = 0x00;
                public const byte ActivationTreshold = 0x00;
                public const byte DeactivationTreshold = 0x01;
            }
        }
        #endregion

        #region 30
        /// <summary>
        /// Single-slot parameter at Id 179.
        /// </summary>
        public static class ActivePowerGradient
        {
            public const ushort Id = 179;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 31
        /// <summary>
        /// Id 1104, the first of the 1104 to 1107 run.
        /// </summary>
        public static class ActualValueOfSolarGeneratorVoltageUDC
        {
            public const ushort Id = 1104;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 32
        /// <summary>
        /// Id 1105, read at sub-index 0.
        /// </summary>
        public static class ActualValueSolarGeneratoCurrentIDC
        {
            public const ushort Id = 1105;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 33
        /// <summary>
        /// Part of the run 1164 to 1169, together with SystemSpecificOffset, FixedAngularOffset,
        /// the pre-switch VariableAngularOffset Id, AngularOffsetViaP and AngularOffsetViaU.
        /// </summary>
        public static class AngularOffsetSelection
        {
            public const ushort Id = 1164;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 34
        public static class AngularOffsetViaP
        {
            public const ushort Id = 1168;

            public static class Index
            {
                /// <summary>
                /// The sub-index equals the percentage divided by ten. Power0Percent is 0,
                /// Power70Percent is 7 and Power100Percent is 10 (0x0A), eleven points in all.
                /// </summary>
                public const byte Power0Percent = 0x00;
                public const byte Power10Percent = 0x01;
                public const byte Power20Percent = 0x02;
                public const byte Power30Percent = 0x03;
                public const byte Power40Percent = 0x04;
                public const byte Power50Percent = 0x05;
                public const byte Power60Percent = 0x06;
                public const byte Power70Percent = 0x07;
                public const byte Power80Percent = 0x08;
                public const byte Power90Percent = 0x09;
                public const byte Power100Percent = 0x0A;
            }
        }
        #endregion

        #region 35
        public static class AngularOffsetViaU
        {
            public const ushort Id = 1169;

            public static class Index
            {
                /// <summary>
                /// The sub-index is (percent - 90) / 2. Voltage90Percent is 0, Voltage104Percent is
                /// (104 - 90) / 2 = 7, and Voltage110Percent is 10, again eleven points.
                /// </summary>
                public const byte Voltage90Percent = 0x00;
                public const byte Voltage92Percent = 0x01;
                public const byte Voltage94Percent = 0x02;
                public const byte Voltage96Percent = 0x03;
                public const byte Voltage98Percent = 0x04;
                public const byte Voltage100Percent = 0x05;
                public const byte Voltage102Percent = 0x06;
                public const byte Voltage104Percent = 0x07;
                public const byte Voltage106Percent = 0x08;
                public const byte Voltage108Percent = 0x09;
                public const byte Voltage110Percent = 0x0A;
            }
        }
        #endregion

        #region 36
        /// <summary>
        /// Indices 0, 2, 3 and 4 are named; index 1 has no constant in this class. Ids 420 to 423
        /// hold this value, then Parity, StopBits and SerialBits.
        /// </summary>
        public static class BaudRateOfSerialComm
        {
            public const ushort Id = 420;

            public static class Index
            {
                public const byte MasterCommunicationWithPowerSection = 0;
                /// <summary>
                /// OperatingSection and RS485 take 2 and 3, the same values InterfaceAddress.Index
                /// uses for the same names.
                /// </summary>
                public const byte OperatingSection = 2;
                public const byte RS485 = 3;
                public const byte USB = 4;
            }
        }
        #endregion

        #region 37
        /// <summary>
        /// Single-slot parameter at Id 220.
        /// </summary>
        public static class ByteOffset256
        {
            public const ushort Id = 220;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 38
        /// <summary>
        /// Id 472, one below PortalActivation at 473.
        /// </summary>
        public static class ConfigDataTransmission
        {
            public const ushort Id = 472;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 39
        /// <summary>
        /// Four entries numbered 0 through 3.
        /// </summary>
        public static class ConnectionTimes
        {
            public const ushort Id = 154;

            public static class Index
            {
                public const byte DisruptionLength = 0x00;
                /// <summary>
                /// Entries 1 and 2 are named by comparison with the value stored at entry 0.
                /// </summary>
                public const byte ConnectionTimeWhenDisruptionLessThanDisruptionLength = 0x01;
                public const byte ConnectionTimeWhenDisruptionGreaterThanDisruptionLength = 0x02;
                public const byte ConnectionTimeAfterGridFault = 0x03;
            }
        }
        #endregion

        #region 40
        /// <summary>
        /// Ids 150, 152 and 153 belong to CountryOfUse, NominalVoltageCountryOfUse and
        /// NominalFrequencyCountryOfUse. This class declares nothing at 151.
        /// </summary>
        public static class CountryOfUse
        {
            public const ushort Id = 150;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 41
        /// <summary>
        /// Id 1162, next to PowerReductionCustomer at 1163.
        /// </summary>
        public static class CurrentPowerReduction
        {
            public const ushort Id = 1162;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 42
        /// <summary>
        /// Single-slot parameter at Id 1156.
        /// </summary>
        public static class DailySolarEnergy
        {
            public const ushort Id = 1156;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 43
        /// <summary>
        /// Two slots under one Id: Today at 0 and Yesterday at 1.
        /// </summary>
        public static class DailyYield
        {
            public const ushort Id = 1150;

            public static class Index
            {
                public const byte Today = 0x00;
                public const byte Yesterday = 0x01;
            }
        }
        #endregion

        #region 44
        /// <summary>
        /// Ids 450 to 453 form the data-logger group: control, interval, then the two forty-level
        /// tables declared earlier.
        /// </summary>
        public static class DataLoggerControl
        {
            public const ushort Id = 450;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 45
        /// <summary>
        /// Id 451, between DataLoggerControl and DataLoggerParameterNumbers.
        /// </summary>
        public static class DataLoggerInterval
        {
            public const ushort Id = 451;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 46
        /// <summary>
        /// Id 188 directly follows ZeroPowerMode at 187.
        /// </summary>
        public static class DeactivateInternalMonitoring
        {
            public const ushort Id = 188;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 47
        /// <summary>
        /// Id 20, one of the few Ids below 100 in this class.
        /// </summary>
        public static class DeviceType
        {
            public const ushort Id = 20;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 48
        /// <summary>
        /// Single-slot parameter at Id 181.
        /// </summary>
        public static class DistortionFactor
        {
            public const ushort Id = 181;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 49
        /// <summary>
        /// Four one-byte indices, Byte0 to Byte3, one per stored byte. IPAddress, IPStandardGateway
        /// and SubnetMask use the same layout, so a routine that walks sub-indices 0 through 3
        /// serves all four by changing only the Id.
        /// </summary>
        public static class DnsAddress
        {
            public const ushort Id = 416;

            public static class Index
            {
                public const byte Byte0 = 0x00;
                public const byte Byte1 = 0x01;
                public const byte Byte2 = 0x02;
                public const byte Byte3 = 0x03;
            }
        }
        #endregion

        #region 50
        /// <summary>
        /// Id 1194 sits next to ExternalSensorsActualVoltage at 1195.
        /// </summary>
        public static class ExternalSensorConfig
        {
            public const ushort Id = 1194;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 51
        /// <summary>
        /// Default and Radiation are both 0, so reading Default gives the radiation slot;
        /// Temperature is 1.
        /// </summary>
        public static class ExternalSensorsActualVoltage
        {
            public const ushort Id = 1195;

            public static class Index
            {
                public const byte Default = 0x00;
                public const byte Radiation = 0x00;
                public const byte Temperature = 0x01;
            }
        }
        #endregion

        #region 52
        /// <summary>
        /// Same radiation-first order as ExternalSensorsActualVoltage: Radiation at 0, Temperature
        /// at 1.
        /// </summary>
        public static class ExternalSensorsCutoffTimes
        {
            public const ushort Id = 190;

            public static class Index
            {
                public const byte Radiation = 0x00;
                public const byte Temperature = 0x01;
            }
        }
        #endregion

        #region 53
        public static class ExternalSensorsVoltageTresholds
        {
            public const ushort Id = 189;

            public static class Index
            {
                /// <summary>
                /// Temperature comes first here: MaxVoltageTemperature is 0 and
                /// MinVoltageTemperature is 1, with radiation at 2 and 3. This is the reverse of
                /// the radiation-first order in ExternalSensorsActualVoltage and
                /// ExternalSensorsCutoffTimes, so slot numbers cannot be shared across those
                /// classes.
                /// </summary>
                public const byte MaxVoltageTemperature = 0x00;
                public const byte MinVoltageTemperature = 0x01;
                public const byte MaxVoltageRadiation = 0x02;
                public const byte MinVoltageRadiation = 0x03;
            }
        }
        #endregion

        #region 54
        /// <summary>
        /// Id 2002, the highest Id in this class.
        /// </summary>
        public static class FatalErrorCounter
        {
            public const ushort Id = 2002;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 55
        /// <summary>
        /// Id 0 is a real parameter Id here, so code using these tables cannot treat a zero Id as
        /// meaning unset.
        /// </summary>
        public static class FirmwarePackageVersion
        {
            public const ushort Id = 0;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 56
        /// <summary>
        /// Id 1166 in the angular-offset run.
        /// </summary>
        public static class FixedAngularOffset
        {
            public const ushort Id = 1166;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 57
        /// <summary>
        /// Byte0 to Byte3 address the four stored bytes, as in DnsAddress.
        /// </summary>
        public static class IPAddress
        {
            public const ushort Id = 410;

            public static class Index
            {
                public const byte Byte0 = 0x00;
                public const byte Byte1 = 0x01;
                public const byte Byte2 = 0x02;
                public const byte Byte3 = 0x03;
            }
        }
        #endregion

        #region 58
        /// <summary>
        /// Same four-byte layout as IPAddress at Id 414.
        /// </summary>
        public static class IPStandardGateway
        {
            public const ushort Id = 414;

            public static class Index
            {
                public const byte Byte0 = 0x00;
                public const byte Byte1 = 0x01;
                public const byte Byte2 = 0x02;
                public const byte Byte3 = 0x03;
            }
        }
        #endregion

        #region 59
        /// <summary>
        /// Names count from 1 but values from 0: IncreaseFactor1 is 0 and IncreaseFactor3 is 2.
        /// </summary>
        public static class IncreaseFactor
        {
            public const ushort Id = 185;

            public static class Index
            {
                public const byte IncreaseFactor1 = 0x00;
                public const byte IncreaseFactor2 = 0x01;
                public const byte IncreaseFactor3 = 0x02;
            }
        }
        #endregion

        #region 60
        /// <summary>
        /// Only two slots are named, 2 and 3, matching BaudRateOfSerialComm's OperatingSection and
        /// RS485.
        /// </summary>
        public static class InterfaceAddress
        {
            public const ushort Id = 406;

            public static class Index
            {
                public const byte OperatingSection = 0x02;
                public const byte RS485 = 0x03;
            }
        }
        #endregion

        #region 62
        /// <summary>
        /// Four slots, 0 to 3, in the order right cooler, upper-left interior, lower-right
        /// interior, left cooler.
        /// </summary>
        public static class InternalAndCoolerTemperatures
        {
            public const ushort Id = 92;

            public static class Index
            {
                public const byte CoolerToTheRight = 0x00;
                public const byte InteriorSpaceAtUpperLeft = 0x01;
                public const byte InteriorSpacAtLowerRight = 0x02;
                public const byte CoolerToTheLeft = 0x03;
            }
        }
        #endregion

        #region 65
        /// <summary>
        /// Two slots: NegativeZK at 0 and PositiveZK at 1.
        /// </summary>
        public static class MeasuredIsolationResistance
        {
            public const ushort Id = 112;

            public static class Index
            {
                public const byte NegativeZK = 0x00;
                public const byte PositiveZK = 0x01;
            }
        }
        #endregion

        #region 66
        /// <summary>
        /// One slot per phase, L1 to L3 at 0 to 2. MeasurementValueOfFrequency and
        /// PhaseCurrentValue use the same numbering.
        /// </summary>
        public static class MeasurementValueOfAmplitude
        {
            public const ushort Id = 1121;

            public static class Index
            {
                public const byte PhaseL1 = 0x00;
                public const byte PhaseL2 = 0x01;
                public const byte PhaseL3 = 0x02;
            }
        }
        #endregion

        #region 67
        /// <summary>
        /// Same phase numbering as MeasurementValueOfAmplitude at the previous Id.
        /// </summary>
        public static class MeasurementValueOfFrequency
        {
            public const ushort Id = 1122;

            public static class Index
            {
                public const byte PhaseL1 = 0x00;
                public const byte PhaseL2 = 0x01;
                public const byte PhaseL3 = 0x02;
            }
        }
        #endregion

        #region 68
        /// <summary>
        /// Single-slot parameter at Id 196.
        /// </summary>
        public static class MinimumFeedInPower
        {
            public const ushort Id = 196;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 69
        /// <summary>
        /// Id 153, one above NominalVoltageCountryOfUse.
        /// </summary>
        public static class NominalFrequencyCountryOfUse
        {
            public const ushort Id = 153;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 70
        /// <summary>
        /// Id 152, between CountryOfUse and NominalFrequencyCountryOfUse.
        /// </summary>
        public static class NominalVoltageCountryOfUse
        {
            public const ushort Id = 152;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 72
        /// <summary>
        /// Single-slot parameter at Id 23.
        /// </summary>
        public static class Normalization
        {
            public const ushort Id = 23;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 73
        /// <summary>
        /// Id 515, read at sub-index 0.
        /// </summary>
        public static class OSCICallIntervall
        {
            public const ushort Id = 515;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 74
        /// <summary>
        /// Id 1152, next to TotalYield at 1151 and DailyYield at 1150.
        /// </summary>
        public static class OperatingHours
        {
            public const ushort Id = 1152;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 75
        /// <summary>
        /// Single-slot parameter at Id 96.
        /// </summary>
        public static class ParameterOfPowerSection
        {
            public const ushort Id = 96;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 76
        /// <summary>
        /// Five generic slots, Index0 to Index4, valued 0 to 4. StopBits and SerialBits at the next
        /// Ids use the identical numbering.
        /// </summary>
        public static class Parity
        {
            public const ushort Id = 421;

            public static class Index
            {
                public const byte Index0 = 0x00;
                public const byte Index1 = 0x01;
                public const byte Index2 = 0x02;
                public const byte Index3 = 0x03;
                public const byte Index4 = 0x04;
            }
        }
        #endregion

        #region 77
        /// <summary>
        /// Phase currents at 0 to 2, the same numbering as the amplitude and frequency phase
        /// tables.
        /// </summary>
        public static class PhaseCurrentValue
        {
            public const ushort Id = 1141;

            public static class Index
            {
                public const byte CurrentL1 = 0x00;
                public const byte CurrentL2 = 0x01;
                public const byte CurrentL3 = 0x02;
            }
        }
        #endregion

        #region 78
        /// <summary>
        /// Id 473, one above ConfigDataTransmission.
        /// </summary>
        public static class PortalActivation
        {
            public const ushort Id = 473;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 79
        /// <summary>
        /// Same 0 and 1 pair as ActivationThresholds at Id 393.
        /// </summary>
        public static class PowerCharacteristicLock
        {
            public const ushort Id = 394;

            public static class Index
            {
                public const byte ActivationTresholdIndex = 0x00;
                public const byte DeactivationTresholdIndex = 0x01;
            }
        }
        #endregion

        #region 80
        /// <summary>
        /// Single-slot parameter at Id 22.
        /// </summary>
        public static class PowerElectronicsElements
        {
            public const ushort Id = 22;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 81
        /// <summary>
        /// RampDown is 0 and RampUp is 1.
        /// </summary>
        public static class PowerReductionActivePowerGradient
        {
            public const ushort Id = 193;

            public static class Index
            {
                public const byte RampDown = 0x00;
                public const byte RampUp = 0x01;
            }
        }
        #endregion

        #region 82
        /// <summary>
        /// Id 1163, next to CurrentPowerReduction at 1162.
        /// </summary>
        public static class PowerReductionCustomer
        {
            public const ushort Id = 1163;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 83
        /// <summary>
        /// LockIn is 0 and LockOut is 1.
        /// </summary>
        public static class PowerReductionVoltageThreshold
        {
            public const ushort Id = 192;

            public static class Index
            {
                public const byte LockIn = 0x00;
                public const byte LockOut = 0x01;
            }
        }
        #endregion

        #region 84
        /// <summary>
        /// Four slots: the plain minimum and maximum limits at 0 and 1, then the after-grid-fault
        /// pair at 2 and 3. PowerUpLimitsVoltage uses the same order.
        /// </summary>
        public static class PowerUpLimitsFrequency
        {
            public const ushort Id = 184;

            public static class Index
            {
                public const byte MinLimit = 0x00;
                public const byte MaxLimit = 0x01;
                public const byte MinFrequencyAfterGridFault = 0x02;
                public const byte MaxFrequencyAfterGridFault = 0x03;
            }
        }
        #endregion

        #region 85
        /// <summary>
        /// Same four-slot order as PowerUpLimitsFrequency, one Id lower.
        /// </summary>
        public static class PowerUpLimitsVoltage
        {
            public const ushort Id = 183;

            public static class Index
            {
                public const byte MinLimit = 0x00;
                public const byte MaxLimit = 0x01;
                public const byte MinVoltageAfterGridFault = 0x02;
                public const byte MaxVoltageAfterGridFault = 0x03;
            }
        }
        #endregion

        #region 86
        /// <summary>
        /// Default here is 3, not 0, so ParameterDefaultIndex cannot replace it; callers must use
        /// Protocol.Index.Default explicitly.
        /// </summary>
        public static class Protocol
        {
            public const ushort Id = 407;

            public static class Index
            {
                public const byte Default = 0x03;
            }
        }
        #endregion

        #region 87
        /// <summary>
        /// Id 390 starts the run 390 to 394, with the characteristic type, characteristic points,
        /// activation thresholds and power-characteristic lock.
        /// </summary>
        public static class Qmax
        {
            public const ushort Id = 390;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 89
        /// <summary>
        /// Two slots: the after-grid-fault ramp at 0 and the after-grid-connection ramp at 1.
        /// </summary>
        public static class RampTime
        {
            public const ushort Id = 182;

            public static class Index
            {
                public const byte PowerRampAfterGridFault = 0x00;
                public const byte PowerRampAfterGridConnection = 0x01;
            }
        }
        #endregion

        #region 90
        /// <summary>
        /// Sub-indices run from 1 to 10 with nothing named at 0. They are declared out of numeric
        /// order, so the value, not the position, gives the slot:
        /// ReactivePowerCharacteristicWithLockIndex is 7, PowerCharacteristicWithLockIndex 8,
        /// VariableQReducedActivePowerIndex 9 and StaticQReducedActivePowerIndex 10.
        /// </summary>
        public static class RateOfChange
        {
            public const ushort Id = 399;

            public static class Index
            {
                public const byte StaticCosPhiIndex = 0x01;
                public const byte VariableCosPhiIndex = 0x02;
                public const byte PowerCharacteristicIndex = 0x03;
                public const byte VoltageCharacteristicIndex = 0x04;
                public const byte VariableQIndex = 0x05;
                public const byte StaticQIndex = 0x06;
                public const byte StaticQReducedActivePowerIndex = 0x0a;
                public const byte VariableQReducedActivePowerIndex = 0x09;
                public const byte ReactivePowerCharacteristicWithLockIndex = 0x07;
                public const byte PowerCharacteristicWithLockIndex = 0x08;

            }
        }
        #endregion

        #region 91
        /// <summary>
        /// Single-slot parameter at Id 33.
        /// </summary>
        public static class RatedPower
        {
            public const ushort Id = 33;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 92
        /// <summary>
        /// Four points, 0 to 3. Default is an alias of V1S, so both address slot 0.
        /// </summary>
        public static class ReactivePowerCharacteristicPoints
        {
            public const ushort Id = 392;

            public static class Index
            {
                public const byte Default = 0x00;
                public const byte V1S = 0x00;
                public const byte V2S = 0x01;
                public const byte V1I = 0x02;
                public const byte V2I = 0x03;
            }
        }
        #endregion

        #region 93
        /// <summary>
        /// Id 391, between Qmax and ReactivePowerCharacteristicPoints.
        /// </summary>
        public static class ReactivePowerCharacteristicType
        {
            public const ushort Id = 391;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 94
        /// <summary>
        /// Id 1159, next to RelativeStaticQ at 1158.
        /// </summary>
        public static class ReactivePowerSetpoint
        {
            public const ushort Id = 1159;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 95
        public static class RelativeStaticQ
        {
            public const ushort Id = 1158;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 96
        /// <summary>
        /// UpperLimit is 0 and LowerLimit is 1.
        /// </summary>
        public static class ReturnFrequency
        {
            public const ushort Id = 178;

            public static class Index
            {
                public const byte UpperLimit = 0x00;
                public const byte LowerLimit = 0x01;
            }
        }
        #endregion

        #region 97
        /// <summary>
        /// Three slots: Offset 0, Numerator 1, Denominator 2. Sensor2Configuration repeats this
        /// layout, and each configuration Id is followed by its sensor's measurement value Id (1190
        /// and 1191, 1192 and 1193).
        /// </summary>
        public static class Sensor1Configuration
        {
            public const ushort Id = 1190;

            public static class Index
            {
                public const byte Offset = 0x00;
                public const byte Numerator = 0x01;
                public const byte Denominator = 0x02;
            }
        }
        #endregion

        #region 98
        /// <summary>
        /// Id 1191, right after Sensor1Configuration.
        /// </summary>
        public static class Sensor1MeasurementValue
        {
            public const ushort Id = 1191;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 99
        /// <summary>
        /// Same three-slot layout as Sensor1Configuration, two Ids higher.
        /// </summary>
        public static class Sensor2Configuration
        {
            public const ushort Id = 1192;

            public static class Index
            {
                public const byte Offset = 0x00;
                public const byte Numerator = 0x01;
                public const byte Denominator = 0x02;
            }
        }
        #endregion

        #region 100
        /// <summary>
        /// Id 1193, right after Sensor2Configuration.
        /// </summary>
        public static class Sensor2MeasurementValue
        {
            public const ushort Id = 1193;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 101
        /// <summary>
        /// Five slots valued 0 to 4, numbered like Parity and StopBits.
        /// </summary>
        public static class SerialBits
        {
            public const ushort Id = 423;

            public static class Index
            {
                public const byte Index0 = 0x00;
                public const byte Index1 = 0x01;
                public const byte Index2 = 0x02;
                public const byte Index3 = 0x03;
                public const byte Index4 = 0x04;
            }
        }
        #endregion

        #region 102
        /// <summary>
        /// Single-slot parameter at Id 43.
        /// </summary>
        public static class SerialNumber
        {
            public const ushort Id = 43;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 103
        /// <summary>
        /// Id 191, read at sub-index 0.
        /// </summary>
        public static class SpecialMonitoringFunctions
        {
            public const ushort Id = 191;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 104
        /// <summary>
        /// Single-slot parameter at Id 177.
        /// </summary>
        public static class StartFrequencyReduction
        {
            public const ushort Id = 177;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 105
        /// <summary>
        /// Same five-slot numbering as Parity at Id 421 and SerialBits at Id 423.
        /// </summary>
        public static class StopBits
        {
            public const ushort Id = 422;

            public static class Index
            {
                public const byte Index0 = 0x00;
                public const byte Index1 = 0x01;
                public const byte Index2 = 0x02;
                public const byte Index3 = 0x03;
                public const byte Index4 = 0x04;
            }
        }
        #endregion

        #region 106
        /// <summary>
        /// Same four-byte layout as IPAddress and DnsAddress.
        /// </summary>
        public static class SubnetMask
        {
            public const ushort Id = 411;

            public static class Index
            {
                public const byte Byte0 = 0x00;
                public const byte Byte1 = 0x01;
                public const byte Byte2 = 0x02;
                public const byte Byte3 = 0x03;
            }
        }
        #endregion

        #region 107
        /// <summary>
        /// Id 1165 in the angular-offset run.
        /// </summary>
        public static class SystemSpecificOffset
        {
            public const ushort Id = 1165;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 108
        /// <summary>
        /// Single-slot parameter at Id 1020.
        /// </summary>
        public static class TimeConstantForPhaseShift
        {
            public const ushort Id = 1020;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 110
        /// <summary>
        /// Id 1151, between DailyYield and OperatingHours.
        /// </summary>
        public static class TotalYield
        {
            public const ushort Id = 1151;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 111
        /// <summary>
        /// One named slot, Index0 at 0.
        /// </summary>
        public static class UserConfigurationRelay
        {
            public const ushort Id = 120;

            public static class Index
            {
                public const byte Index0 = 0x00;
            }
        }
        #endregion

        #region 112
        /// <summary>
        /// Single-slot parameter at Id 24.
        /// </summary>
        public static class UzkThreshold
        {
            public const ushort Id = 24;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 113
        /// <summary>
        /// Single-slot parameter at Id 157, just below the 158 to 173 limit run.
        /// </summary>
        public static class VoltageThreshold
        {
            public const ushort Id = 157;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 114
        /// <summary>
        /// Default is an alias of PhaseToNeutral at 0; PhaseToPhase is 1.
        /// </summary>
        public static class VoltageUpperLimit
        {
            public const ushort Id = 45;

            public static class Index
            {
                public const byte Default = 0x00;
                public const byte PhaseToNeutral = 0x00;
                public const byte PhaseToPhase = 0x01;
            }
        }
        #endregion

        #region 115
        /// <summary>
        /// Id 186, just below ZeroPowerMode at 187.
        /// </summary>
        public static class WaitingPeriod
        {
            public const ushort Id = 186;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion

        #region 116
        /// <summary>
        /// Thirty-two slots where IndexN equals N, from 0x00 to 0x1F. YFRTCharacteristicCurve at
        /// the next Id uses an identical table, so the same IndexN byte addresses the same slot
        /// number in both curves.
        /// </summary>
        public static class XFRTCharacteristicCurve
        {
            public const ushort Id = 155;

            public static class Index
            {
                public const byte Index0 = 0x00;
                public const byte Index1 = 0x01;
                public const byte Index2 = 0x02;
                public const byte Index3 = 0x03;
                public const byte Index4 = 0x04;
                public const byte Index5 = 0x05;
                public const byte Index6 = 0x06;
                public const byte Index7 = 0x07;
                public const byte Index8 = 0x08;
                public const byte Index9 = 0x09;
                public const byte Index10 = 0x0A;
                public const byte Index11 = 0x0B;
                public const byte Index12 = 0x0C;
                public const byte Index13 = 0x0D;
                public const byte Index14 = 0x0E;
                public const byte Index15 = 0x0F;
                public const byte Index16 = 0x10;
                public const byte Index17 = 0x11;
                public const byte Index18 = 0x12;
                public const byte Index19 = 0x13;
                public const byte Index20 = 0x14;
                public const byte Index21 = 0x15;
                public const byte Index22 = 0x16;
                public const byte Index23 = 0x17;
                public const byte Index24 = 0x18;
                public const byte Index25 = 0x19;
                public const byte Index26 = 0x1A;
                public const byte Index27 = 0x1B;
                public const byte Index28 = 0x1C;
                public const byte Index29 = 0x1D;
                public const byte Index30 = 0x1E;
                public const byte Index31 = 0x1F;
            }
        }
        #endregion

        #region 117
        /// <summary>
        /// Id 156 follows XFRTCharacteristicCurve at 155, with the same thirty-two slots, 0 to 31.
        /// </summary>
        public static class YFRTCharacteristicCurve
        {
            public const ushort Id = 156;

            public static class Index
            {
                public const byte Index0 = 0x00;
                public const byte Index1 = 0x01;
                public const byte Index2 = 0x02;
                public const byte Index3 = 0x03;
                public const byte Index4 = 0x04;
                public const byte Index5 = 0x05;
                public const byte Index6 = 0x06;
                public const byte Index7 = 0x07;
                public const byte Index8 = 0x08;
                public const byte Index9 = 0x09;
                public const byte Index10 = 0x0A;
                public const byte Index11 = 0x0B;
                public const byte Index12 = 0x0C;
                public const byte Index13 = 0x0D;
                public const byte Index14 = 0x0E;
                public const byte Index15 = 0x0F;
                public const byte Index16 = 0x10;
                public const byte Index17 = 0x11;
                public const byte Index18 = 0x12;
                public const byte Index19 = 0x13;
                public const byte Index20 = 0x14;
                public const byte Index21 = 0x15;
                public const byte Index22 = 0x16;
                public const byte Index23 = 0x17;
                public const byte Index24 = 0x18;
                public const byte Index25 = 0x19;
                public const byte Index26 = 0x1A;
                public const byte Index27 = 0x1B;
                public const byte Index28 = 0x1C;
                public const byte Index29 = 0x1D;
                public const byte Index30 = 0x1E;
                public const byte Index31 = 0x1F;
            }
        }
        #endregion

        #region 118
        /// <summary>
        /// Id 187, between WaitingPeriod at 186 and DeactivateInternalMonitoring at 188.
        /// </summary>
        public static class ZeroPowerMode
        {
            public const ushort Id = 187;

            public static class Index
            {
                public const byte Default = 0x00;
            }
        }
        #endregion
    }
}

/*
 * Checks the fixed parameter-ID lists used for import, the parameter IDs and indexes that depend
 * on firmware, and how firmware versions compare and switch features on. All tests only read
 * static data except one, which flips a static firmware flag and then restores it.
 */
using System;
using System.Linq;
using BriraDex.Constants;
using BriraDex.Entities;
using Xunit;

namespace Tests
{
    public class ConstantsAndEntitiesTests
    {
        [Fact]
        public void CountrySettingsDifferByFirmwareGeneration()
        {
            // The flag picks the firmware generation. The newer list is one ID longer and holds
            // 157, which the older list lacks.
            var newGeneration = ImportParameterSettings.GetCountrySettingsIds(true);
            var oldGeneration = ImportParameterSettings.GetCountrySettingsIds(false);

            Assert.Equal(27, newGeneration.Count);
            Assert.Contains((ushort)157, newGeneration);
            Assert.Contains((ushort)185, newGeneration);
            Assert.Equal(26, oldGeneration.Count);
            Assert.DoesNotContain((ushort)157, oldGeneration);
            // The older list must end with 178, so order matters as well as membership.
            Assert.Equal(178, oldGeneration.Last());
        }

        [Fact]
        public void ImportableListJoinsCountryUserAndGridSettings()
        {
            var all = ImportParameterSettings.GetAllImportableParametersIds(true);

            // Equal on sequences compares element by element, so the importable list must be the
            // country IDs, then the user IDs, then the grid-management IDs, in exactly this order.
            Assert.Equal(
                ImportParameterSettings.GetCountrySettingsIds(true)
                    .Concat(ImportParameterSettings.GetUserSettingsIds())
                    .Concat(ImportParameterSettings.GetGridManagementIds()),
                all);
            Assert.Empty(all.Intersect(ImportParameterSettings.GetBlackListedIds()));
        }

        [Fact]
        public void VariableAngularOffsetIdFollowsFirmwareFlag()
        {
            // IsFirmwarePost_29_21 is static, so the finally block resets it to false for later
            // tests that expect ID 1167.
            try
            {
                FirmwareParameters.VariableAngularOffset.IsFirmwarePost_29_21 = false;
                Assert.Equal(1167, FirmwareParameters.VariableAngularOffset.Id);
                FirmwareParameters.VariableAngularOffset.IsFirmwarePost_29_21 = true;
                Assert.Equal(1149, FirmwareParameters.VariableAngularOffset.Id);
            }
            finally
            {
                FirmwareParameters.VariableAngularOffset.IsFirmwarePost_29_21 = false;
            }
        }

        [Fact]
        public void VoltageUpperLimitIndexesDifferByVoltage()
        {
            Assert.Equal(0, FirmwareParameters.VoltageUpperLimit.Index.PhaseToNeutral);
            Assert.Equal(1, FirmwareParameters.VoltageUpperLimit.Index.PhaseToPhase);
        }

        /// <summary>
        /// Major decides first and minor only breaks a tie, so 3.99 is older than 4.10 and 5.0 is
        /// newer. CompareTo must return exactly -1, 0 or 1.
        /// </summary>
        [Theory]
        [InlineData(4, 10, 4, 10, 0)]
        [InlineData(5, 0, 4, 10, 1)]
        [InlineData(4, 11, 4, 10, 1)]
        [InlineData(4, 9, 4, 10, -1)]
        [InlineData(3, 99, 4, 10, -1)]
        public void CompareToOrdersByMajorThenMinor(int major, int minor, int otherMajor, int otherMinor, int expected)
        {
            Assert.Equal(expected, new FirmwareVersion(major, minor).CompareTo(new FirmwareVersion(otherMajor, otherMinor)));
        }

        /// <summary>
        /// Self-test turns on at 29.21 and custom options at 31.12, and both stay on for later
        /// versions such as 32.0.
        /// </summary>
        [Theory]
        [InlineData(29, 20, false, false)]
        [InlineData(29, 21, true, false)]
        [InlineData(31, 11, true, false)]
        [InlineData(31, 12, true, true)]
        [InlineData(32, 0, true, true)]
        public void SelfTestFlagsSwitchAtTheirVersions(int major, int minor, bool selfTest, bool customOptions)
        {
            var version = new FirmwareVersion(major, minor);

            Assert.Equal(selfTest, version.IsSelfTestEnabled);
            Assert.Equal(customOptions, version.IsSelfTestWithCustomOptionsEnabled);
        }

        [Fact]
        public void SrFirmwareStringNeedsFourParts()
        {
            // The SR string needs four dot-separated numbers: SR type major, SR type minor, then
            // firmware major and minor. A string with three parts throws FormatException.
            var version = SrFirmwareVersion.GetFirmwareVersionFromSrString("1.2.29.21");

            Assert.Equal(new[] { 1, 2, 29, 21 }, new[] { version.SrTypeMajor, version.SrTypeMinor, version.MajorVersion, version.MinorVersion });
            Assert.True(version.IsSelfTestEnabled);
            Assert.Throws<FormatException>(() => SrFirmwareVersion.GetFirmwareVersionFromSrString("1.2.29"));
        }
    }
}

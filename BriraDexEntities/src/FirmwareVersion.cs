using System;

namespace BriraDex.Entities
{
    public class FirmwareVersion : IComparable<FirmwareVersion>
    {
        public int MajorVersion { get; protected set; }
        public int MinorVersion { get; protected set; }
        public static readonly string CustomizedFwp = "Customized";
        public static readonly FirmwareVersion SecondSupportedDeviceFirmwareVersion = new FirmwareVersion(4, 10);
        public static readonly FirmwareVersion SelfTestEnabledFirmwareVersion = new FirmwareVersion(29, 21);
        public static readonly FirmwareVersion SelfTestWithCustomOptionsEnabledFirmwareVersion = new FirmwareVersion(31, 12);
        public static readonly string FwPatternString = @"RFP-\d{3,3}\w\d{3,3}-\d+-\d+-(S|L)";
        public static readonly string SolSRFwPatternString = @"\d+-\d+-\d+-\d+-(S|L)";

        public FirmwareVersion(int majorVersion, int minorVersion)
        {
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
        }

        public FirmwareVersion() : this(0, 0)
        {

        }

        public bool IsSelfTestEnabled
        {
            get
            {
                return CompareTo(SelfTestEnabledFirmwareVersion) >= 0;
            }
        }

        public bool IsSelfTestWithCustomOptionsEnabled
        {
            get
            {
                return CompareTo(SelfTestWithCustomOptionsEnabledFirmwareVersion) >= 0;
            }
        }

        /// <summary>
        /// The CompareTo method compares to another instance of a FirmwareVersion
        /// </summary>
        /// <returns> -1 if less than, 0 if same versions, 1 if greater than </returns>
        public int CompareTo(FirmwareVersion other)
        {
            // if you are major version up then we are good
            if (this.MajorVersion > other.MajorVersion)
            {
                return 1;
            }
            // congrats your major version is the same but we are minor version bigger
            else if (this.MajorVersion == other.MajorVersion && this.MinorVersion > other.MinorVersion)
            {
                return 1;
            }
            else if (this.MajorVersion == other.MajorVersion && this.MinorVersion == other.MinorVersion)
            {
                return 0;
            }
            else
            {
                // must be less than something
                return -1;
            }
        }
    }
}

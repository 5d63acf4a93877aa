namespace BriraDex.Constants
{
    /// <summary>
    /// Contains constant references to seperate device specific collections, so if the constant is to change, it is non-redundant
    /// </summary>
    public static class DeviceConstants
    {
        public const uint StandardUserPassword = 72555;
        public const uint CountrySettingsPassword = 152926;
        public const int DefaultBaudRate = 115200;
        public const ushort USSPort = 21062;
        public const ushort RTPPort = 21063;
        public const int DefaultDeviceDetectTimeout = 3000;

        public static readonly ushort UserPasswordParameter = 470;
        public static readonly ushort CountryPasswordParameter = 150;

        public static readonly ushort RtpOnlyPort = 21063;

        public static readonly int TwoHundredFirmwareType = 200;
        public static readonly int TwoHundredThirtyFirmwareType = 230;
    }
}

/*
 * Holds one named string constant that other code can refer to.
 */
namespace MultiInverterConfig.Core.Constants
{
    public static class RtpSpecialFunctions
    {
        public const string GetCountryName = "DORBETEC.COUNTRY.Get";
    }
}

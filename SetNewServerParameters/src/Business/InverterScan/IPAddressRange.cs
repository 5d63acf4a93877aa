/*
 * Holds the first and last dotted addresses of a scan range, as text.
 */
namespace Business.InverterScan
{
    public class IPAddressRange
    {
        public string Start { get; set; }

        public string End { get; set; }
    }
}

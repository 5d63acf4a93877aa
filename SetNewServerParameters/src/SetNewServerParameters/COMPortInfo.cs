/*
 * Pairs a serial port name with the text shown for it.
 */
namespace SetNewServerParameters
{
    public class COMPortInfo
    {
        public string Port { get; set; }

        public string Description { get; set; }
    }
}

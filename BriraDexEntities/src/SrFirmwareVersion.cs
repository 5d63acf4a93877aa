/*
 * Turns a dotted SR version string into an SrFirmwareVersion: the first two numbers become the SR
 * type fields and the last two the inherited major and minor version, which alone drive the
 * inherited comparison and self-test checks.
 */
using System;

namespace BriraDex.Entities
{
    public class SrFirmwareVersion : FirmwareVersion
    {
        public int SrTypeMajor { get; protected set; }
        public int SrTypeMinor { get; protected set; }

        /// <summary>
        /// Gets the firmware version for SR generator.
        /// </summary>
        public static SrFirmwareVersion GetFirmwareVersionFromSrString(string srVersion)
        {
            string[] pieces = srVersion.Split('.');
            // Any part count other than four is rejected, so "1.2.3" and "1.2.3.4.5" both throw.
            if (pieces.Length != 4)
            {
                throw new FormatException();
            }

            return new SrFirmwareVersion()
            {
                SrTypeMajor = Int32.Parse(pieces[0]),
                SrTypeMinor = Int32.Parse(pieces[1]),
                MajorVersion = Int32.Parse(pieces[2]),
                MinorVersion = Int32.Parse(pieces[3]),
            };
        }
    }
}

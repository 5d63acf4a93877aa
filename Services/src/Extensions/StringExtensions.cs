using System;
using System.Collections.Generic;
using System.Security;

namespace Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Formats like string.Format, but gives the format itself where it does not fit the arguments.
        /// </summary>
        public static string SafeFormat(this string format, object[] args)
        {
            try
            {
                return string.Format(format, args);
            }
            catch (FormatException)
            {
                return format;
            }
        }

        public static SecureString ToSecureString(this string value)
        {
            var secureString = new SecureString();
            foreach (char c in value)
            {
                secureString.AppendChar(c);
            }

            secureString.MakeReadOnly();
            return secureString;
        }

        /// <summary>
        /// Splits into consecutive parts of the given length; the last one is shorter where the length does not divide.
        /// </summary>
        public static IEnumerable<string> SplitInParts(this string value, int partLength)
        {
            for (int i = 0; i < value.Length; i += partLength)
            {
                yield return value.Substring(i, Math.Min(partLength, value.Length - i));
            }
        }
    }
}

/*
 * Stand-in for the maker's device communication library (see Connection.cs): the RTP and USS
 * protocol calls and their errors.
 */
using System;
using System.Globalization;
using ComDLL.Connection;

namespace ComDLL.Protocols.Rtp
{
    public class RtpProtocol
    {
        private readonly ProtocolManager manager;

        internal RtpProtocol(ProtocolManager manager)
        {
            this.manager = manager;
        }

        /// <summary>Calls a special function of the device by name and gives its result.</summary>
        public T CallSpecialFunction<T>(string name)
        {
            string result = this.manager.Request("F " + name, this.manager.Timeout);
            return (T)Convert.ChangeType(result, typeof(T), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The device answered a request with an error.</summary>
    public class RtpException : Exception
    {
        public RtpException(string message) : base(message)
        {
        }
    }
}

namespace ComDLL.Protocols.Uss
{
    public class UssProtocol
    {
        private const int NoTaskTimeout = 1000;
        private readonly ProtocolManager manager;

        internal UssProtocol(ProtocolManager manager)
        {
            this.manager = manager;
        }

        /// <summary>Sends a telegram with no task; true where the addressed device answers in time.</summary>
        public bool SendNoTask()
        {
            try
            {
                this.manager.Request("N", NoTaskTimeout);
                return true;
            }
            catch (UssNoReplyException)
            {
                return false;
            }
        }
    }

    /// <summary>The device did not reply in time.</summary>
    public class UssNoReplyException : Exception
    {
        public UssNoReplyException(string message) : base(message)
        {
        }
    }
}

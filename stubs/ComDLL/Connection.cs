/*
 * Stand-in for the maker's device communication library, which no registry serves: a small working
 * replacement written from its callers, not the maker's code. A ComConnection is one line to
 * devices, over TCP where the port name is host:port (an Ethernet device, or a serial line carried
 * by a serial device server), else over System.IO.Ports.SerialPort. All USS addresses on one port
 * share its line, one request at a time. Its own wire format, one line a request and one a reply:
 *   request "<sequence> <ussAddress> <command> [arguments]"
 *   reply   "<sequence> OK [value]" or "<sequence> ERR <message>"; no reply from an absent address.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using ComDLL.Protocols.Rtp;
using ComDLL.Protocols.Uss;

namespace ComDLL.Connection
{
    public class ComConnection
    {
        private readonly object requestLock = new object();
        private readonly HashSet<ProtocolManager> users = new HashSet<ProtocolManager>();
        private readonly string portName;
        private readonly int baudRate;
        private readonly Parity parity;
        private IDisposable port;
        private TextWriter writer;
        private BlockingCollection<string> replies;
        private int sequence;
        private DateTime nextRequest = DateTime.MinValue;

        internal ComConnection(string portName, int baudRate, Parity parity)
        {
            this.portName = portName;
            this.baudRate = baudRate;
            this.parity = parity;
        }

        /// <summary>Milliseconds waited between a reply and the next request.</summary>
        public int CommunicationDelay { get; set; }

        public void Connect()
        {
            lock (this.requestLock)
            {
                if (this.replies != null && !this.replies.IsAddingCompleted)
                {
                    return;
                }

                this.Close();
                Stream stream;
                int colon = this.portName.LastIndexOf(':');
                if (colon > 0 && int.TryParse(this.portName.Substring(colon + 1), out int tcpPort))
                {
                    var client = new TcpClient();
                    this.port = client;
                    client.Connect(this.portName.Substring(0, colon), tcpPort);
                    stream = client.GetStream();
                }
                else
                {
                    var serialPort = new SerialPort(this.portName, this.baudRate, this.parity);
                    this.port = serialPort;
                    serialPort.Open();
                    stream = serialPort.BaseStream;
                }

                this.writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" };
                var reader = new StreamReader(stream);
                var queue = this.replies = new BlockingCollection<string>();
                new Thread(() =>
                {
                    try
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            queue.Add(line);
                        }
                    }
                    catch (Exception)
                    {
                        // The line was closed.
                    }

                    queue.CompleteAdding();
                }) { IsBackground = true }.Start();
            }
        }

        internal void AddUser(ProtocolManager user)
        {
            lock (this.requestLock)
            {
                this.users.Add(user);
            }
        }

        /// <summary>Closes the line once the last protocol manager on it has disconnected.</summary>
        internal void RemoveUser(ProtocolManager user)
        {
            lock (this.requestLock)
            {
                if (this.users.Remove(user) && this.users.Count == 0)
                {
                    this.Close();
                }
            }
        }

        /// <summary>Sends one request and gives the value of its reply.</summary>
        internal string Request(byte ussAddress, string command, int timeout)
        {
            lock (this.requestLock)
            {
                this.Connect();
                TimeSpan wait = this.nextRequest - DateTime.Now;
                if (wait > TimeSpan.Zero)
                {
                    Thread.Sleep(wait);
                }

                string prefix = ++this.sequence + " ";
                this.writer.WriteLine(prefix + ussAddress + " " + command);
                DateTime deadline = DateTime.Now.AddMilliseconds(timeout);
                string reply;
                do
                {
                    int left = (int)Math.Max(0, (deadline - DateTime.Now).TotalMilliseconds);
                    if (!this.replies.TryTake(out reply, left))
                    {
                        throw new UssNoReplyException(string.Format(CultureInfo.InvariantCulture, "No reply from USS address {0} on {1} within {2} ms", ussAddress, this.portName, timeout));
                    }
                }
                while (!reply.StartsWith(prefix, StringComparison.Ordinal));

                this.nextRequest = DateTime.Now.AddMilliseconds(this.CommunicationDelay);
                string[] parts = reply.Split(new[] { ' ' }, 3);
                if (parts[1] != "OK")
                {
                    throw new RtpException(parts.Length > 2 ? parts[2] : reply);
                }

                return parts.Length > 2 ? parts[2] : string.Empty;
            }
        }

        private void Close()
        {
            if (this.port != null)
            {
                this.port.Dispose();
            }

            this.port = null;
            this.replies = null;
        }
    }

    public interface IProtocolManager
    {
        UssProtocol UssProtocol { get; }

        ComConnection GetConnection();

        void Disconnect();
    }

    /// <summary>Talks to the device at one USS address of a line.</summary>
    public class ProtocolManager : IProtocolManager
    {
        private readonly ComConnection connection;
        private readonly byte ussAddress;

        internal ProtocolManager(ComConnection connection, byte ussAddress)
        {
            this.connection = connection;
            this.ussAddress = ussAddress;
            this.RtpProtocol = new RtpProtocol(this);
            this.UssProtocol = new UssProtocol(this);
            connection.AddUser(this);
        }

        /// <summary>Set by a device while it is connected through this manager.</summary>
        public EventHandler ConnectDetectedHandler { get; set; }

        /// <summary>Milliseconds a request waits for its reply.</summary>
        public int Timeout { get; set; } = 5000;

        public RtpProtocol RtpProtocol { get; private set; }

        public UssProtocol UssProtocol { get; private set; }

        public ComConnection GetConnection()
        {
            return this.connection;
        }

        internal void Connect()
        {
            this.connection.AddUser(this);
            this.connection.Connect();
        }

        public void Disconnect()
        {
            this.connection.RemoveUser(this);
        }

        internal string Request(string command, int timeout)
        {
            return this.connection.Request(this.ussAddress, command, timeout);
        }
    }

    public class ConnectionManager
    {
        private readonly Dictionary<string, ComConnection> connections = new Dictionary<string, ComConnection>();

        public static ConnectionManager Instance { get; } = new ConnectionManager();

        /// <summary>
        /// Gives a protocol manager for one USS address on a port; addresses on one port share its
        /// line. Callers pass false for the flag; the replacement has no use for it.
        /// </summary>
        public IProtocolManager GetProtocolManager(byte ussAddress, string comPort, int baudRate, bool ownConnection, Parity parity)
        {
            ComConnection connection;
            lock (this.connections)
            {
                if (!this.connections.TryGetValue(comPort, out connection))
                {
                    connection = this.connections[comPort] = new ComConnection(comPort, baudRate, parity);
                }
            }

            return new ProtocolManager(connection, ussAddress);
        }
    }
}

/*
 * Plain stand-in for the inverter (the device), not the device itself: it answers the wire format
 * of the communication library's replacement (stubs/ComDLL) on a loopback address, from the
 * parameter table in parameters.txt beside it. Each USS address it serves is a device of its own,
 * with its own copy of the table and its own serial number; other addresses get no reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace InverterStandIn
{
    public class Inverter
    {
        private const string SerialNumber = "43 0";
        private const string Password = "470";
        private const string PasswordLevel = "2004 0";

        private readonly Dictionary<byte, Dictionary<string, string[]>> devices = new Dictionary<byte, Dictionary<string, string[]>>();
        private readonly Dictionary<string, string> functions = new Dictionary<string, string>();
        private readonly Dictionary<string, string> passwordLevels = new Dictionary<string, string>();
        private TcpListener listener;

        /// <summary>Serves the given USS addresses; serialOffset is added to each serial number, as is the address.</summary>
        public Inverter(IEnumerable<byte> ussAddresses, int serialOffset)
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "parameters.txt"));
            foreach (string[] fields in lines.Where(l => l.Length > 0 && l[0] != '#').Select(l => l.Split(new[] { ' ' }, 3)))
            {
                if (fields[0] == "function")
                {
                    this.functions[fields[1]] = fields[2];
                }
                else if (fields[0] == "password")
                {
                    this.passwordLevels[fields[1]] = fields[2];
                }
            }

            foreach (byte address in ussAddresses)
            {
                var table = lines.Where(l => l.Length > 0 && char.IsDigit(l[0])).Select(l => l.Split(new[] { ' ' }, 6))
                    .ToDictionary(f => f[0] + " " + f[1], f => f.Skip(2).ToArray());
                table[SerialNumber][3] = (long.Parse(table[SerialNumber][3]) + serialOffset + address).ToString();
                this.devices[address] = table;
            }
        }

        /// <summary>Where each request and its reply are printed.</summary>
        public TextWriter Output { get; set; } = Console.Out;

        /// <summary>Listens on a loopback address; port 0 takes a free one. Gives the port.</summary>
        public int Start(IPAddress address, int port)
        {
            if (!IPAddress.IsLoopback(address))
            {
                throw new ArgumentException("The stand-in listens on loopback addresses only");
            }

            this.listener = new TcpListener(address, port);
            this.listener.Start();
            new Thread(this.Accept) { IsBackground = true }.Start();
            return ((IPEndPoint)this.listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            this.listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = this.listener.AcceptTcpClient();
                    new Thread(() => this.Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // Stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                var reader = new StreamReader(client.GetStream());
                var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" };
                string request;
                while ((request = reader.ReadLine()) != null)
                {
                    string reply = this.Answer(request);
                    lock (this.Output)
                    {
                        this.Output.WriteLine("{0} -> {1}", request, reply ?? "(no reply)");
                    }

                    if (reply != null)
                    {
                        writer.WriteLine(reply);
                    }
                }
            }
        }

        /// <summary>Answers "sequence address command arguments"; null for an address it does not serve.</summary>
        private string Answer(string request)
        {
            string[] fields = request.Split(new[] { ' ' }, 4);
            Dictionary<string, string[]> table;
            if (fields.Length < 3 || !byte.TryParse(fields[1], out byte address) || !this.devices.TryGetValue(address, out table))
            {
                return null;
            }

            string ok = fields[0] + " OK";
            string[] args = fields.Length > 3 ? fields[3].Split(new[] { ' ' }, 3) : new string[0];
            lock (table)
            {
                string[] entry;
                switch (fields[2])
                {
                    case "N":
                        return ok;
                    case "R":
                        return table.TryGetValue(args[0] + " " + args[1], out entry) ? ok + " " + string.Join(" ", entry) : fields[0] + " ERR no such parameter";
                    case "W":
                        if (!table.TryGetValue(args[0] + " " + args[1], out entry))
                        {
                            return fields[0] + " ERR no such parameter";
                        }

                        entry[3] = args[2];
                        if (args[0] == Password)
                        {
                            table[PasswordLevel][3] = this.passwordLevels.TryGetValue(args[2], out string level) ? level : "0";
                        }

                        return ok;
                    case "F":
                        return this.functions.TryGetValue(fields[3], out string result) ? ok + " " + result : fields[0] + " ERR no such function";
                    default:
                        return fields[0] + " ERR no such command";
                }
            }
        }
    }
}

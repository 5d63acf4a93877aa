/*
 * Plain stand-in for the inverter (see Inverter.cs), as a console program:
 *   mono InverterStandIn.exe <address>:<port> ... [ussAddress ...]
 * Each address:port is an inverter of its own on a loopback address; it serves the USS addresses
 * given (address 0, the one an Ethernet connection uses, where none is given).
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;

namespace InverterStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            byte[] ussAddresses = args.Where(a => !a.Contains(':')).Select(byte.Parse).DefaultIfEmpty((byte)0).ToArray();
            string[] endpoints = args.Where(a => a.Contains(':')).ToArray();
            for (int i = 0; i < endpoints.Length; i++)
            {
                int colon = endpoints[i].LastIndexOf(':');
                new Inverter(ussAddresses, 100 * i).Start(IPAddress.Parse(endpoints[i].Substring(0, colon)), int.Parse(endpoints[i].Substring(colon + 1)));
                Console.WriteLine("Stand-in inverter listening on {0}, USS addresses {1}", endpoints[i], string.Join(", ", ussAddresses));
            }

            Thread.Sleep(Timeout.Infinite);
        }
    }
}

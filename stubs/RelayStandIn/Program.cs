// RelayStandIn: a stand-in relay for the program's tests and manual tries.
// It is not a device implementation. This file parses the command line and runs
// the stand-in until Enter is pressed or the process is killed.

using System;
using System.Globalization;
using System.Threading;

namespace RelayStandIn
{
    /// <summary>
    /// Reads option/value pairs; a missing value, unknown option, bad number or port outside
    /// 0..65535 prints the usage and exits with 2. Otherwise it starts the relay, prints its bound
    /// port and, with --pty yes, what StartPty returns, then waits for Enter, or forever when input
    /// is closed; a later error exits with 1.
    /// </summary>
    internal static class Program
    {
        private const string Usage = "usage: RelayStandIn --port P [--db FILE] [--id N] [--version NN.NN.NN] "
            + "[--address N] [--comm-code N] [--password3 N] [--protocol MODBUS|BECO] [--pty yes]";

        private static int Main(string[] args)
        {
            int port = -1;
            string database = null;
            int? id = null;
            string version = "01.00.00";
            int? address = null;
            int commCode = 0;
            int? password3 = null;
            bool beco = false;
            bool pty = false;
            try
            {
                for (int i = 0; i < args.Length; i += 2)
                {
                    if (i + 1 >= args.Length)
                    {
                        throw new ArgumentException("missing value for " + args[i]);
                    }
                    string value = args[i + 1];
                    switch (args[i])
                    {
                        case "--port": port = ParseInt(value); break;
                        case "--db": database = value; break;
                        case "--id": id = ParseInt(value); break;
                        case "--version": version = value; break;
                        case "--address": address = ParseInt(value); break;
                        case "--comm-code": commCode = ParseInt(value); break;
                        case "--password3": password3 = ParseInt(value); break;
                        case "--protocol": beco = value == "BECO"; break;
                        case "--pty": pty = value == "yes"; break;
                        default: throw new ArgumentException("unknown option " + args[i]);
                    }
                }
                if (port < 0 || port > 65535)
                {
                    throw new ArgumentException("--port 0..65535 is required");
                }
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is OverflowException)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }

            try
            {
                using (CRelayStandIn relay = new CRelayStandIn(port, database, id, version, address, commCode, password3))
                {
                    relay.Beco = beco;
                    relay.Start();
                    Console.WriteLine("RelayStandIn listening on 127.0.0.1:" + relay.Port);
                    if (pty)
                    {
                        Console.WriteLine("RelayStandIn serial port: " + relay.StartPty());
                    }
                    if (Console.ReadLine() == null)
                    {
                        // No console input (e.g. started in the background): run until killed.
                        Thread.Sleep(Timeout.Infinite);
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("RelayStandIn: " + e.Message);
                return 1;
            }
        }

        private static int ParseInt(string text)
        {
            return int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }
    }
}

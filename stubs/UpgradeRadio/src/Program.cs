// Stand-in for a radio (a device): starts one radio for the upgrade tools, reached as
// tcp://127.0.0.1:PORT. See RadioServer.cs.
using System;
using System.IO;
using System.Threading;

namespace Stubs.UpgradeRadio
{
    public static class Program
    {
        /// <summary>
        /// UpgradeRadio.exe --port PORT [--holds FILE.json]. Port 0 takes a free port. Without
        /// --holds, radio.json next to the program is read. Runs until killed.
        /// </summary>
        public static int Main(string[] args)
        {
            int? port = null;
            var holdsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "radio.json");
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port":
                        port = int.Parse(args[i + 1]);
                        break;
                    case "--holds":
                        holdsPath = args[i + 1];
                        break;
                    default:
                        port = null;
                        i = args.Length;
                        break;
                }
            }

            if (port == null || args.Length % 2 != 0)
            {
                Console.Error.WriteLine("Usage: UpgradeRadio.exe --port PORT [--holds FILE.json]");
                return 1;
            }

            var server = new RadioServer(new Radio(Holdings.Load(holdsPath)), port.Value);
            Console.WriteLine("Radio listening on " + server.Address);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}

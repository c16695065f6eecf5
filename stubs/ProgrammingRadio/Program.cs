// Stand-in for a radio on the programming link (a device, so it gets a stand-in): it listens on a
// loopback TCP port, which the programmer opens as tcp://127.0.0.1:PORT in place of a serial port,
// and answers as one radio would (see Radio.cs).
//
//   ProgrammingRadio.exe --port 0 [--image config-file] [--serial N] [--name text]
//       [--hardware-id id] [--software-id id] [--db-version N] [--cal-version N]
//       [--schema-name name] [--schema-hash hex] [--no-binary] [--protected] [--ignore command]
//       [--log file]
//
// --port 0 picks a free port; the port is printed as "LISTENING <port>". The radio starts with
// its factory partitions: the partition info, the versions and the calibration partition.
// --image loads over them the partitions of a configuration file the programmer saved.
// --no-binary leaves out the binary packet capability, --protected asks a read/write protection
// challenge before reads and writes, and --ignore leaves commands starting with the text
// unanswered. --log appends every text command it receives to the file, one a line.
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;

namespace ProgrammingRadio
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var options = new RadioOptions();
            var port = 0;
            for (var i = 0; i < args.Length; i++)
            {
                var value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--port": port = int.Parse(value, CultureInfo.InvariantCulture); i++; break;
                    case "--image": options.ImagePath = value; i++; break;
                    case "--serial": options.SerialNumber = int.Parse(value, CultureInfo.InvariantCulture); i++; break;
                    case "--name": options.Name = value; i++; break;
                    case "--hardware-id": options.HardwareId = value; i++; break;
                    case "--software-id": options.SoftwareId = value; i++; break;
                    case "--db-version": options.DatabaseVersion = int.Parse(value, CultureInfo.InvariantCulture); i++; break;
                    case "--cal-version": options.CalibrationVersion = int.Parse(value, CultureInfo.InvariantCulture); i++; break;
                    case "--schema-name": options.SchemaName = value; i++; break;
                    case "--schema-hash": options.SchemaHash = value; i++; break;
                    case "--no-binary": options.Binary = false; break;
                    case "--protected": options.Protected = true; break;
                    case "--ignore": options.Ignored.Add(value); i++; break;
                    case "--log": options.LogPath = value; i++; break;
                    default:
                        Console.Error.WriteLine("Unknown option " + args[i]);
                        return 2;
                }
            }
            var radio = new Radio(options);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("LISTENING " + ((IPEndPoint)listener.LocalEndpoint).Port.ToString(CultureInfo.InvariantCulture));
            Console.Out.Flush();
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                {
                    client.NoDelay = true;
                    try
                    {
                        radio.Serve(client.GetStream());
                    }
                    catch (System.IO.IOException)
                    {
                        // The host dropped the link; the radio waits for the next one.
                    }
                }
            }
        }
    }
}

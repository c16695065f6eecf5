using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CommandLineInterface;

namespace Tests
{
    /// <summary>
    /// Runs one command line through the program's Interface, with the data folder the program
    /// ships (beside the test assembly), and keeps what it printed.
    /// </summary>
    internal sealed class CliRun
    {
        private CliRun(int exitCode, string output, string error)
        {
            ExitCode = exitCode;
            Output = output;
            Error = error;
        }

        public int ExitCode { get; private set; }

        public string Output { get; private set; }

        public string Error { get; private set; }

        public static CliRun Of(params string[] args)
        {
            var oldOut = Console.Out;
            var oldError = Console.Error;
            var output = new StringWriter();
            var error = new StringWriter();
            Console.SetOut(output);
            Console.SetError(error);
            try
            {
                using (var cli = new Interface(args))
                {
                    var exitCode = cli.Execute();
                    return new CliRun(exitCode, output.ToString(), error.ToString());
                }
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldError);
            }
        }

        public override string ToString()
        {
            return "exit " + ExitCode + Environment.NewLine + Output + Environment.NewLine + Error;
        }
    }

    /// <summary>
    /// The stand-in radio (stubs/ProgrammingRadio) on a free loopback port, for the options that
    /// talk to a radio.
    /// </summary>
    internal sealed class CliRadio : IDisposable
    {
        private readonly Process _process;

        public CliRadio(params string[] options)
        {
            var exe = FindUp(Path.Combine("stubs", "ProgrammingRadio", "bin", "Debug", "ProgrammingRadio.exe"));
            var onWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            var arguments = "--port 0 " + string.Join(" ", options.Select(o => "\"" + o + "\""));
            _process = Process.Start(new ProcessStartInfo
            {
                FileName = onWindows ? exe : "mono",
                Arguments = onWindows ? arguments : "\"" + exe + "\" " + arguments,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true,
            });
            var line = _process.StandardOutput.ReadLine() ?? string.Empty;
            if (!line.StartsWith("LISTENING ", StringComparison.Ordinal))
            {
                Dispose();
                throw new InvalidOperationException("The stand-in radio did not start: " + line);
            }
            Address = "tcp://127.0.0.1:" + line.Substring("LISTENING ".Length);
        }

        public string Address { get; private set; }

        private static string FindUp(string relative)
        {
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (folder != null)
            {
                var candidate = Path.Combine(folder.FullName, relative);
                if (File.Exists(candidate))
                {
                    return candidate;
                }
                folder = folder.Parent;
            }
            folder = new DirectoryInfo(Directory.GetCurrentDirectory());
            while (folder != null)
            {
                var candidate = Path.Combine(folder.FullName, relative);
                if (File.Exists(candidate))
                {
                    return candidate;
                }
                folder = folder.Parent;
            }
            throw new FileNotFoundException(relative);
        }

        public void Dispose()
        {
            try
            {
                if (!_process.HasExited)
                {
                    _process.Kill();
                }
                _process.WaitForExit(5000);
            }
            catch (InvalidOperationException)
            {
            }
            _process.Dispose();
        }
    }
}

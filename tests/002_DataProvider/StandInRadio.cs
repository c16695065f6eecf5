using System;
using System.Diagnostics;
using System.IO;
using Types;

namespace Tests
{
    /// <summary>
    /// Starts the stand-in radio (stubs/ProgrammingRadio) on a free loopback port and stops it
    /// again.
    /// </summary>
    internal sealed class StandInRadio : IDisposable
    {
        private readonly Process _process;

        public StandInRadio(params string[] options)
        {
            var exe = ProviderFiles.Find("ProgrammingRadio.exe", Path.Combine("stubs", "ProgrammingRadio", "bin", "Debug"));
            var onWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            var arguments = "--port 0 " + string.Join(" ", Array.ConvertAll(options, o => "\"" + o + "\""));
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

    /// <summary>
    /// The version of a tier the tests load, pointing at a data file.
    /// </summary>
    internal class TestVersion : IVersionInfo
    {
        public TestVersion(string schemaFile, string version = "0001")
        {
            SchemaFile = schemaFile;
            Version = version;
        }

        public string ParentVersion => string.Empty;
        public string Version { get; }
        public IProvider Provider { get; set; }
        public bool ProviderLoaded { get; set; }
        public string SchemaFile { get; }
        public IVersionInfo Clone() => (IVersionInfo)MemberwiseClone();
        public void Dispose() { }
    }

    internal static class ProviderFiles
    {
        /// <summary>
        /// A file copied next to the tests, or else where the repository keeps it.
        /// </summary>
        public static string Find(string name, string repositoryFolder)
        {
            var local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            if (File.Exists(local))
            {
                return local;
            }
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                var candidate = Path.Combine(dir.FullName, repositoryFolder, name);
                if (File.Exists(candidate))
                {
                    return candidate;
                }
            }
            throw new FileNotFoundException(name);
        }

        public static string DataFile(string name)
        {
            return Find(Path.Combine("data", name), "002_DataProvider");
        }

        /// <summary>
        /// A programming database with the shipped schema and its defaults.
        /// </summary>
        public static DataProvider.Provider LoadProgramming(TestMessenger messenger)
        {
            var provider = new DataProvider.Provider(true, messenger) { TierType = TierType.TM8200, Version = "0001" };
            var version = new TestVersion(DataFile("Prog.dat"));
            if (!provider.ReadSchema(version, "en-US") || !provider.ReadFile(version, string.Empty, "en-US", string.Empty))
            {
                throw new InvalidOperationException(string.Join(Environment.NewLine, messenger.Notifications));
            }
            provider.Commit();
            return provider;
        }
    }
}

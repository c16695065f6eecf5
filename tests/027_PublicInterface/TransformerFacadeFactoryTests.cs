using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Xunit;

namespace Tests
{
    public class TransformerFacadeFactoryTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "factory_" + Guid.NewGuid().ToString("N"));

        public TransformerFacadeFactoryTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Another program, in a folder of its own without the engine's data, makes a facade from
        /// the install path (the test's folder, which holds the engine and its data) and loads a
        /// configuration file with it.
        /// </summary>
        [Fact]
        public void AFacadeMadeFromAnInstallPathLoadsAFile()
        {
            var install = AppDomain.CurrentDomain.BaseDirectory;
            var file = Path.Combine(_folder, "unit.cfg");
            var save = CliRun.Of("-SETTAG", "ResetOnError", "1", "1", "-S", file);
            Assert.True(save.ExitCode == 0, save.ToString());

            const string Source = @"class Host { static void Main(string[] a) {
                var facade = new Garteno.XpaPublicInterface.TransformerFacadeFactory().CreateFacade(a[0]);
                facade.LoadFile(a[1], string.Empty);
                System.Console.WriteLine(""Value:"" + facade.GetValue(""ResetOnError"", 1)); } }";
            var host = Path.Combine(_folder, "Host.exe");
            File.Copy(Path.Combine(install, "Garteno.XpaPublicInterface.dll"), Path.Combine(_folder, "Garteno.XpaPublicInterface.dll"));
            var parameters = new CompilerParameters(new[] { Path.Combine(_folder, "Garteno.XpaPublicInterface.dll") }, host) { GenerateExecutable = true };
            var compiled = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, Source);
            Assert.False(compiled.Errors.HasErrors, string.Join(Environment.NewLine, compiled.Output.Cast<string>()));

            var onWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            var arguments = "\"" + install + "\" \"" + file + "\"";
            var start = new ProcessStartInfo
            {
                FileName = onWindows ? host : "mono",
                Arguments = onWindows ? arguments : "\"" + host + "\" " + arguments,
                WorkingDirectory = _folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                CreateNoWindow = true,
            };
            // Mono finds the engine's own references through its search path; .NET finds them
            // beside the engine it loaded.
            start.EnvironmentVariables["MONO_PATH"] = install;
            using (var process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, output + error.Result);
                Assert.Contains("Value:1", output);
            }
        }
    }
}

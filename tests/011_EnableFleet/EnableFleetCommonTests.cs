using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using Garteno.EnableFleet.Common.Encryption;
using Garteno.EnableFleet.Common.Entities;
using Microsoft.CSharp;
using Xunit;

namespace Tests
{
    public class EnableFleetCommonTests
    {
        private const string Key = "AAECAwQFBgcICQoLDA0ODxAREhMUFRYXGBkaGxwdHh8="; // 32 bytes
        private const string Iv = "EBESExQVFhcYGRobHB0eHw=="; // 16 bytes

        [Fact]
        public void Aes_RoundTripsText()
        {
            var aes = new AesEncryption();
            var cipher = aes.Encrypt("sufi 1234, site North", Key, Iv);
            Assert.Equal(32, Convert.FromBase64String(cipher).Length);
            Assert.Equal("sufi 1234, site North", aes.Decrypt(cipher, Key, Iv));
        }

        [Fact]
        public void Aes_ErrorPaths()
        {
            var aes = new AesEncryption();
            Assert.Throws<ArgumentNullException>(() => aes.Encrypt("", Key, Iv));
            Assert.Throws<ArgumentNullException>(() => aes.Decrypt(new byte[0], new byte[16], new byte[16]));
            Assert.ThrowsAny<CryptographicException>(() => aes.Encrypt("x", Convert.ToBase64String(new byte[5]), Iv));
            // A wrong key never gives the plain text back.
            var cipher = aes.Encrypt("secret text", Key, Iv);
            var otherKey = Convert.ToBase64String(new byte[32]);
            string wrong = null;
            try { wrong = aes.Decrypt(cipher, otherKey, Iv); } catch (CryptographicException) { }
            Assert.NotEqual("secret text", wrong);
        }

        /// <summary>
        /// Arguments reads the real command line, so a small program that calls Init is built and
        /// started with switches.
        /// </summary>
        [Fact]
        public void Arguments_ParsesSwitchesOfTheCommandLine()
        {
            // "/S" is its own switch (case matters) and takes the next element, here none, as value.
            Assert.Equal("IsCommandline=True DoSync=True S= s=1 x=/S", RunArgumentsProgram("/s 1 /xyz /S"));
            Assert.Equal("IsCommandline=False DoSync=False", RunArgumentsProgram("plain"));
            // Only the first letter names a switch, so a repeated letter fails.
            Assert.StartsWith("System.ArgumentException", RunArgumentsProgram("/sync a /s b"));
        }

        private static readonly Lazy<string> ProbeExe = new Lazy<string>(() =>
        {
            var dir = Path.GetDirectoryName(typeof(Arguments).Assembly.Location);
            var exe = Path.Combine(dir, "ArgumentsProbe.exe");
            const string source = @"
using System; using System.Linq; using Garteno.EnableFleet.Common.Entities;
static class Probe { static void Main() {
  try {
    var a = Arguments.Instance; a.Init();
    Console.Write(""IsCommandline="" + a.IsCommandline + "" DoSync="" + a.DoSync +
      string.Concat(a.AllArguments.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => "" "" + p.Key + ""="" + p.Value)));
  } catch (Exception e) { Console.Write(e.GetType().FullName); }
} }";
            var options = new CompilerParameters(new[] { "System.dll", "System.Core.dll", typeof(Arguments).Assembly.Location }, exe) { GenerateExecutable = true };
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            Assert.False(result.Errors.HasErrors, string.Join("\n", result.Output.Cast<string>()));
            return exe;
        });

        private static string RunArgumentsProgram(string arguments)
        {
            var exe = ProbeExe.Value;
            var isMono = Type.GetType("Mono.Runtime") != null;
            var start = new ProcessStartInfo(isMono ? "mono" : exe, (isMono ? "\"" + exe + "\" " : "") + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(exe)
            };
            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}

using System;
using System.IO;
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
}

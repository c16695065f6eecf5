/*
 * Entry point: prints any unhandled exception to the console, runs an Interface built from the
 * arguments and returns its result as the process exit code.
 */
using System;

namespace CommandLineInterface
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the software.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            // Console output ends lines with CRLF whatever the platform default is.
            Console.Out.NewLine = "\r\n";

            int exitCode;

            // The using block disposes the interface before Main returns, even if Execute throws.
            using (Interface commandLineInterface = new Interface(args))
            {
                exitCode = commandLineInterface.Execute();
            }

            AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;

            return exitCode;
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Console.WriteLine("An unhandled exception occured");
            Console.WriteLine(e.ExceptionObject.ToString());
        }
    }
}

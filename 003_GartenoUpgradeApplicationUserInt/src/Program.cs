namespace Garteno.UpgradeApplication.UserInterface
{
    using System;
    using System.Configuration;

    using Garteno.UpgradeApplication.UserInterface.Facade;

    /// <summary>
    ///     The program.
    /// </summary>
    internal static class Program
    {
        #region Methods

        /// <summary>
        ///     Main entry point.
        /// </summary>
        /// <param name="args"> The args. </param>
        /// <returns> The exit code. </returns>
        [STAThread]
        private static int Main(string[] args)
        {
            // log4net is set up from the application config only when that file has a log4net
            // section. Otherwise no logging is configured.
            if (ConfigurationManager.GetSection("log4net") != null)
            {
                log4net.Config.XmlConfigurator.Configure();
            }

            var upgradeApplication = new UpgradeApplicationFacade();
            var commandLineInterface = new CommandLineInterface(args, upgradeApplication);
            // The exit codes come from ExitCode, so calling scripts can tell the kinds of failure
            // apart.
            var exitCode = commandLineInterface.Execute();

            return exitCode;
        }

        #endregion
    }
}

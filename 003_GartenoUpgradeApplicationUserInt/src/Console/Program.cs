/*
 * Entry point: configures log4net when the application config has a log4net section, runs one
 * CommandLineInterface over a new facade, and returns its exit code, disposing the facade
 * afterwards.
 */
namespace Garteno.UpgradeApplication.UserInterface.Console
{
    using System;
    using System.Configuration;
    using Garteno.UpgradeApplication.UserInterface.Facade;

    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (ConfigurationManager.GetSection("log4net") != null)
            {
                log4net.Config.XmlConfigurator.Configure();
            }

            // Disposing the facade closes the radio link when the run is over.
            using (var program = new UpgradeApplicationFacade())
            {
                var commandLineInterface = new CommandLineInterface(args, program);

                return commandLineInterface.Execute();
            }
        }
    }
}

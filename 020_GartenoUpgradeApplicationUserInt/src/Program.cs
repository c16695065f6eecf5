/*
 * Entry point of the upgrade tool's user interface. It reads command-line switches, carries user
 * settings over from an earlier install, takes the locale and COM port from the switches or from
 * the settings, and then runs the main form around a new facade. Exception handlers are registered
 * before the form runs. They append each unhandled exception to an error log, show it to the user
 * and then exit the application.
 */
using log4net.Config;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Garteno.UpgradeApplication.UserInterface.Facade;
using Garteno.UpgradeApplication.UserInterface.Facade.Properties;
using Garteno.Utilities.Full;
using Settings = Garteno.UpgradeApplication.UserInterface.Properties.Settings;

namespace Garteno.UpgradeApplication.UserInterface
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string localeParam = string.Empty;
            string comPortParam = string.Empty;
            bool showUsage = false;

            // Checks that argument i has a value after it and that the value does not itself begin
            // with "-". If not, it turns on showUsage, which also ends the parsing loop.
            Func<int, bool> isValid = (i) => 
            {
                if (args.Length > (i + 1))
                {
                    if (!args[i + 1].StartsWith("-"))
                    {
                        return true;
                    }
                }
                showUsage = true;
                return false;
            };

            // Switch names are matched case-insensitively and unknown ones are ignored. Values are
            // not skipped, but they never begin with "-" and so fall through. For example, "-c
            // COM3" sets comPortParam to "COM3", while a bare "-c" shows the usage text.
            for (int i = 0; (i < args.Length) && (!showUsage); i++)
            {
                if (args[i].StartsWith("-"))
                {
                    switch (args[i].Substring(1).ToUpper())
                    {
                        // Inside the switch, continue moves on to the for loop, and the loop
                        // condition then stops it because showUsage is now set.
                        case "LOCALE": if (!isValid(i)) continue;
                            localeParam = args[i + 1];
                            break;
                        case "C": if (!isValid(i)) continue;
                            comPortParam = args[i + 1];
                            break;
                        case "?":
                        case "H":
                        case "HELP":
                            showUsage = true;
                            break;
                        default:
                            break;
                    }
                }
            }

            if (showUsage)
            {
                ShowUsage();
                return;
            }

            // If an upgrade is required upgrade settings from previous location.
            if (Settings.Default.UpgradeRequired)
            {
                // Upgrade() pulls values from the previous version's settings. If the flag is
                // still set afterwards, SettingsUpgrader tries again with the given names. The
                // flag is then cleared either way.
                Settings.Default.Upgrade();
                if (Settings.Default.UpgradeRequired)
                {
                    SettingsUpgrader.Upgrade(Settings.Default, "Garteno_Electronics_Ltd", "Garteno.UA.UI.exe");
                }
                Settings.Default.UpgradeRequired = false;
            }

            // A locale given on the command line takes precedence over the stored IsoLanguage.
            if (string.IsNullOrEmpty(localeParam))
            {
                // Try to use locale from settings.
                localeParam = Settings.Default.IsoLanguage;
            }

            // The COM port is stored only when it matches the CommPort pattern, so an unrecognised
            // value leaves the saved port as it was.
            if (!string.IsNullOrEmpty(comPortParam) && PortComparer.CommPort.IsMatch(comPortParam))
            {
                Settings.Default.ComPort = comPortParam;
            }

            // Setup log4net configuration.
            XmlConfigurator.Configure();

            // Instantiate the main facade and give it to the form as a dependancy.
            var facade = new UpgradeApplicationFacade();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Application.ThreadException covers exceptions on the UI thread. The AppDomain
            // handler catches those from other threads. Both are attached before the form is
            // built.
            Application.ThreadException += new ThreadExceptionEventHandler(ApplicationThreadExceptionHandler);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomainUnhandledExceptionHandler);
            Application.Run(new MainForm(facade, localeParam));
        }

        private static void ShowUsage()
        {
            string applicationName = Assembly.GetExecutingAssembly().GetName().Name;
            MessageBox.Show(Resources.UpgradeAppStartupOptions, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static void ApplicationThreadExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            UnhandledExceptionHandler(e.Exception);
        }

        private static void CurrentDomainUnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
        {
            UnhandledExceptionHandler((Exception)e.ExceptionObject);
        }

        /// <summary>
        /// Builds an entry with the timestamp, product name and version, and the full exception
        /// text, followed by a blank line. It appends the entry to error.log, so earlier entries
        /// are kept.
        /// </summary>
        private static void UnhandledExceptionHandler(Exception e)
        {
            // Log the exception and display it to the user
            string logFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Garteno Firmware Upgrade Tool");

            if (!Directory.Exists(logFilePath))
            {
                Directory.CreateDirectory(logFilePath);
            }

            logFilePath = Path.Combine(logFilePath, "error.log");

            try
            {
                StringBuilder logFileContents = new StringBuilder();

                logFileContents.AppendLine(DateTime.Now.ToString());
                logFileContents.AppendFormat("Application: {0} ({1})", Application.ProductName, GetApplicationVersion());
                logFileContents.AppendLine();
                logFileContents.AppendLine(e.ToString());
                logFileContents.AppendLine();
                File.AppendAllText(logFilePath, logFileContents.ToString());

                ShowUnhandledExceptionMessage(e, Resources.UnexpectedErrorLogWriteSuccessful, logFilePath);
            }
            catch (Exception)
            {
                // If the log cannot be written, the user still sees the error, using the alternate
                // message and an empty log path.
                ShowUnhandledExceptionMessage(e, Resources.UnexpectedErrorLogWriteFailed, string.Empty);
            }
            finally
            {
                // The application exits whether or not the log write succeeded.
                Application.Exit();
            }
        }

        private static void ShowUnhandledExceptionMessage(Exception e, string messageFormat, string logFilePath)
        {
            // The format receives {0} the generic error text, {1} a newline, {2} the exception
            // message and {3} the log path.
            string message = string.Format(CultureInfo.CurrentUICulture, messageFormat, Resources.UnexpectedErrorOccurred, Environment.NewLine, e.Message, logFilePath);
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        internal static string GetApplicationVersion()
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            return version.ToString();
        }
    }
}

namespace Garteno.UpgradeApplication.UserInterface
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

    /// <summary>
    ///     The application options read from the command line.
    /// </summary>
    public class ProgramOptions
    {
        #region Public Properties

        /// <summary>
        ///     Gets a value indicating whether show usage.
        /// </summary>
        public bool ShowUsage { get; private set; }

        /// <summary>
        ///     Gets the comm port.
        /// </summary>
        public string CommPort { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether safe mode.
        /// </summary>
        public bool SafeMode { get; private set; }

        /// <summary>
        /// Gets a value indicating whether talking to an ADP on a DSP2010.
        /// </summary>
        public bool TryRapReset { get; private set; }

        /// <summary>
        ///     Gets the baud rate.
        /// </summary>
        public string BaudRate { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether leave in upgrade mode.
        /// </summary>
        public bool LeaveInUpgradeMode { get; private set; }

        /// <summary>
        ///     Gets the images.
        /// </summary>
        public IList<string> Images { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether report configuration.
        /// </summary>
        public bool ReportConfiguration { get; private set; }

        /// <summary>
        ///     Gets the file name of the report configuration.
        /// </summary>
        public string ReportConfigurationFile { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether unprotected mode.
        /// </summary>
        public bool UnprotectedMode { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether replace.
        /// </summary>
        public bool Replace { get; private set; }

        /// <summary>
        ///     Gets the erase image q code.
        /// </summary>
        public string EraseImageQCode { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether verbose.
        /// </summary>
        public bool Verbose { get; private set; }

        /// <summary>
        /// Gets a value indicating whether errors should be directed to standard output.
        /// </summary>
        public bool ErrorsToStandardOut { get; private set; }

        /// <summary>
        ///     Gets the log file.
        /// </summary>
        public string LogFile { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether pause on completion.
        /// </summary>
        public bool PauseOnCompletion { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether factory mode.
        /// </summary>
        public bool FactoryMode { get; private set; }

        /// <summary>
        ///     Gets the password.
        /// </summary>
        public string Password { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether load system configuration.
        /// </summary>
        public bool LoadSystemConfigurationTable { get; private set; }

        /// <summary>
        ///     Gets the desired hardware id.
        /// </summary>
        public string DesiredHardwareId { get; private set; }

        /// <summary>
        ///     Gets the desired network id.
        /// </summary>
        public int DesiredNetworkId { get; private set; }

        /// <summary>
        ///     Gets the desired priority.
        /// </summary>
        public int DesiredPriority { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether read write protection.
        /// </summary>
        public bool EnableReadWriteProtection { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether disable read write protection.
        /// </summary>
        public bool DisableReadWriteProtection { get; private set; }

        /// <summary>
        ///     Gets the read write group id.
        /// </summary>
        public string ReadWriteProtectionGroupId { get; private set; }

        /// <summary>
        ///     Gets the advanced.
        /// </summary>
        public string Advanced { get; private set; }

        /// <summary>
        ///     Gets an optional path provided with the -M present where an S Record for Upgrade App will be written.
        /// </summary>
        public string UpgradeAppSRecordPath { get; private set; }

        #endregion

        public const string DefaultLogFileName = "DLC.log";
        private const string DefaultBaudRate = "Auto";
        /// <summary>
        /// Baud rate used by -S when no explicit rate follows it.
        /// </summary>
        private const string DefaultSafeModeBaudRate = "19200";

        /// <summary>
        ///     Initializes a new instance of the <see cref="ProgramOptions" /> class.
        /// </summary>
        /// <param name="args"> The args. </param>
        public ProgramOptions(string[] args)
        {
            // Set defaults, then apply the command line options
            ShowUsage = false;
            CommPort = string.Empty;
            SafeMode = false;
            BaudRate = DefaultBaudRate;
            LeaveInUpgradeMode = false;
            Images = new List<string>();
            ReportConfiguration = false;
            ReportConfigurationFile = string.Empty;
            UnprotectedMode = false;
            Replace = false;
            EraseImageQCode = string.Empty;
            Verbose = false;
            ErrorsToStandardOut = false;
            LogFile = string.Empty;
            FactoryMode = false;
            EnableReadWriteProtection = false;
            ReadWriteProtectionGroupId = string.Empty;
            UpgradeAppSRecordPath = null;

            // Arguments that don't start with - or / are skipped here; they are read as values by
            // the switch before them. A switch can start with /, but HasAnotherParameter and the
            // -I image list only stop at a dash, so a / switch can be taken as a value.
            for (var i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("-") && !args[i].StartsWith("/"))
                {
                    continue;
                }

                // Switch names are matched without regard to case, after the single leading
                // character is removed.
                switch (args[i].Substring(1).ToUpper())
                {
                    case "ADVANCED":
                        {
                            if (HasAnotherParameter(args, i))
                            {
                                Advanced = args[i + 1];
                            }
                        }

                        break;
                    // -A and -E read the next argument without checking it, so either one as the
                    // last argument throws IndexOutOfRangeException out of the constructor.
                    case "A":
                        Password = args[i + 1];
                        break;
                    case "C":
                        {
                            if (HasAnotherParameter(args, i))
                            {
                                CommPort = args[i + 1];
                            }
                        }

                        break;
                    case "D":
                        DisableReadWriteProtection = true;
                        break;
                    case "E":
                        EraseImageQCode = args[i + 1];
                        break;
                    case "F":
                        FactoryMode = true;
                        break;
                    case "FR":
                        Replace = true;
                        break;
                    case "?":
                    case "H":
                    case "HELP":
                        ShowUsage = true;
                        break;
                    case "I":
                        // Collects every following argument up to the next one that starts with a
                        // dash.
                        foreach (var item in args.Skip(i + 1))
                        {
                            if (item.StartsWith("-"))
                            {
                                break;
                            }

                            Images.Add(item);
                        }

                        break;
                    case "L":
                        if (HasAnotherParameter(args, i))
                        {
                            LogFile = args[i + 1];
                        }

                        // A -L without a file name gives DLC.log in the current directory.
                        if (string.IsNullOrEmpty(LogFile))
                        {
                            LogFile = Path.Combine(Environment.CurrentDirectory, DefaultLogFileName);
                        }

                        break;
                    case "LS":
                        {
                            // -LS needs hardware ID, network ID and priority, with both numbers
                            // parsing as integers. If anything is missing or not a number, usage
                            // is shown and the table is not loaded. An optional fourth value is
                            // the read/write protection group ID.
                            if (!HasAnotherParameter(args, i) || !HasAnotherParameter(args, i + 1)
                                || !HasAnotherParameter(args, i + 2)
                                || !SetIntFromString(args[i + 2], v => DesiredNetworkId = v)
                                || !SetIntFromString(args[i + 3], v => DesiredPriority = v))
                            {
                                ShowUsage = true;
                                break;
                            }

                            LoadSystemConfigurationTable = true;
                            DesiredHardwareId = args[i + 1];

                            if (HasAnotherParameter(args, i + 3))
                            {
                                ReadWriteProtectionGroupId = args[i + 4];
                            }

                            break;
                        }

                    case "M":
                        {
                            if (HasAnotherParameter(args, i))
                            {
                                UpgradeAppSRecordPath = args[i + 1];
                                // A -M directory that does not exist throws during parsing, so
                                // Execute's catch handles it before any options are set.
                                if (!Directory.Exists(UpgradeAppSRecordPath))
                                {
                                    throw new DirectoryNotFoundException(
                                        string.Format(
                                            Resources.UpgradeAppDirNotFound,
                                            UpgradeAppSRecordPath));
                                }
                            }
                            else
                            {
                                ShowUsage = true;
                            }

                            break;
                        }

                    case "N":
                        LeaveInUpgradeMode = true;
                        break;
                    case "P":
                        PauseOnCompletion = true;
                        break;
                    case "R":
                        ReportConfiguration = true;
                        if (HasAnotherParameter(args, i))
                        {
                            ReportConfigurationFile = args[i + 1];
                        }
                        
                        break;
                    case "S":
                        {
                            SafeMode = true;
                            BaudRate = DefaultSafeModeBaudRate;
                            if (HasAnotherParameter(args, i))
                            {
                                BaudRate = args[i + 1];
                            }
                        }

                        break;
                    case "TRYRAP":
                        TryRapReset = true;
                        break;
                    case "U":
                        UnprotectedMode = true;
                        break;
                    case "V":
                        Verbose = true;
                        break;
                    case "ES":
                        ErrorsToStandardOut = true;
                        break;
                    case "W":
                        EnableReadWriteProtection = true;
                        if (HasAnotherParameter(args, i))
                        {
                            ReadWriteProtectionGroupId = args[i + 1];
                        }

                        break;
                }
            }
        }

        /// <summary>
        ///     Checks to see if there are more parameters in the command line.
        /// </summary>
        /// <param name="args"> The command line arguments. </param>
        /// <param name="i"> The current position in the command line arguments. </param>
        /// <returns> True if there are more parameters, false if not. </returns>
        private static bool HasAnotherParameter(string[] args, int i)
        {
            // A following argument counts as a value only if it does not start with a dash, so a
            // negative number can never be a value.
            return args.Length > i + 1 && !args[i + 1].StartsWith("-");
        }

        /// <summary>
        /// Calls the setter only when parsing succeeds, so a failed parse leaves the old value in
        /// place.
        /// </summary>
        private static bool SetIntFromString(string id, Action<int> setValue)
        {
            var tempValue = 0;
            if (int.TryParse(id, out tempValue))
            {
                setValue(tempValue);
                return true;
            }

            return false;
        }
    }
}

/*
 * Parses command-line arguments into read-only option properties in one constructor pass. Each
 * argument starting with - or / is a switch matched case-insensitively, and a switch's value is
 * normally the next argument when HasAnotherParameter allows it. Defaults are set first, so absent
 * switches keep them; a repeated value switch such as -C keeps its last value, while -I adds to
 * the list. The -M check can throw from the constructor, which CommandLineInterface.Execute
 * catches.
 */
namespace Garteno.UpgradeApplication.UserInterface.Console
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

    public class ProgramOptions
    {
        /// <summary>
        /// Used by -L without a file name, placed in the current directory.
        /// </summary>
        public const string DefaultLogFileName = "DLC.log";

        /// <summary>
        /// Normal baud setting, passed to the facade as text.
        /// </summary>
        private const string DefaultBaudRate = "Auto";

        /// <summary>
        /// Baud rate that -S uses when no value follows it.
        /// </summary>
        private const string DefaultSafeModeBaudRate = "19200";

        public ProgramOptions(string[] args)
        {
            // Password, Advanced, DesiredHardwareId and the -LS numbers are not set here and stay
            // null or zero until their switches appear.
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

            for (var i = 0; i < args.Length; i++)
            {
                // Other arguments are skipped here; they matter only as values read by a preceding
                // switch.
                if (args[i].StartsWith("-") || args[i].StartsWith("/"))
                {
                    // Substring(1) drops the prefix and ToUpper makes matching case-insensitive,
                    // so -fr and /FR both set Replace. Unknown switches are ignored.
                    switch (args[i].Substring(1).ToUpper())
                    {
                        case "ADVANCED":
                            if (HasAnotherParameter(args, i))
                            {
                                Advanced = args[i + 1];
                            }

                            break;

                        case "A":
                            Password = args[i + 1];
                            break;

                        case "C":
                            if (HasAnotherParameter(args, i))
                            {
                                CommPort = args[i + 1];
                            }

                            break;

                        case "D":
                            {
                                DisableReadWriteProtection = true;
                                break;
                            }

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
                            {
                                // Takes every following argument up to the next one starting with
                                // -, so -I a.s19 b.s19 -V gives two images.
                                foreach (var image in args.Skip(i + 1))
                                {
                                    if (image.StartsWith("-"))
                                    {
                                        break;
                                    }

                                    Images.Add(image);
                                }

                                break;
                            }

                        case "L":
                            {
                                // -L alone, or followed by another switch, falls back to DLC.log
                                // in the current directory.
                                if (HasAnotherParameter(args, i))
                                {
                                    LogFile = args[i + 1];
                                }

                                if (string.IsNullOrEmpty(LogFile))
                                {
                                    LogFile = Path.Combine(Environment.CurrentDirectory, DefaultLogFileName);
                                }

                                break;
                            }

                        case "LS":
                            {
                                // The three HasAnotherParameter checks prove that at least three
                                // values follow, and both numbers must parse as int; otherwise
                                // usage is shown and the table load stays off. Example: -LS HW1 5
                                // 2 G7 sets hardware HW1, network 5, priority 2 and group G7.
                                if (!HasAnotherParameter(args, i) ||
                                    !HasAnotherParameter(args, i + 1) ||
                                    !HasAnotherParameter(args, i + 2) ||
                                    !SetIntFromString(args[i + 2], v => DesiredNetworkId = v) ||
                                    !SetIntFromString(args[i + 3], v => DesiredPriority = v))
                                {
                                    ShowUsage = true;
                                    break;
                                }

                                LoadSystemConfigurationTable = true;

                                DesiredHardwareId = args[i + 1];

                                // A fourth value is an optional protection group id, stored in the
                                // same property that -W uses.
                                if (HasAnotherParameter(args, i + 3))
                                {
                                    ReadWriteProtectionGroupId = args[i + 4];
                                }

                                break;
                            }

                        case "M":
                            {
                                // -M must name an existing directory: a missing one throws from
                                // the constructor, and a missing value shows usage.
                                if (HasAnotherParameter(args, i))
                                {
                                    UpgradeAppSRecordPath = args[i + 1];
                                    if (!Directory.Exists(UpgradeAppSRecordPath))
                                    {
                                        throw new DirectoryNotFoundException(string.Format(Resources.UpgradeAppDirNotFound, UpgradeAppSRecordPath));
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
                            {
                                ReportConfiguration = true;

                                if (HasAnotherParameter(args, i))
                                {
                                    ReportConfigurationFile = args[i + 1];
                                }

                                break;
                            }

                        case "S":
                            {
                                SafeMode = true;
                                // -S alone selects 19200; -S 9600 uses the given value.
                                BaudRate = DefaultSafeModeBaudRate;

                                if (HasAnotherParameter(args, i))
                                {
                                    BaudRate = args[i + 1];
                                }

                                break;
                            }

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
                            // The group id is optional here; whichever of -W and -LS comes later
                            // and supplies an id decides it.
                            if (HasAnotherParameter(args, i))
                            {
                                ReadWriteProtectionGroupId = args[i + 1];
                            }

                            break;
                    }
                }
            }
        }

        public bool ShowUsage { get; private set; }

        public string CommPort { get; private set; }

        public bool SafeMode { get; private set; }

        public bool TryRapReset { get; private set; }

        public string BaudRate { get; private set; }

        public bool LeaveInUpgradeMode { get; private set; }

        public IList<string> Images { get; private set; }

        public bool ReportConfiguration { get; private set; }

        public string ReportConfigurationFile { get; private set; }

        public bool UnprotectedMode { get; private set; }

        public bool Replace { get; private set; }

        public string EraseImageQCode { get; private set; }

        public bool Verbose { get; private set; }

        public bool ErrorsToStandardOut { get; private set; }

        public string LogFile { get; private set; }

        public bool PauseOnCompletion { get; private set; }

        public bool FactoryMode { get; private set; }

        /// <summary>
        /// Null unless -A was given; CommandLineInterface treats null as no password.
        /// </summary>
        public string Password { get; private set; }

        public bool LoadSystemConfigurationTable { get; private set; }

        public string DesiredHardwareId { get; private set; }

        public int DesiredNetworkId { get; private set; }

        public int DesiredPriority { get; private set; }

        public bool EnableReadWriteProtection { get; private set; }

        public bool DisableReadWriteProtection { get; private set; }

        public string ReadWriteProtectionGroupId { get; private set; }

        /// <summary>
        /// Compared with "unprotected" to allow -U.
        /// </summary>
        public string Advanced { get; private set; }

        /// <summary>
        /// Null unless -M names an existing directory.
        /// </summary>
        public string UpgradeAppSRecordPath { get; private set; }

        /// <summary>
        /// True when a next argument exists and does not start with -. Only - is checked, so a
        /// value starting with / still counts. Example: for -C COM3 it is true; for -C -V or a
        /// trailing -C it is false.
        /// </summary>
        private static bool HasAnotherParameter(string[] args, int i)
        {
            return (args.Length > i + 1) && !args[i + 1].StartsWith("-");
        }

        /// <summary>
        /// Calls the setter only when the parse succeeds, so a bad value leaves the property
        /// unchanged and returns false.
        /// </summary>
        private static bool SetIntFromString(string id, Action<int> setValue)
        {
            int value = 0;
            if (int.TryParse(id, out value))
            {
                setValue(value);
                return true;
            }

            return false;
        }
    }
}

/*
 * Turns the command-line arguments into settings and an ordered queue of tasks for Interface to
 * run. The constructor sets defaults, then walks the arguments once from left to right. Options
 * match without regard to case, values come from the tokens after each option, and a later
 * occurrence overwrites a scalar setting. Each task option appends a new task, so the queue keeps
 * command-line order. -ARGFILE reads a text file, splits its lines with SplitWithQuotes and
 * processes them recursively at that point. Any invalid input throws a FormatException from
 * RaiseError, which aborts construction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CommandLineInterface.Tasks;

namespace CommandLineInterface
{
    public class ProgramOptions
    {
        /// <summary>
        /// Tasks in the order their options appear, including those read from argument files;
        /// exposed read-only through TaskQueue.
        /// </summary>
        private IList<ITask> _taskQueue;
        /// <summary>
        /// Argument files seen in the current -ARGFILE chain, used to detect a file that includes
        /// itself directly or through other files.
        /// </summary>
        private IList<string> _argFiles;

        public bool ShowUsage { get; private set; }

        /// <summary>
        /// This is the path to load and parse. This should be the Tk1.dat, or open dat file for everything but Legacy Garteno Radios.
        /// </summary>
        public string DatSourcePath { get; private set; }

        /// <summary>
        /// This is the path to the data and DLL files that control the legacy Garteno control. This should just be "RadioAssemblyData". Can only be overridden for debugging.
        /// </summary>
        public string RapDatSourcePath { get; private set; }

        /// <summary>
        /// Unlike the other settings it has a public setter; it defaults to empty and is set by -A.
        /// </summary>
        public string ActiveTier { get; set; }
        /// <summary>
        /// Empty unless -C was given; Interface refuses to run tasks that need a COM port while
        /// this is empty.
        /// </summary>
        public string CommPort { get; private set; }
        public bool SafeMode { get; private set; }
        /// <summary>
        /// Passed on only when SafeMode is true; -SAFE can replace the default with a number that
        /// follows it.
        /// </summary>
        public int SafeModeBaudRate { get; private set; }
        public bool TryRapReset { get; private set; }
        public bool Verbose { get; private set; }

        /// <summary>
        /// Exposed as IEnumerable, so this property offers no way to add tasks.
        /// </summary>
        internal IEnumerable<ITask> TaskQueue
        {
            get
            {
                return _taskQueue;
            }
        }

        public bool PauseOnCompletion { get; private set; }
        public bool NoReset { get; private set; }
        public bool ManufacturingMode { get; private set; }

        public string SystemKeyFileDirectory { get; private set; }
        public string TaskPassword { get; private set; }
        public string TaskKey { get; private set; }

        /// <summary>
        /// An empty argument array turns on ShowUsage; otherwise usage is shown only for -HELP, -?
        /// or -H. Defaults are set before parsing so that options can override them.
        /// </summary>
        public ProgramOptions(string[] args)
        {
            _taskQueue = new List<ITask>();
            ShowUsage = args.Length == 0;
            DatSourcePath = string.Empty;
            RapDatSourcePath = "RadioAssemblyData";
            CommPort = string.Empty;
            SafeModeBaudRate = CommonConstants.SerialBaudRate19200; // Default to 19200 baud (most common).
            ActiveTier = string.Empty;
            SystemKeyFileDirectory = string.Empty;

            // true marks the top-level call, which manages the argument-file chain list.
            ProcessArgs(args, true);
        }

        /// <summary>
        /// The loop skips tokens that do not start with a dash. Such tokens are read only by the
        /// option in front of them, by looking ahead from its index, and only -SETTAG moves the
        /// index past its values.
        /// </summary>
        private void ProcessArgs(string[] args, bool resetArgFiles)
        {
            for (int i = 0; i < args.Length; i++)
            {
                // At the top level the chain list is recreated before each token, so two separate
                // top-level -ARGFILE options may name the same file; nested calls pass false and
                // keep adding to the list for their chain.
                if (resetArgFiles)
                {
                    _argFiles = new List<string>();
                }

                // All options start with a dash, except a bare dash has no meaning
                if (args[i].StartsWith("-"))
                {
                    // -c and -C are the same option; a bare dash leaves an empty option, which
                    // falls to the default case and raises an error.
                    var option = args[i].Substring(1).ToUpperInvariant(); // strip the -

                    switch (option)
                    {
                        case "HELP": // Help file option
                        case "?": // Help file alias
                        case "H": // Alias for knackered fingers
                            ShowUsage = true;
                            break;
                        case "ARGFILE": // Parameter file...
                            // A file already in the chain, or a missing file, raises an error
                            // before anything is read; RaiseError throws, so the file is recorded
                            // and read only when both checks pass.
                            if (HasAnotherParameter(args, i))
                            {
                                var argFile = args[i + 1];
                                if (_argFiles.Contains(argFile))
                                {
                                    RaiseError("ARGFILE - Argument file", "Recursive argfile chain found for '" + argFile + "'.");
                                }
                                else if (!File.Exists(argFile))
                                {
                                    RaiseError("ARGFILE - Argument file", "Could not find the argument file '" + argFile + "'.");
                                }
                                _argFiles.Add(argFile);
                                // Lines starting with # are dropped and the rest are processed in
                                // place. Options from the file therefore take effect where
                                // -ARGFILE appears, and later command-line options can still
                                // override them.
                                var lines = from l in File.ReadAllLines(argFile)
                                            where !l.StartsWith("#") // Ignore commented lines, they are comments
                                            select l;

                                // Select many concats every SplitWithQuotes into a single result enumerable
                                ProcessArgs(lines.SelectMany(l => SplitWithQuotes(l)).ToArray(), false);
                            }
                            else
                            {
                                RaiseError("ARGFILE - Argument file", "No path was given");
                            }
                            break;
                        // CSD or RDT File Option
                        case "D": // Dat file.
                            // The last occurrence wins; -CCP reads this value when it is parsed,
                            // so -D must come before -CCP for the comparison to receive it.
                            if (HasAnotherParameter(args, i))
                            {
                                DatSourcePath = args[i + 1];
                            }
                            else
                            {
                                RaiseError("D - Dat source path", "No path was given");
                            }
                            break;
                        // Defaults to RadioAssemblyData; the last occurrence wins.
                        case "RAPDAT":
                            if (HasAnotherParameter(args, i))
                            {
                                RapDatSourcePath = args[i + 1];
                            }
                            else
                            {
                                RaiseError("RAPDAT - Radio Assembly Dat source path", "No path was given");
                            }
                            break;
                        case "A": // Active tier?
                            if (HasAnotherParameter(args, i))
                            {
                                ActiveTier = args[i + 1];
                            }
                            else
                            {
                                RaiseError("A - ActiveTier", "No active tier was given");
                            }
                            break;
                        // COM port that the radio is connected to.
                        case "C":
                            if (HasAnotherParameter(args, i))
                            {
                                CommPort = args[i + 1];
                            }
                            else
                            {
                                RaiseError("C - COM Port", "No port was given.");
                            }
                            break;
                        case "SAFE": // Safe mode?
                            // The baud rate is optional, but a following token that is not a whole
                            // number raises an error: -SAFE 9600 sets 9600 while -SAFE fast fails.
                            // Interface applies the safe-mode settings only when a queued task
                            // needs the COM port.
                            SafeMode = true;
                            if (HasAnotherParameter(args, i))
                            {
                                int baudRate;
                                if (Int32.TryParse(args[i + 1], out baudRate))
                                {
                                    SafeModeBaudRate = baudRate;
                                }
                                else
                                {
                                    RaiseError("SAFE - Safe mode", string.Format("Could not parse the desired baud rate of {0}", args[i + 1]));
                                }
                            }
                            break;
                        // Allow a RAP reset in place of the COM port open/close if possible
                        case "TRYRAP":
                            // Like SafeMode, Interface passes this on only when a queued task
                            // needs the COM port.
                            TryRapReset = true;
                            break;
                        // Specify an alternative key folder.
                        case "SKFDIR": // System Key File Directory
                            // The directory must exist at parse time, not only when a task runs.
                            if (HasAnotherParameter(args, i))
                            {
                                if (!Directory.Exists(args[i + 1]))
                                {
                                    RaiseError("SKFDIR", "Directory not found.");
                                }
                                SystemKeyFileDirectory = args[i + 1];
                            }
                            else
                            {
                                RaiseError("SKFDIR", "No directory was given.");
                            }
                            break;

                        // User password and key
                        case "TASKPASSWORD":
                            // Interface answers password prompts with this value and cancels them
                            // when it is not set.
                            if (HasAnotherParameter(args, i))
                            {
                                TaskPassword = args[i + 1];
                            }
                            else
                            {
                                RaiseError("TASKPASSWORD", "No password was given.");
                            }
                            break;
                        // When non-empty, this also makes Interface allow read/write key prompts
                        // on the facade.
                        case "TASKKEY":
                            if (HasAnotherParameter(args, i))
                            {
                                TaskKey = args[i + 1];
                            }
                            else
                            {
                                RaiseError("TASKKEY", "No key was given.");
                            }
                            break;

                        // Print status mesages
                        case "V":
                            // Also makes Interface print the announcement and turn on logging of
                            // all dialog boxes.
                            Verbose = true;
                            break;
                        case "INTERROGATE": // INTERROGATE serial number, firmware version, product type and hardware version
                        case "I":
                            // The value after -I is optional; it is passed as empty when the next
                            // token is missing or is another option.
                            _taskQueue.Add(new InterrogateTask(GetOptionalArgument(args, i)));
                            break;
                        case "READANDCLEARERRORS":
                            _taskQueue.Add(new ReadAndClearErrorsTask(GetOptionalArgument(args, i)));
                            break;
                        case "R":
                            _taskQueue.Add(new ReadTask(GetOptionalArgument(args, i)));
                            break;
                        // Save raw bytes from the control to a given directory (No lengths or header data, just the zone data)
                        case "RS":
                        case "READANDSAVERAW":
                            // -RS needs a target directory plus an optional second value. Only the
                            // parent is checked: for out\raw only out must exist, and a bare name
                            // such as raw passes as relative to the current directory.
                            if (HasAnotherParameter(args, i))
                            {
                                var targetDirectory = args[i + 1];
                                if (!ParentDirectoryExists(targetDirectory))
                                {
                                    RaiseError("RS - Read and save raw data", "The target directory for saving does not exist.");
                                }
                                _taskQueue.Add(new ReadAndSaveRawTask(targetDirectory, GetOptionalArgument(args, i + 1)));
                            }
                            else
                            {
                                RaiseError("RS - Read and save raw data", "No parameters were given.");
                            }
                            break;
                        case "S":
                            // A plain length check is used instead of HasAnotherParameter, so that
                            // a following option token reaches the more specific "No file path"
                            // error below.
                            if (args.Length > i + 1)
                            {
                                var targetFile = args[i + 1];
                                // Example: -S out.dat x y gives out.dat, x and y, while -S out.dat
                                // gives out.dat with two empty values.
                                string executorArg = string.Empty;
                                if (HasAnotherParameter(args, i + 1))
                                {
                                    executorArg = args[i + 2];
                                }
                                if (!targetFile.StartsWith("-"))
                                {
                                    if (!ParentDirectoryExists(targetFile))
                                    {
                                        RaiseError("S - Save", "The target directory for saving does not exist.");
                                    }
                                    // Layout: -S file [second] [third]. The third value is looked
                                    // up only when a second value was given.
                                    _taskQueue.Add(new SaveFileTask(targetFile, executorArg, HasAnotherParameter(args, i + 1) ? GetOptionalArgument(args, i+2) : string.Empty));
                                }
                                else
                                {
                                    RaiseError("S - Save", "No file path was given.");
                                }
                            }
                            else
                            {
                                RaiseError("S - Save", "No parameters were given.");
                            }
                            break;
                        case "L":
                            if (HasAnotherParameter(args, i))
                            {
                                var settingsForFileName = string.Empty;

                                // The file must exist at parse time; the second value is optional
                                // and defaults to empty.
                                if (!File.Exists(args[i + 1]))
                                {
                                    RaiseError("L - Load", "File to load not found.");
                                }
                                if (HasAnotherParameter(args, i + 1))
                                {
                                    settingsForFileName = args[i + 2];
                                }
                                _taskQueue.Add(new LoadFileTask(args[i + 1], settingsForFileName));
                            }
                            else
                            {
                                RaiseError("L - Load", "No file path was given.");
                            }
                            break;
                        case "U":
                            if (HasAnotherParameter(args, i))
                            {
                                var firmwareSource = string.Empty;
                                // The directory must already exist; the optional second value
                                // becomes the firmware source.
                                if (!Directory.Exists(args[i + 1]))
                                {
                                    RaiseError("U - Upgrade", "Directory not found.");
                                }
                                if (HasAnotherParameter(args, i + 1))
                                {
                                    firmwareSource = args[i + 2];
                                }
                                _taskQueue.Add(new UpgradeFilesTask(args[i + 1], firmwareSource));
                            }
                            else
                            {
                                RaiseError("U - Upgrade", "No directory was given.");
                            }
                            break;
                        case "P":
                            _taskQueue.Add(new ProgramTask(GetOptionalArgument(args, i)));
                            break;
                        case "T":
                            if (HasAnotherParameter(args, i))
                            {
                                _taskQueue.Add(new TransferTask(args[i + 1]));
                            }
                            else
                            {
                                RaiseError("T - Transfer", "No target tier was given.");
                            }
                            break;
                        // Interface reads this only when parsing completed; it then shows the exit
                        // code and waits for a key.
                        case "PAUSE": // Pause on completion
                            PauseOnCompletion = true;
                            break;
                        case "SETTAG":
                            // Needs three following tokens, taken without any dash check, so a
                            // value such as -5 is accepted; i += 3 then skips them so none is
                            // parsed as an option.
                            if (i < args.Length - 3)
                            {
                                int record;
                                var recordString = args[i + 3];
                                // Record can be based on a record number, or on a search string
                                if (Int32.TryParse(recordString, out record))
                                {
                                    _taskQueue.Add(new SetTagTask(args[i + 1], record, args[i + 2]));
                                }
                                else if (recordString.Contains('|'))
                                {
                                    // Example: 12 selects record 12 by number, while name|value is
                                    // split at each | into the strings name and value for a
                                    // search.
                                    _taskQueue.Add(new SetTagTask(args[i + 1], recordString.Split('|'), args[i + 2]));
                                }
                                else
                                {
                                    RaiseError("SETTAG - Set new value for a given UIID", "Record number cannot be converted to an integer, or isn't a valid search string.");
                                }
                                i += 3;
                            }
                            else
                            {
                                RaiseError("SETTAG - Set new value for a given UIID", "Not enough arguments");
                            }
                            break;
                        case "GETTAG":
                            int getterRecord;
                            // Requires two following tokens, the second an integer record, as in
                            // -GETTAG someId 4; unlike -SETTAG, the index is not moved past them.
                            if ((i < args.Length - 2) && Int32.TryParse(args[i + 2], out getterRecord))
                            {
                                _taskQueue.Add(new GetTagTask(args[i + 1], getterRecord));
                            }
                            else
                            {
                                RaiseError("GETTAG - Get the value of a given UIID", "Not enough arguments or record number cannot be converted to an integer.");
                            }
                            break;
                        case "AR":
                        case "ADDRECORD":
                            // Both following tokens must be non-option values; the error label
                            // repeats whichever alias was typed, in upper case.
                            if (HasAnotherParameter(args, i) && HasAnotherParameter(args, i + 1))
                            {
                                _taskQueue.Add(new AddRecordTask(args[i + 1], args[i + 2]));
                            }
                            else
                            {
                                RaiseError(args[i].Substring(1).ToUpperInvariant() + " - Add a record","Not enough arguments.");
                            }
                            break;
                        case "RECORDCOUNT":
                        case "RC":
                            if (HasAnotherParameter(args, i))
                            {
                                // One value is required and passed to the task as given.
                                _taskQueue.Add(new GetRecordCountTask(args[i+ 1]));
                            }
                            else
                            {
                                RaiseError(args[i].Substring(1).ToUpperInvariant() + " - Get the record count of a given UIID", "Not enough arguments or record number cannot be converted to an integer.");
                            }
                            break;
                        case "F": // Form validation.
                            if (HasAnotherParameter(args, i))
                            {
                                // Needs one following value, which is passed to the task.
                                _taskQueue.Add(new FormValidationTask(args[i + 1]));
                            }
                            else
                            {
                                RaiseError("T - Transfer", "No target tier was given.");
                            }
                            break;
                        case "N":
                            // Stops RunTasks from letting even the last reset-capable task reset
                            // the radio.
                            NoReset = true;
                            break;
                        case "MANUFACTURINGMODE":
                            // Interface calls EnableManufacturingMode only when tasks go on to
                            // run, not when usage is shown or a COM port is missing.
                            ManufacturingMode = true;
                            break;
                        case "LD": // Legacy Defaults
                            _taskQueue.Add(new ReadRadioDefaultsTask(GetOptionalArgument(args, i)));
                            break;
                        case "EF":
                        case "ENABLEFEATURES":
                            // A location is required and a second value is optional.
                            if (HasAnotherParameter(args, i))
                            {
                                _taskQueue.Add(new EnableFeaturesTask(args[i + 1], GetOptionalArgument(args, i + 1)));
                            }
                            else
                            {
                                RaiseError("EF/ENABLEFEATURES - Enables SFEs in the provided location", "Not enough arguments.");
                            }
                            break;
                        case "RF":
                        case "READENABLEDFEATURES":
                            _taskQueue.Add(new ReadEnabledFeaturesTask(GetOptionalArgument(args, i)));
                            break;
                        case "VALIDATECALPARAMS": // Validate calibration parameters file
                        case "VCP":
                            // The file must end in .xml or .txt, compared exactly as written so
                            // .XML is rejected, and it must exist.
                            if (HasAnotherParameter(args, i))
                            {
                                var validationFilePath = args[i + 1];
                                var extension = Path.GetExtension(validationFilePath);
                                if(extension != ".xml" && extension != ".txt")
                                {
                                    RaiseError("VCP/VALIDATECALPARAMS - Validate calibration parameters", "Expected either an xml file or txt file.");
                                }

                                if (!File.Exists(validationFilePath))
                                {
                                    RaiseError("VCP/VALIDATECALPARAMS - Validate calibration parameters", "File to validate not found.");
                                }

                                var alsoBuild = string.Empty;
                                // Optional trailing pair: -VCP file.xml build out sets alsoBuild
                                // to out. The first extra token must be the word build in any
                                // case, and with only one extra token no build is requested.
                                if (HasAnotherParameter(args, i + 1) && HasAnotherParameter(args, i + 2)) // Build
                                {
                                    if (args[i + 2].ToLowerInvariant() != "build")
                                    {
                                        RaiseError("VCP/VALIDATECALPARAMS - Validate calibration parameters", "Build arguments invalid");
                                    }

                                    alsoBuild = args[i + 3];
                                }
                                _taskQueue.Add(new ValidateCalibrationParametersTask(args[i + 1], alsoBuild));
                            }
                            else
                            {
                                RaiseError("VCP/VALIDATECALPARAMS - Validate calibration parameters", "No file was given to validate.");
                            }
                            break;
                        case "CCP":
                        case "COMPARECALPARAMS":
                            // Needs two values; the dat path is passed on only when -D appeared
                            // earlier, because DatSourcePath is still empty otherwise.
                            if(HasAnotherParameter(args, i) && HasAnotherParameter(args, i + 1))
                            {
                                if(string.IsNullOrEmpty(DatSourcePath))
                                {
                                    _taskQueue.Add(new CompareCalibrationParametersTask(args[i + 1], args[i + 2]));
                                }
                                else
                                {
                                    _taskQueue.Add(new CompareCalibrationParametersTask(args[i + 1], args[i + 2], DatSourcePath));
                                }
                            }
                            else
                            {
                                RaiseError("CCP/COMPARECALPARAMS - Compare calibration parameters", "Expected: \"-CCP 'XmlManifestPath' 'OutputPath'\"");
                            }
                            break;
                        case "EXPORTCONFIGDATA":
                            // All three following values must be present and must not start with a
                            // dash; only the target file's parent directory is checked.
                            if (HasAnotherParameter(args, i) && HasAnotherParameter(args, i + 1) && HasAnotherParameter(args, i + 2))
                            {
                                var targetFile = args[i + 1];
                                var regionName = args[i + 2];
                                var optionalConfigManifestFile = args[i + 3];

                                if (!ParentDirectoryExists(targetFile))
                                {
                                    RaiseError("Export Config Data", "The target directory for saving does not exist.");
                                    break;
                                }
                                _taskQueue.Add(new ExportConfigAsJsonTask(targetFile, regionName, optionalConfigManifestFile));
                            }
                            else
                            {
                                RaiseError("Export Config Data", "No file was given to save the data to.");
                            }
                            break;
                        case "CONVERT":
                            _taskQueue.Add(new ConvertFileTask(GetOptionalArgument(args, i)));
                            break;
                        // Any unrecognised option raises an error whose label shows the option as
                        // typed, without the dash.
                        default:
                            ShowUsage = true;
                            RaiseError(args[i].Substring(1), "Invalid option given.");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// True when a token follows position i and does not start with a dash: for -C COM3 at i=0
        /// it is true, and for -C -V it is false. A value that begins with a dash therefore cannot
        /// be given through this check.
        /// </summary>
        private static bool HasAnotherParameter(string[] args, int i)
        {
            return args.Length > (i + 1) && !args[i + 1].StartsWith("-");
        }

        /// <summary>
        /// Returns the following token, or an empty string when HasAnotherParameter is false.
        /// </summary>
        private static string GetOptionalArgument(string[] args, int i)
        {
            return HasAnotherParameter(args, i) ? args[i + 1] : string.Empty;
        }

        /// <summary>
        /// An empty parent means the current directory.
        /// </summary>
        private static bool ParentDirectoryExists(string path)
        {
            // For a bare file name the directory part is empty, which counts as the current
            // directory.
            var parent = Path.GetDirectoryName(path);
            return parent == string.Empty || Directory.Exists(parent);
        }

        /// <summary>
        /// Always throws; Interface.HandleException prints this message and turns the
        /// FormatException into ExitCode.ParsingError.
        /// </summary>
        private void RaiseError(string option, string message)
        {
            throw new FormatException(string.Format("Command line option '{0}' could not be parsed correctly:{1}{2}", option, Environment.NewLine, message));
        }

        /// <summary>
        /// Used on argument-file lines. Example: -S "my file.dat" x splits on quotes into three
        /// pieces; the first and last are split on spaces and the quoted middle one is kept whole,
        /// giving -S, my file.dat and x. An empty quoted pair yields an empty token, and an
        /// unmatched quote keeps the rest of the line as one token.
        /// </summary>
        internal static string[] SplitWithQuotes(string input)
        {
            // Splits into "tokens" based on doublequotes (or lack thereof)
            // Then iterates tokens, even numbers are standard, and odd are quoted strings
            // Split even tokens along spaces
            // Concat them together, flatten the enumerable
            return 
                input.Split('"')
                .Select((element, index) => index % 2 == 0 ? element.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) : new[] { element })
                .SelectMany(element => element)
                .ToArray();
        }
    }
}

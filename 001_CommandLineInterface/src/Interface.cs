/*
 * Runs the command-line tool end to end: Execute parses the arguments into ProgramOptions, builds
 * a TransformerFacade from the dat paths and active tier, and configures it from the options. It
 * then either prints usage, rejects COM-port tasks when no port was given, or runs the queued
 * tasks in order. The facade's status, progress and input events go to handlers that print only in
 * verbose mode or when forced, and that answer password or key prompts from the options.
 * Exceptions become an ExitCode through HandleException, and Execute returns that code as an int.
 * The facade is released by Dispose, not by Execute.
 */
using System;
using System.IO;
using System.Linq;
using CommandLineInterface.Tasks;
using Transformer;

namespace CommandLineInterface
{
    public class Interface : IDisposable
    {
        /// <summary>
        /// Created inside Execute and null until then, or when option parsing throws; Dispose
        /// releases it and sets it back to null.
        /// </summary>
        private ITransformerFacade _transformerFacade;
        private readonly string[] _args;
        /// <summary>
        /// Stays null when the ProgramOptions constructor throws, which is why Write, WriteLine and
        /// the pause check test it for null.
        /// </summary>
        private ProgramOptions _options;
        /// <summary>
        /// When true, the status and progress handlers print nothing; RunTasks clears it after
        /// every task.
        /// </summary>
        private bool _silentMode;
        /// <summary>
        /// Holds the code returned by Execute; it keeps its default value until an error path
        /// assigns another code.
        /// </summary>
        private ExitCode _exitCode;

        public Interface(string[] args)
        {
            _args = args;
        }

        protected bool Disposed { get; private set; }

        /// <summary>
        /// Prints a message and records an exit code. The type tests run top to bottom and the
        /// first match wins, so a more specific type must sit above any base type it derives from.
        /// A parsing failure from ProgramOptions arrives here as a FormatException and becomes
        /// ParsingError.
        /// </summary>
        private void HandleException(Exception e)
        {
            if (e is IOException)
            {
                Console.Error.WriteLine(e.Message);
                _exitCode = ExitCode.IOError;
            }
            else if (e is Garteno.XpaPublicInterface.UiidNotFoundException)
            {
                Console.Error.WriteLine(e.Message);
                _exitCode = ExitCode.ApplicationError;
            }
            else if (e is FormatException)
            {
                Console.Error.WriteLine(e.Message);
                _exitCode = ExitCode.ParsingError;
            }
            else if (e is Garteno.XpaPublicInterface.UnknownOrUninitialisedProductException)
            {
                Console.Error.WriteLine(e.Message);
                _exitCode = ExitCode.UnknownOrUninitialisedProductException;
            }
            else if (e is Garteno.XpaPublicInterface.UnsupportedDBVersionException)
            {
                // The resource text is used as a format string, with the exception message as its
                // first argument.
                Console.Error.WriteLine(TerminalSupportSoftwareResources.Properties.Resources.Tk0_is_an_invalid_version_for_this_tier, e.Message);
                _exitCode = ExitCode.ApplicationError;
            }
            else if (e is ApplicationException)
            {
                Console.Error.WriteLine(e.Message);
                _exitCode = ExitCode.ApplicationError;
            }
            else
            {
                // Unwind the inner exceptions, printing the stack trace of the innermost one
                while (e != null)
                {
                    // Example: an exception wrapping one inner exception prints the outer message,
                    // then the inner message, then only the inner stack trace, followed by a blank
                    // line; empty messages are skipped.
                    if (e.Message != "")
                    {
                        Console.Error.WriteLine(e.Message);
                    }
                    if (e.InnerException == null)
                    {
                        Console.Error.WriteLine(e.StackTrace);
                    }
                    e = e.InnerException;
                }
                Console.Error.WriteLine();
                _exitCode = ExitCode.UnhandledError;
            }
        }

        /// <summary>
        /// Always returns an exit code as an int, even after an exception, because the catch
        /// records the code instead of rethrowing.
        /// </summary>
        public int Execute()
        {
            try
            {
                _options = new ProgramOptions(_args);
                var datFilePath = new Types.DatFilePath
                {
                    PrimaryDatFilePath = _options.DatSourcePath,
                    RadioAssemblyPath = _options.RapDatSourcePath
                };
                // Read/write key prompts are allowed only when a task key was supplied, since that
                // is the only value HandlePrompt can answer a key prompt with.
                _transformerFacade = new TransformerFacade(datFilePath, _options.ActiveTier)
                {
                    AllowReadWriteKeyPrompt = !string.IsNullOrEmpty(_options.TaskKey)
                };

                // The announcement is printed here in verbose mode, which is why ShowUsage skips
                // printing it a second time.
                if (_options.Verbose)
                {
                    _transformerFacade.LogAllDialogBoxes = true;
                    ShowAnnouncement();
                }

                if (_options.ShowUsage)
                {
                    ShowUsage();
                }
                else if (string.IsNullOrEmpty(_options.CommPort) && _options.TaskQueue.Any(t => t.RequiresComPort))
                {
                    // This check runs before any handler is attached or any task runs, so a
                    // missing -C stops the run before work starts.
                    Console.Error.WriteLine("Cannot continue, at least one task requires a COM port but no COM port has been specified (-C)");
                    _exitCode = ExitCode.NoCommPortSpecified;
                }
                else
                {
                    // Handlers are attached only on this path and detached again in the finally
                    // block, however the try exits.
                    _transformerFacade.StatusUpdate += TransformerFacade_StatusUpdate;
                    _transformerFacade.ProgressPing += TransformerFacade_ProgressPing;
                    _transformerFacade.InputRequired += TransformerFacade_InputRequired;

                    if (_options.ManufacturingMode)
                    {
                        _transformerFacade.EnableManufacturingMode();
                    }

                    // Port, safe-mode and reset settings are passed to the facade only when at
                    // least one queued task needs the COM port; the baud rate is set here only
                    // when safe mode is on.
                    if (_options.TaskQueue.Any(t => t.RequiresComPort))
                    {
                        _transformerFacade.UncontrolledRadioAccess = true;
                        _transformerFacade.ComPort = _options.CommPort;
                        _transformerFacade.SafeMode = _options.SafeMode;
                        if (_options.SafeMode)
                        {
                            _transformerFacade.SafeModeBaudRate = _options.SafeModeBaudRate;
                        }
                        _transformerFacade.TryRapReset = _options.TryRapReset;
                    }

                    if (!string.IsNullOrEmpty(_options.SystemKeyFileDirectory))
                    {
                        _transformerFacade.SetSystemKeyFileDirectory(_options.SystemKeyFileDirectory);
                    }

                    // Tasks run only if no earlier step has recorded another code; a task failure
                    // prints its message and maps to ApplicationError.
                    if (_exitCode == ExitCode.Success)
                    {
                        var result = RunTasks();
                        if (!result.Successful)
                        {
                            Console.Error.WriteLine(result.ErrorMessage);
                            _exitCode = ExitCode.ApplicationError;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                HandleException(e);
            }
            finally
            {
                if (_transformerFacade != null)
                {
                    _transformerFacade.StatusUpdate -= TransformerFacade_StatusUpdate;
                    _transformerFacade.ProgressPing -= TransformerFacade_ProgressPing;
                    _transformerFacade.InputRequired -= TransformerFacade_InputRequired;
                }
            }

            // Skipped when option parsing failed, because _options is then null and the -PAUSE
            // flag was never read.
            if (_options != null && _options.PauseOnCompletion)
            {
                Console.WriteLine("Exit code is {0} ({1})", _exitCode, (int)_exitCode);
                Console.WriteLine("Press a key to terminate");
                Console.ReadKey();
            }

            return (int)_exitCode;
        }

        /// <summary>
        /// Runs the queue in command-line order and returns the first unsuccessful result, so no
        /// later task runs after a failure; a task exception propagates to Execute. Example: with
        /// reset-capable tasks at positions 1 and 3, only the task at position 3 gets ResetRadio
        /// set, and not even that one when -N was given.
        /// </summary>
        private Garteno.Utilities.ValidationResult RunTasks()
        {
            // Only the last resetting task is allowed to reset the radio
            var lastResetTask = _options.TaskQueue.LastOrDefault(t => t is IResetTask);

            foreach (var task in _options.TaskQueue)
            {
                var resetTask = task as IResetTask;
                if (resetTask != null)
                {
                    resetTask.ResetRadio = task == lastResetTask && !_options.NoReset;
                }

                try
                {
                    var result = task.Execute(_transformerFacade);
                    if (!result.Successful)
                    {
                        return result;
                    }
                }
                finally
                {
                    // Cleared after every task, whether it succeeded, failed or threw, so output
                    // suppression never carries over to the next task.
                    _silentMode = false;
                }
            }

            return Garteno.Utilities.ValidationResult.Success();
        }

        /// <summary>
        /// ForcePrint lets a message through even without -V; WriteLine drops a null or empty
        /// message in either case.
        /// </summary>
        private void TransformerFacade_StatusUpdate(object sender, Garteno.XpaPublicInterface.StatusUpdateEventArgs<string> args)
        {
            if (_silentMode)
            {
                return;
            }
            WriteLine(args.ForcePrint, args.Data);
        }

        /// <summary>
        /// Prints one dot per unit of args.Data: 3 prints "...", and zero or a negative value
        /// prints nothing. Dots appear only in verbose mode, because Write checks Verbose.
        /// </summary>
        private void TransformerFacade_ProgressPing(object sender, Garteno.XpaPublicInterface.StatusUpdateEventArgs<int> args)
        {
            if (_silentMode)
            {
                return;
            }
            for (int i = 0; i < args.Data; i++)
            {
                Write(".");
            }
        }

        /// <summary>
        /// Tries the password prompt first and then the key prompt. It throws only when neither
        /// recognises the prompt text, so an unexpected prompt is never silently left unanswered.
        /// </summary>
        private void TransformerFacade_InputRequired(object sender, Garteno.Utilities.InputRequiredEventArgs args)
        {
            WriteLine("Input prompt: " + args.Prompt);
            if (!HandlePrompt(args, TerminalSupportSoftwareResources.Properties.Resources.EnterPasswordFor, _options.TaskPassword, "Password")
                && !HandlePrompt(args, TerminalSupportSoftwareResources.Properties.Resources.EnterSecurityKeyFor, _options.TaskKey, "Key"))
            {
                throw new ArgumentOutOfRangeException("args", "Input required but no handler.");
            }
        }

        /// <summary>
        /// Returns true when the prompt belongs to this kind, whether it was answered or cancelled;
        /// false lets the caller try the next kind.
        /// </summary>
        private bool HandlePrompt(Garteno.Utilities.InputRequiredEventArgs args, string prompt, string response, string type)
        {
            // The {0} placeholder is removed from the format, so its fixed text can be matched as
            // a prefix of the real prompt, which has the placeholder filled in.
            if (!args.Prompt.StartsWith(prompt.Replace("{0}", string.Empty)))
            {
                return false;
            }

            // When no value was supplied, the prompt is cancelled and the message is forced to
            // print even without -V.
            if (string.IsNullOrEmpty(response))
            {
                WriteLine(true, type + " required, but not provided. Cancelling...");
                args.Cancel = true;
            }
            else
            {
                WriteLine(type + " required, using provided value.");
                args.Response = response;
            }
            return true;
        }

        private void Write(string message)
        {
            if (_options != null && _options.Verbose)
            {
                Console.Write(message);
            }
        }

        private void WriteLine(string message)
        {
            WriteLine(false, message);
        }

        /// <summary>
        /// Prints when forced or in verbose mode, but never for a null or empty message.
        /// </summary>
        private void WriteLine(bool force, string message)
        {
            if ((force || (_options != null && _options.Verbose)) && !string.IsNullOrEmpty(message))
            {
                Console.WriteLine(message);
            }
        }

        private void ShowUsage()
        {
            if (!_options.Verbose)
            {
                ShowAnnouncement();
            }
            Console.Write(Properties.Resources.Usage);
        }

        private void ShowAnnouncement()
        {
            // The announcement format takes a newline as argument 0 and the version as argument 1.
            var version = XpaCore.CommonGlobals.ApplicationVersion + Transformer.Branding.VersionSuffix;
            Console.Write(string.Format(Properties.Resources.Announcement, Environment.NewLine, version));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Repeat calls return at once because of the Disposed flag. The facade is released only
        /// when disposing is true, and the field is nulled so it is not reused.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
            {
                return;
            }

            if (disposing && _transformerFacade != null)
            {
                ((IDisposable)_transformerFacade).Dispose();
                _transformerFacade = null;
            }
            Disposed = true;
        }
    }
}

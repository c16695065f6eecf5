/*
 * Writes a per-run user-action log through log4net and offers helpers that format UI events into
 * it. Initialise must run first. It sets up a size-rolling file appender in a folder under the
 * user's Personal directory, stores the named logger in _actionLog and prunes old log files. Until
 * then the helpers' LogInfo calls write nothing, because each checks _actionLog for null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Filter;
using log4net.Layout;
using Types;

namespace XpaCore
{
	public static class UserLog
	{
		// Reference https://logging.apache.org/log4net/release/manual/introduction.html

		private const string _userActionLog = "UserActionLog";
		private static ILog _actionLog;

		public static void Initialise()
		{
			var pattern = new PatternLayout
			{
				ConversionPattern = @"%date %-5level - %message%newline",
			};
			pattern.ActivateOptions();

			var filter = new LoggerMatchFilter
			{
				AcceptOnMatch = true,
				LoggerToMatch = _userActionLog
			};
			filter.ActivateOptions();

			var fileAppender = new RollingFileAppender
			{
				AppendToFile = false,
				RollingStyle = RollingFileAppender.RollingMode.Size,
				Layout = pattern,
				MaxSizeRollBackups = 5,
			};
			var logDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Garteno Applications", @"Terminal Support Software");
			// The start time, down to hundredths of a second, names the file, so each run writes
			// to a new file.
			fileAppender.File = Path.Combine(logDir, string.Format("{0}.log", DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss.ff")));
			fileAppender.AddFilter(filter);
			fileAppender.ActivateOptions();

			BasicConfigurator.Configure(fileAppender);

			_actionLog = LogManager.GetLogger(_userActionLog);

			_actionLog.Info("Logging initialised");

			var logFiles = from f in Directory.EnumerateFiles(logDir)
			               orderby File.GetLastWriteTime(f) descending
			               select f;

			// Files in the folder are ranked newest first by last write time, and all but the 20
			// newest are deleted, so the file just created survives. A file that cannot be deleted
			// is logged and skipped rather than stopping the loop.
			foreach (var fileToDelete in logFiles.Skip(20))
			{
				try
				{
					File.Delete(fileToDelete);
				}
				catch (SystemException)
				{
					LogInfo("Clean-up could not delete file {0}.", fileToDelete);
				}
			}
		}

		public static void LogInfo(string message, params object[] args)
		{
			// Calls made before Initialise are dropped without formatting the message.
			if (_actionLog != null)
			{
				LogInfo(string.Format(message, args));
			}
		}

		public static void LogInfo(string message)
		{
			if (_actionLog != null)
			{
				_actionLog.Info(message);
			}
		}

		public static void LogPrompt(string message, System.Windows.Forms.DialogResult result)
		{
			if (_actionLog != null)
			{
				LogInfo("Prompt:{1}{0}{1}Response: {2}", message, Environment.NewLine, result.ToString());
			}
		}

		public static void LogToDoList(string message, IEnumerable<string> items, bool? cancel = null)
		{
			if (_actionLog != null)
			{
				// The cancel value maps to the response text: null gives OK, true gives No, and
				// false gives Yes.
				LogInfo("Todo List:{1}{0}{1}Items:{1}{2}{1}Response: {3}", message, Environment.NewLine, string.Join(Environment.NewLine, items), !cancel.HasValue ? "OK" : (cancel.Value ? "No" : "Yes"));
			}
		}

		public static void LogSetValue(string fieldLabel, int recordNumber, object value)
		{
			if (_actionLog != null)
			{
				LogInfo("Setting value for '{0}[{1}]' to '{2}'", fieldLabel, recordNumber, value);
			}
		}

		public static void LogRevert(string fieldLabel)
		{
			if (_actionLog != null)
			{
				LogInfo("Reverting '{0}'...", fieldLabel);
			}
		}

		public static void LogSelectedCells(string action, System.Windows.Forms.DataGridViewSelectedCellCollection selectedCells)
		{
			if (_actionLog != null)
			{
				// Sorted by column, then by row; for example, "Copy cell(s): (0,1), (0,2), (1,0)".
				var cells = from cell in selectedCells.Cast<System.Windows.Forms.DataGridViewCell>()
				            orderby cell.ColumnIndex, cell.RowIndex
				            select string.Format("({0},{1})", cell.ColumnIndex, cell.RowIndex);
				LogInfo("{0} cell(s): {1}", action, string.Join(", ", cells));
			}
		}

		public static void LogFileData(string message, string path)
		{
			if (_actionLog != null)
			{
				LogInfo("{0}: '{1}'{2}{3}{2}{4}{2}{3}", message, path, Environment.NewLine, new string('-', 50), File.Exists(path) ? File.ReadAllText(path) : "File does not exit.");
			}
		}

		public static void LogReadData(IProvider provider, IRadioInfo radioInfo, string dbVersion, string fileNameToSaveDataReadFromRadio)
		{
			// Runs when either a target file name is given or logging is on. With only a file
			// name, the LogInfo calls write nothing but the copy still happens. The temporary file
			// is removed in finally even if SaveFile or the copy throws.
			if (!string.IsNullOrEmpty(fileNameToSaveDataReadFromRadio) || _actionLog != null)
			{
				LogInfo("Data read from radio:");
				var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				try
				{
					provider.SaveFile(path, dbVersion, provider.DatabaseSchemaHash, radioInfo.HardwareRevision, string.Empty, radioInfo.BandDescription, string.Empty, string.Empty, false, false);
					LogInfo("{0}{1}{0}{2}{0}{1}", Environment.NewLine, new string('-', 50), File.ReadAllText(path));

					if (!string.IsNullOrEmpty(fileNameToSaveDataReadFromRadio))
					{
						File.Copy(path, fileNameToSaveDataReadFromRadio, true);
					}
				}
				finally
				{
					File.Delete(path);
				}
			}
		}

		public static void LogFatal(string message, Exception e)
		{
			if (_actionLog != null)
			{
				_actionLog.Fatal(message, e);
			}
		}
	}
}

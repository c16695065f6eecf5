/*
 * Picks an upgrade-application S-record file from the login response, writes its S3 record
 * payloads over the serial port, then waits for two ready bytes from the radio. The login response
 * becomes a file-name pattern, which is searched first in UpgradeAppSrecPath or the current
 * directory and then in the assembly's directory, and the highest-versioned match is used.
 * Subscribers get one Progress event per record.
 */
using log4net;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Garteno.CustomerLogging;
using Garteno.FirmwareImageParser;
using Garteno.Utilities.Standard;
using Garteno.Utilities.Full.IO.Serial;
using IFileWrapper = Garteno.Utilities.IFileWrapper;

namespace Garteno.Protocols.UpgradeApplication
{
	public class UpgradeAppLoaderCommander : IUpgradeAppLoaderCommander
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(UpgradeAppLoaderCommander));
		private static readonly bool LogIsDebugEnabled = Log.IsDebugEnabled;

		/// <summary>
		/// Captures a three-letter type starting with M or P, a one-digit generation and an
		/// optional _Sdd variant, all just before a '*'.
		/// </summary>
		private static readonly Regex _loginRegex = 
			new Regex(@"^.*T(?<type>[MP][A-Z][A-Z])(?<gen>\d)(?<variant>_S\d\d)?\*");

		/// <summary>
		/// Add and remove lock on this object so concurrent subscriptions don't lose handlers.
		/// </summary>
		private object _eventLock = new object();
		private EventHandler<ProgressEventArgs> _progress;
		private IFileLoader _fileLoader;
		private ISerialWrapper _serialWrapper;
		private IFileWrapper _fileWrapper;

		public UpgradeAppLoaderCommander(IFileLoader fileLoader, ISerialWrapper serialWrapper, IFileWrapper fileWrapper)
		{
			Guard.ArgumentNotNull(fileLoader, nameof(fileLoader));
			Guard.ArgumentNotNull(serialWrapper, nameof(serialWrapper));
			Guard.ArgumentNotNull(fileWrapper, nameof(fileWrapper));

			_fileLoader = fileLoader;
			_serialWrapper = serialWrapper;
			_fileWrapper = fileWrapper;
		}

		public string UpgradeAppSrecPath { get; set; }

		public event EventHandler<ProgressEventArgs> Progress
		{
			add
			{
				lock(_eventLock)
				{
					_progress += value;
				}
			}
			remove
			{
				lock (_eventLock)
				{
					_progress -= value;
				}
			}
		}

		public void LoadUpgradeApplication(string loginResponse)
		{
		    if (LogIsDebugEnabled)
		    {
		        Log.Debug("Loading upgrade application for response '" + loginResponse + "'");
		    }

		    var upgradeAppFilePath = GetUpgradeApplicationFile(loginResponse);
		    if (LogIsDebugEnabled)
		    {
		        Log.Debug("Found upgrade application file '" + upgradeAppFilePath + "'");
		    }

		    var folder = _fileLoader.LoadFiles(new [] { upgradeAppFilePath });
		    var firmware = folder.Components.First();
		    var srecords = firmware.SRecords;

		    // Counted first so each event reports writtenRecords * 100 / totalRecords, e.g. 1 of 3
		    // gives 33; with no records the loop never runs and nothing is divided.
		    var totalRecords = srecords.SRecords.Count();
		    var writtenRecords = 0;

		    if (LogIsDebugEnabled)
		    {
		        Log.Debug("Starting writing...");
		    }
		    foreach (var srecord in srecords.SRecords)
		    {
		        var s3Record = srecord as FirmwareImageParser.SRecords.S3Record;
		        if (s3Record != null)
		        {
		            var data = s3Record.Payload.ToArray();
		            // Only S3 records are sent, starting four bytes into the payload; other record
		            // types still count toward progress.
		            _serialWrapper.Write(data, 4, data.Length - 4);
		        }

		        writtenRecords++;

		        EventFiringProxy.Fire(_progress, this, new ProgressEventArgs("Uploading upgrade application.", writtenRecords * 100 / totalRecords, folder.Components.First().Id));
		    }
		    if (LogIsDebugEnabled)
		    {
		        Log.Debug("Finished writing");
		    }

		    byte bt1 = 0;
		    byte bt2 = 0;
		    var timedOut = false;

		    _serialWrapper.ReadTimeout = 4000;
		    if (LogIsDebugEnabled)
		    {
		        Log.Debug("Waiting for radio ready...");
		    }
		    // The timer sets timedOut once, after ReadTimeout milliseconds; the loop sees it only
		    // between reads.
		    using (var timer = new Timer(s_ =>
		    {
		        timedOut = true;
		    }, null, _serialWrapper.ReadTimeout, Timeout.Infinite))
		    {
		        // bt1 holds the byte before bt2, so the loop ends only after two consecutive 0xAF
		        // bytes.
		        while (!timedOut && (bt2 != 0xAF || bt1 != 0xAF))
		        {
		            bt1 = bt2;
		            bt2 = (byte)_serialWrapper.ReadByte();
		            if (LogIsDebugEnabled)
		            {
		                Log.Debug(string.Format("Read 0x{0:X2}", bt2));
		            }
		        }
		    }
		    if (timedOut)
		    {
		        throw new TimeoutException();
		    }
		    if (LogIsDebugEnabled)
		    {
		        Log.Debug("Success!");
		    }

        }

        internal static string GetUpgradeApplicationFilePattern(string loginResponse)
		{
			// Checked before the regex, which would turn TMAC4* into QCA4U*.Srec instead.
			if (loginResponse.Contains("TMAC4*"))
			{
				return "QCA2U*.Srec";
			}

			if (loginResponse.Contains("TMAC7*"))
			{
				return "QCA4U*.Srec";
			}

		    var match = _loginRegex.Match(loginResponse);
		    if (match.Success)
		    {
		        var type = match.Groups["type"].Captures[0].Value;
		        var gen = match.Groups["gen"].Captures[0].Value;
		        // Example: TPBB2_S05* gives type PBB, default variant _S00, type PB, then the
		        // explicit _S05, returning QPB2U_S05*.Srec.
		        var variant = type[1] == 'A' ? string.Empty : "_S00";

                // A C in third place moves to the front, so MAC becomes CA and TMAC3* yields
                // QCA3U*.Srec.
                if (type[2] == 'C')
		        {
		            type = "C" + type[1];
		        }
		        else
		        {
		            type = type.Substring(0, 2);
		        }

                var variants = match.Groups["variant"].Captures;
                if (variants.Count > 0)
                {
                    variant = variants[0].Value; //And override variant if it is explicitly given.
                }

		        return "Q" + type + gen + "U" + variant + "*.Srec";
		    }

			// Responses with no T but with a '*' fall back to the QMA2U pattern.
			if (!loginResponse.Contains("T") && loginResponse.Contains("*"))
			{
				return "QMA2U*.Srec";
			}

			throw new NotSupportedException(Properties.Resources.RadioNotSupported);
		}

		internal string GetUpgradeApplicationFile(string loginResponse)
		{
			var path = Directory.GetCurrentDirectory();
			var pattern = GetUpgradeApplicationFilePattern(loginResponse);

			// When set, this replaces the current directory as the first place searched.
			if (UpgradeAppSrecPath != null)
			{
				path = UpgradeAppSrecPath;
			}

			var result = GetLatestFile(path, pattern);

			if (!string.IsNullOrEmpty(result))
			{
				return result;
			}

			path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			result = GetLatestFile(path, pattern);

			if (!string.IsNullOrEmpty(result))
			{
				return result;
			}

			throw new FileNotFoundException(string.Format(Properties.Resources.CouldNotFindUpgradeApplicationSrec, pattern));
		}


		private string GetLatestFile(string path, string pattern)
		{
			// Ranks matches by the version after the last underscore, with trailing '+' removed
			// first; returns null when nothing matches.
			return _fileWrapper
					.GetFiles(path, pattern)
					.Select(fileName => new
					{
						fileName,
						version = GetVersion(Path.GetFileNameWithoutExtension(fileName).TrimEnd('+'))
					})
					.OrderByDescending(a => a.version)
					.Select(a => a.fileName)
					.FirstOrDefault();
		}

		private static Version GetVersion(string nameWithoutExtension)
		{
			try
			{
				// With no underscore this is -1 and the whole name is parsed; a suffix without a
				// dot, such as QCA2U, throws ArgumentException and ranks as 0.0.0.0.
				var underscore = nameWithoutExtension.LastIndexOf('_');
				return new Version(nameWithoutExtension.Substring(underscore + 1));
			}
			catch (ArgumentException)
			{
				return new Version(0, 0, 0, 0);
			}
		}
	}
}

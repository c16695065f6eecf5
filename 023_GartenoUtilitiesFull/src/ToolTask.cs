using System;
using System.Diagnostics;
using System.Security.Permissions;
using System.Text;
using Garteno.Utilities.Full.Properties;

namespace Garteno.Utilities.Full
{
	/// <summary>
	/// This class has the similar functionality as Build Tools, executing a process from its own process with easier access
	/// to standard output and error output.
	/// </summary>
	/// <example>
	/// <code>
	///
	/// ToolTask runner = new ToolTask();
	///
	/// runner.ToolPath = @"Mercurial/hg.exe";
	/// runner.WorkingDirectory = @".";
	/// runner.Arguments = "log -r . --template {rev}:{branch}";
	///
	/// var result = runner.Execute();
	/// var output = runner.Output;
	///
	/// </code>
	/// </example>
	public class ToolTask
	{
		/// <summary>
		/// Created anew by each Execute, so Output and ErrorOutput are readable only after the
		/// first call.
		/// </summary>
		private StringBuilder _info;
		private StringBuilder _error;
		
		public virtual string ToolPath { get; set; }
		
		public virtual string WorkingDirectory { get; set; }
		
		public virtual string Arguments { get; set; }

		public virtual string Output
		{
			get { return _info.ToString(); }
		}

		public virtual string ErrorOutput
		{
			get { return _error.ToString(); }
		}

		public int Execute()
		{
			// Int32.MaxValue ms is about 24.8 days, in effect no limit.
			return Execute(Int32.MaxValue);
		}

		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public int Execute(int milliseconds)
		{
			_info = new StringBuilder();
			_error = new StringBuilder();

			using(Process process = new Process())
			{
				process.StartInfo.FileName = ToolPath;
				process.StartInfo.WorkingDirectory = WorkingDirectory;
				process.StartInfo.Arguments = Arguments;
				process.StartInfo.CreateNoWindow = true;
				// Stream redirection requires UseShellExecute to be false.
				process.StartInfo.UseShellExecute = false;
				process.StartInfo.RedirectStandardError = true;
				process.StartInfo.RedirectStandardOutput = true;

				process.OutputDataReceived += OutputDataReceived;
				process.ErrorDataReceived += ErrorDataReceived;
				process.Start();
				// Both streams are read asynchronously so a full pipe buffer cannot stall the
				// child process.
				process.BeginOutputReadLine();
				process.BeginErrorReadLine();

				var exitCode = -1;
				if(process.WaitForExit(milliseconds))
				{
					// The parameterless overload also waits until the redirected output handlers
					// have reached end of stream.
					process.WaitForExit();

					exitCode = process.ExitCode;
				}
				else
				{
					// Timed out
					// The tool is stopped and its output read to the end before the process is
					// disposed: disposing closes the pipes under readers still blocked on them, and
					// a reader's retried read then takes bytes from the next file opened on the
					// same descriptor.
					process.Kill();
					process.WaitForExit();
					throw new TimeoutException(String.Format(Resources.ProcessTimeout, ToolPath, milliseconds));
				}

				return exitCode;
			}
		}

		private void OutputDataReceived(object sender, DataReceivedEventArgs args)
		{
			// Null marks end of stream. Empty lines are dropped, so captured text has no empty
			// lines.
			if(args.Data != null && args.Data.Length > 0)
			{
				this._info.Append(args.Data);
				this._info.AppendLine();
			}
		}

		private void ErrorDataReceived(object sender, DataReceivedEventArgs args)
		{
			if(args.Data != null && args.Data.Length > 0)
			{
				this._error.Append(args.Data);
				this._error.AppendLine();
			}
		}
	}
}

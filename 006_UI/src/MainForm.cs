/*
 * Hosts the main window's behaviour for a tool that edits and programs configurations held by a
 * `_transformer` object, which also raises the events answered here. Menu and status-bar handlers
 * check the current tier, ask the user through dialogs, and then call the transformer to save,
 * import, open forms or refresh settings. Transformer events come in through `InvokeIfRequired`,
 * so dialogs run on the UI thread, and their answers are written back into the event arguments.
 * Static handlers catch unhandled exceptions, write them to a log under the user's application
 * data folder, show them and close the application. Settings are saved on dispose and whenever the
 * COM port changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Garteno.Utilities;
using Garteno.Utilities.Full;
using TerminalSupportSoftwareResources.Properties;
using Transformer.Events;
using Types;
using Transformer;
namespace UI
{
internal partial class MainForm : Form
	{
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null)
						components.Dispose();

					// Settings are saved before the transformer is disposed, so the last user
					// choices persist even if disposal fails.
					XpaCore.CommonGlobals.SaveWithRetry(Properties.Settings.Default);

					if (_transformer != null)
					{
						_transformer.Dispose();
						_transformer = null;
						// Clearing the event source and the global interface along with the field
						// means later code that reads `ProjectGlobals.TransformerInterface` gets
						// null, not a disposed object.
						TransformerEvents = null;
						ProjectGlobals.TransformerInterface = null;
					}

					if (DummyControl != null)
					{
						DummyControl.Dispose();
						DummyControl = null;
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		#region windows forms

		private bool ShouldFormBeHidden(string formName)
		{
			// Alpha builds show every form, whatever the tier or keys.
			if (Branding.IsAlphaBuild)
				return false;

			if(formName == "usrctlCalFinalGateBias1" ||
				formName == "usrctlCalTxDriverBiasLimit" ||
				formName == "usrctlCalTxPowerControl" ||
				formName == "usrctlCalDataDigitalPortable")
			{
				// The four calibration forms above are hidden only when the tier is an
				// intrinsic-safety calibration tier and no valid "FACT" trunking key is connected.
				if (XpaCore.TierTypeProperties.IsCalIntrinsicSafety(_transformer.TierType) && !_transformer.IsValidTrunkingKeyConnected("FACT"))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Rebuilds one filter tab per form category reported by the transformer and returns
		/// whether there were any; with no categories, the tab strip and its name label are hidden.
		/// </summary>
		private bool UpdateTreeFilterTab()
		{
			tabTreeFilter.TabPages.Clear();

			IEnumerable<FormCategory> tabs = _transformer.GetFormCategories();

			if (tabs.Any())
			{
				foreach (var tab in tabs)
				{
					var newTab = new TabPage();
					tabTreeFilter.TabPages.Add(newTab);
					newTab.Name = tab.Category;
					// On Unix the tab gets text instead of an image: the tooltip up to its first
					// space, so "Radio settings" gives "Radio". Elsewhere the category name is the
					// image key.
					if (XpaCore.CommonGlobals.IsUnix(Environment.OSVersion))
						newTab.Text = tab.ToolTip.Substring(0, tab.ToolTip.IndexOf(' '));
					else
						newTab.ImageKey = tab.Category;
					newTab.ToolTipText = tab.ToolTip;
				}

				// The label shows the full tooltip of whichever tab is selected after the rebuild.
				tabTreeFilterName.Text = tabTreeFilter.SelectedTab.ToolTipText;

				tabTreeFilter.Visible = true;
				tabTreeFilterName.Visible = true;
				
				return true;
			}

			tabTreeFilter.Visible = false;
			tabTreeFilterName.Visible = false;

			return false;
		}

		public bool ChangingForms { get { return _changingForms; } }

		/// <summary>
		/// The handler is optional; with null, the item is added without a click action.
		/// </summary>
		private void AddMenuItem(string text, string name, object tag, bool enabled, ToolStripMenuItem owner, EventHandler handler)
		{
			ToolStripItem item = owner.DropDownItems.Add(text);

			item.Name = name;
			item.Tag = tag;
			item.Enabled = enabled;

			if (handler != null)
			{
				item.Click += handler;
			}
		}

		private void TransformerEvents_ShowValidationForm(object sender, ValidationFormEventArgs e)
		{
			// The dialog's cancel answer goes back to the transformer through
			// `e.CancelProgramming`, so the user can stop programming from the validation log.
			e.CancelProgramming = this.InvokeIfRequired(() => ShowValidationForm(e.LogMessage, e.HasError, e.HasWarning));
		}

		private bool ShowValidationForm(string logMessage, bool error, bool warning)
		{
			// The log is shown for any error, and for a warning only while not suppressed; with
			// error false, warning true and suppression off, the dialog opens.
			if (!error && (!warning || (warning && _suppressValidationForm)))
				return false;

			using (Log log = new Log())
			{
				log.LogMessage = logMessage;
				log.FatalError = error;
				log.SuppressForm = _suppressValidationForm;
				log.DefaultFileName = "TM8235Validation.log";
				log.ShowDialog(this);

				// The dialog's suppress checkbox is kept in the field, so later warnings in this
				// session are skipped once the user has ticked it.
				_suppressValidationForm = log.SuppressForm;

				return log.CancelProgramming;
			}
		}

		private void TransformerEvents_RequestAutoAddTerminalMode(object sender, FleetProAutoAddTerminalEventArgs e)
		{
			using (AutoAddTerminal autoAdd = new AutoAddTerminal())
			{
				// Only `ShowDialog` is marshalled; the answers are read after the dialog closes
				// and before it is disposed.
				this.InvokeIfRequired(() => autoAdd.ShowDialog());

				e.AutoAddRadio = autoAdd.TurnOn;
				e.AskAgain = autoAdd.AskAgain;
			}
		}

		/// <summary>
		/// Looks up the form list entry whose control id matches, switches the filter tab to the
		/// one named after that entry's category, then selects the matching tree node and opens the
		/// form with the transformer's pending-changes flag.
		/// </summary>
		public void OpenFormByUserControlName(string userControl)
		{
			FormTree.Focus();

			// find the form in the tree
			foreach (FormListForm details in ((Dictionary<string, FormListForm>)_transformer.GetFormList()).Values)
			{
				string control = details.ControlId;
				string menu = details.MenuItem;
				string category = details.Category;

				// The first entry with a matching control id ends the search, even when no tree
				// node for it is found.
				if (control == userControl)
				{
					// select tab
					if (tabTreeFilter.Created)
					{
						for (int i = 0; i <= tabTreeFilter.TabCount - 1; i++)
						{
							if (tabTreeFilter.TabPages[i].Name == category)
							{
								ChangeTreeFilterPos(i);
								break;
							}
						}
					}

					// select tree node
					foreach (TreeNode node in FormTree.Nodes)
					{
						var selectedNode = GetNodeByUserControlName(node, control);

						if (selectedNode != null)
						{
							FormTree.SelectedNode = selectedNode;

							// open the selected user control
							OpenForm(control, menu, _transformer.TierHasPendingChanges);
							return;
						}
					}

					break;
				}
			}
		}

		/// <summary>
		/// Searches the subtree depth first, checking the parent before its children, and returns
		/// the first node whose form name matches, or null.
		/// </summary>
		public TreeNode GetNodeByUserControlName(TreeNode parentNode, string userControlName)
		{
			TreeNode selectedNode = null;

			if (parentNode.Details().FormName == userControlName)
				return parentNode;

			foreach (TreeNode node in parentNode.Nodes)
			{
				selectedNode = GetNodeByUserControlName(node, userControlName);

				if (selectedNode != null)
					return selectedNode;
			}

			return null;
		}

		private void ComPortDropDown_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// The item tag holds the port name used by the settings; the item text holds the
			// display name shown in the status panel.
			Properties.Settings.Default.CommPort = e.ClickedItem.Tag.ToString();

			// Saving first means `RefreshSettings` on the transformer sees the newly chosen port.
			SaveAndRefreshSettings();

			UpdateComPortStatusPanel(e.ClickedItem.Text);
		}

		private void ComPortDropDown_DropDownOpening(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				List<CommPort> ports;
				string error;
				// The port list is rebuilt on every opening; when listing fails, a message is
				// shown and the previous items are left in place.
				if (!Garteno.XpaSerial.XpaSerialPorts.TryGetSerialPorts(out ports, out error))
				{
					GartenoMessageBox.ShowMessage(string.Format(Resources.Info_ExceptionOnGetCommPorts, error), NotifyStyle.Ok);
					return;
				}

				UpdateComPortStatusPanel(ports);

				ComPortDropDown.DropDownItems.Clear();
				foreach (var port in ports)
					ComPortDropDown.DropDownItems.Add(new ToolStripMenuItem(port.DisplayName) { Tag = port.PortName });
			}
			catch (Exception ex)
			{
				GartenoMessageBox.ShowMessage(string.Format(Resources.Info_ExceptionOnGetCommPorts, ex.Message), NotifyStyle.Ok);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void SaveAndRefreshSettings()
		{
			XpaCore.CommonGlobals.SaveWithRetry(Properties.Settings.Default);
			_transformer.RefreshSettings();
		}

		#endregion

		#region exception handling

		/// <summary>
		/// Sends UI-thread exceptions to `Application.ThreadException` and others to the AppDomain
		/// handler. `SetUnhandledExceptionMode` must run before the first window is created, so
		/// this has to be called early during startup.
		/// </summary>
		internal static void SetUpExceptionHandling()
		{
			Application.ThreadException += new ThreadExceptionEventHandler(Form1_UIThreadException);
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
		}

		private static void Form1_UIThreadException(object sender, ThreadExceptionEventArgs t)
		{
			HandleException("Unhandled UI Thread Exception", t.Exception);
		}

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			HandleException("Unhandled Exception", (Exception)e.ExceptionObject);
		}

		/// <summary>
		/// Every unhandled exception ends the application: the finally block calls
		/// `Application.Exit` whether logging and the dialog succeed or not.
		/// </summary>
		private static void HandleException(string title, Exception e)
		{
			string logEntry = string.Empty;

			try
			{
				logEntry = CreateLogEntry(title, e);
				XpaCore.UserLog.LogFatal(title, e);
				WriteToErrorLog(logEntry);

				ShowUnhandledExceptionDialog(logEntry, Resources.UnexpectedErrorLogDetails);
			}
			catch (Exception exceptionCaughtDuringExceptionHandling)
			{
				// If the log entry was never built, the original exception is added here; in
				// either case the exception from the logging step is added as well, and the dialog
				// uses the details text for a log that couldn't be written.
				var sb = new StringBuilder();

				if (string.IsNullOrEmpty(logEntry))
				{
					sb.AppendLine("Original exception:");
					AddExceptionInfo(sb, e);
				}

				sb.AppendLine("Log creation exception:");
				AddExceptionInfo(sb, exceptionCaughtDuringExceptionHandling);
				logEntry += sb.ToString();

				ShowUnhandledExceptionDialog(logEntry, Resources.UnexpectedErrorLogDetailsCouldNotWrite);
			}
			finally
			{
				Application.Exit();
			}
		}

		private static DialogResult ShowUnhandledExceptionDialog(string logEntry, string detailsFormat)
		{
			using (UnexpectedErrorDialog errorDialog = new UnexpectedErrorDialog())
			{
				errorDialog.ErrorMessage = Resources.UnexpectedErrorApplicationWillClose;
				// The details format gets a newline, the log file path and the log entry as
				// arguments 0, 1 and 2.
				errorDialog.DetailedInformation = string.Format(System.Globalization.CultureInfo.CurrentUICulture,
					detailsFormat, Environment.NewLine, GetLogFilePath(), logEntry);
				return errorDialog.ShowDialog();
			}
		}

		#region error logging

		/// <summary>
		/// Builds a text block with the local time, the application title, the given title and the
		/// exception details, ready to append to the error log.
		/// </summary>
		private static string CreateLogEntry(string title, Exception e)
		{
			var sb = new StringBuilder();
			sb.AppendLine(DateTime.Now.ToString());
			sb.AppendFormat("Application: {0}", GetMainTitle());
			sb.AppendLine();
			sb.AppendFormat("Title: {0}", title);
			sb.AppendLine();
			AddExceptionInfo(sb, e);

			return sb.ToString();
		}

		/// <summary>
		/// Writes only the given exception's type, message and stack trace plus a blank line; inner
		/// exceptions aren't included.
		/// </summary>
		private static void AddExceptionInfo(StringBuilder logEntry, Exception e)
		{
			logEntry.AppendFormat("Name: {0}", e.GetType().FullName);
			logEntry.AppendLine();
			logEntry.AppendLine("Message:");
			logEntry.AppendLine(e.Message);
			logEntry.AppendLine("Stack Trace:");
			logEntry.AppendLine(e.StackTrace);
			logEntry.AppendLine();
		}

		private static void WriteToErrorLog(string errorLog)
		{
			// Each entry is appended, so the file keeps every earlier crash report.
			File.AppendAllText(GetLogFilePath(), errorLog);
		}

		/// <summary>
		/// Creates the log folder under the roaming application data folder when it is missing, so
		/// callers can write to the returned path at once.
		/// </summary>
		private static string GetLogFilePath()
		{
			var logDirectory = Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
				"Garteno Programming Application");

			if (!Directory.Exists(logDirectory))
				Directory.CreateDirectory(logDirectory);

			return Path.Combine(logDirectory, "error.log");
		}

		#endregion

		#endregion
		#region save as
		
		private void mnuSaveAsDBVersion_Click(object sender, EventArgs e)
		{
			var dbVersion = string.Empty;
			using (SelectDBVersion s = new SelectDBVersion(_transformer.GetDBVersionPathForTier()))
			{
				if (s.ShowDialog() == DialogResult.OK)
				{
					dbVersion = s.Version;
				}
			}

			// An empty version means the dialog was cancelled, so nothing is saved; otherwise
			// `Save` receives the chosen version as its second argument.
			if (!string.IsNullOrEmpty(dbVersion))
			{
				Save(string.Empty, dbVersion, string.Empty, false);
			}
		}

		private void mnuSaveAsWithPassword_Click(object sender, EventArgs e)
		{
			InputRequiredEventArgs password = new InputRequiredEventArgs(Resources.EnterPasswordForFile, true);
			InputRequiredEventArgs confirmation = new InputRequiredEventArgs(Resources.ConfirmPasswordForFile, true);

			// loop round until we get two matching responses
			bool isConfirmed = false;
			// Asks for the password and its confirmation again until they match; a cancel, an
			// empty password, or anything other than Ok on the mismatch message leaves without
			// saving.
			while (!isConfirmed)
			{
				using (InputForm dlg = new InputForm(password))
					dlg.ShowDialog(this);

				// did the user cancel?
				if (password.Cancel || string.IsNullOrEmpty(password.Response))
					return;

				using (InputForm dlg = new InputForm(confirmation))
					dlg.ShowDialog(this);

				// did the user cancel?
				if (confirmation.Cancel || string.IsNullOrEmpty(password.Response))
					return;

				// test them
				if (password.Response == confirmation.Response)
					isConfirmed = true;
				else
				{
					NotifyResult dlgResponse = GartenoMessageBox.ShowMessage(
						Resources.PasswordConfirmationDoesNotMatchTheFirstTypedPassword,
						NotifyStyle.Ok);

					if(dlgResponse != NotifyResult.Ok)
					{
						return;
					}
				}
			}

			// save the file
			Save(string.Empty, string.Empty, password.Response, false);
		}

		#endregion
		#region network element 
		
		private void mnuDisplayConnectedTrunkingKeys_Click(object sender, EventArgs e)
		{
			TrunkingKeys dlg = new TrunkingKeys();
			dlg.ShowDialog(this);
		}

		#endregion

		#region request input

		private void RequestSetting(object sender, EventArgs<object> args)
		{
			// On entry `args.Data` holds a setting name; it is replaced with that setting's value,
			// or with null when no such setting exists.
			var setting = Properties.Settings.Default.PropertyValues[args.Data.ToString()];

			args.Data = setting == null ? null : setting.PropertyValue;
		}

		private void RequestInput(object sender, InputRequiredEventArgs args)
		{
			this.InvokeIfRequired(() =>
			{
				using (InputForm dlg = new InputForm(args))
					dlg.ShowDialog(this);
			});
		}

		private void ConfirmDependentChangesEventHandler(object sender, ConfirmDependentChangesEventArgs args)
		{
			this.InvokeIfRequired(() =>
			{
				ConfirmationTodoList todoForm = new ConfirmationTodoList(showCancel: true)
				{
					Message = args.Message,
					Text = Branding.GetApplicationName()
				};
				todoForm.SetItems(args.TodoList);
				// Any answer other than Yes, closing the window included, cancels the dependent
				// changes.
				args.Cancel = todoForm.ShowDialog(this) != DialogResult.Yes;
			});

			// The outcome is logged after the dialog, so the log records whether the to-do list
			// was accepted.
			XpaCore.UserLog.LogToDoList(args.Message, args.TodoList, args.Cancel);
		}

		#endregion

		#region fleet

		private void mnuConfigureFleet_Click(object sender, EventArgs e)
		{
			ConfigureFleet fleet = new ConfigureFleet();
			fleet.Initialise(_transformer);
			fleet.ShowDialog(this);
		}

		#endregion

		#region events

		private void StatusBar_LastOperatedSerialNumber_MouseEnter(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}

		private void StatusBar_LastOperatedSerialNumber_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		private void StatusBar_LastOperatedSerialNumber_Click(object sender, EventArgs e)
		{
			var serialNumber = sender as ToolStripStatusLabel;
			// Copies the text after the first colon, trimmed; "Serial: 12345" gives "12345". With
			// no colon, `IndexOf` returns -1, nothing is removed and the whole text is copied.
			Clipboard.SetText(serialNumber.Text.Remove(0, serialNumber.Text.IndexOf(":") + 1).Trim());
		}
	
		private void tP9700ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TierType destination = _transformer.TierType;
			// This import goes only into a DmrT2 tier.
			if(destination != TierType.DmrT2)
			{
				GartenoMessageBox.ShowMessage(Resources.Information_Incorrect9700ImportDestination, NotifyStyle.Ok);
				return;
			}

			var fileName = FileIO.GetFilenameForImport(ProjectGlobals.TransformerInterface, TierType.TP9700, "");
			if(string.IsNullOrEmpty(fileName))
			{
				return;
			}

			TierType tier = 0;
			string dbVersion = string.Empty;
			string xml = string.Empty;
			bool containsHeader = false;
			// Unlike the other imports, a header that can't be read stops this one.
			if (!ProjectGlobals.TransformerInterface.GetFileHeader(fileName, ref tier, ref dbVersion, ref xml, ref containsHeader, true))
			{
				return;
			}

			// The import is refused when the current configuration already has records for that UI
			// id.
			if(ProjectGlobals.TransformerInterface.GetRecordCountByUIID("DSDBM_MPT_NETWORK_IDTRACKER") > 0)
			{
				GartenoMessageBox.ShowMessage(string.Format(Resources.Information_DmrT3ImportPrerequisite, dbVersion), NotifyStyle.Ok);
				return;
			}

			int version;
			// The version is compared as a number, so "0449" gives 449 and is refused against 450;
			// a version that doesn't parse skips this check.
			if (int.TryParse(dbVersion, out version))
			{
				if (version < Convert.ToInt32("0450"))
				{
					GartenoMessageBox.ShowMessage(
						string.Format(Resources.Information_IncorrectImportSourceVersion, dbVersion, destination.ToString(), "0450"),
						NotifyStyle.Ok);
					return;
				}
			}

			DoTheImport(fileName, destination, dbVersion);
		}

		private void tx9100ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TierType destination = _transformer.TierType;
			// The destination must be DmrT3 or DmrT4, and the source tier is then taken from the
			// file name.
			if(destination != TierType.DmrT3 && destination != TierType.DmrT4)
			{
				GartenoMessageBox.ShowMessage(Resources.Information_Incorrect9100ImportDestination, NotifyStyle.Ok);
				return;
			}

			var fileName = FileIO.GetFilenameForImport(ProjectGlobals.TransformerInterface, TierType.TP9100, "");
			if (fileName.IsEmpty())
			{
				return;
			}

			var tier = XpaCore.CommonHelper.GetTierFromFilename(fileName);
			if(tier != TierType.XTL6500T3 && tier != TierType.XTL6500T2)
			{
				GartenoMessageBox.ShowMessage(
					string.Format(Resources.WarningCannotImportUnsupportedConfigurationToTier_Tk0, destination),
					NotifyStyle.Ok);
				return;
			}

			// When the file's tier maps to the other DMR tier, the application switches to it
			// first, and the destination is then read back from the transformer.
			var newDestination = GetImportDestinationTier(tier);
			if(destination != newDestination)
			{
				tbrTiers_SwitchTier(newDestination);
				destination = _transformer.TierType;
			}

			TierType importTier = 0;
			string dbVersion = string.Empty;
			string xml = string.Empty;
			bool containsHeader = false;
			// The version must equal "0522" exactly; when the header can't be read, the version
			// check is skipped and the import still runs.
			if (ProjectGlobals.TransformerInterface.GetFileHeader(fileName, ref importTier, ref dbVersion, ref xml, ref containsHeader, true))
			{
				if (dbVersion != "0522")
				{
					GartenoMessageBox.ShowMessage(
						string.Format(Resources.Information_IncorrectImportSourceVersion, dbVersion, destination.ToString(), "0522"),
						NotifyStyle.Ok);
					return;
				}
			}

			DoTheImport(fileName, destination, dbVersion);
		}

		/// <summary>
		/// Maps XTL6500T3 to DmrT3 and XTL6500T2 to DmrT4; any other tier gives Unknown, which the
		/// caller has already ruled out.
		/// </summary>
		private TierType GetImportDestinationTier(TierType sourceTier)
		{
			if(sourceTier == TierType.XTL6500T3)
				return TierType.DmrT3;

			if(sourceTier == TierType.XTL6500T2)
				return TierType.DmrT4;

			return TierType.Unknown;
		}

		private void tm8200ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TierType destination = _transformer.TierType;
			if(destination != TierType.FpcConvT && destination != TierType.FpcStdT)
			{
				GartenoMessageBox.ShowMessage(Resources.Information_Incorrect8200ImportDestination, NotifyStyle.Ok);
				return;
			}

			var fileName = FileIO.GetFilenameForImport(ProjectGlobals.TransformerInterface, TierType.TM8200, "");
			if (fileName.IsEmpty())
			{
				return;
			}

			TierType tier = 0;
			string dbVersion = string.Empty;
			string xml = string.Empty;
			bool containsHeader = false;
			if (ProjectGlobals.TransformerInterface.GetFileHeader(fileName, ref tier, ref dbVersion, ref xml, ref containsHeader, true))
			{
				// The version must equal "0063" as text; a header that can't be read skips the
				// check and the import goes ahead.
				if (dbVersion != "0063")
				{
					GartenoMessageBox.ShowMessage(
						string.Format(Resources.Information_IncorrectImportSourceVersion, dbVersion, destination.ToString(), "0063"),
						NotifyStyle.Ok);
					return;
				}
			}

			DoTheImport(fileName, destination, dbVersion);
		}

		/// <summary>
		/// Returns false only when the user declines the confirmation; after a successful import,
		/// the forms menu is enabled and the specifications form is opened.
		/// </summary>
		private bool DoTheImport(string fileName, TierType destinationType, string dbVers)
		{
			XpaCore.UserLog.LogInfo("Import from '{0}' to '{1}'.", fileName, destinationType);

			if (GartenoMessageBox.ShowMessage(
				string.Format(Resources.Information_AboutToImportFromTo, fileName, destinationType),
				NotifyStyle.YesNo) != NotifyResult.Yes)
			{
				return false;
			}

			if (_transformer.ImportFrom(fileName, destinationType, dbVers))
			{
				_transformer.FormsMenuEnabled();
				GoToSpecificationsForm();
			}

			return true;
		}


		/// <summary>
		/// Works out again which import items are shown each time the pointer hovers over the menu;
		/// layout is suspended, and resumed in the finally block, including after the early return.
		/// </summary>
		private void mnuImportFrom_MouseHover(object sender, EventArgs e)
		{
			try
			{
				SuspendLayout();

				var multiMode = XpaCore.TierTypeProperties.IsMulti(ProjectGlobals.TransformerInterface.TierType);
				if (multiMode)
				{
					// In a multi tier, alpha builds hide and disable all three items and stop
					// here; other builds do the same but go on to the DMR and P25 checks, which
					// can show one item again.
					if(Branding.IsAlphaBuild)
					{
						tm8200ToolStripMenuItem.Enabled = !multiMode;
						tm8200ToolStripMenuItem.Visible = !multiMode;
						tx9100ToolStripMenuItem.Enabled = !multiMode;
						tp9700ToolStripMenuItem.Enabled = false;

						tx9100ToolStripMenuItem.Visible = !multiMode;
						tp9700ToolStripMenuItem.Visible = false;
						return;
					}
					else
					{
						tm8200ToolStripMenuItem.Enabled = false;
						tm8200ToolStripMenuItem.Visible = false;
						tx9100ToolStripMenuItem.Enabled = false;
						tp9700ToolStripMenuItem.Enabled = false;

						tx9100ToolStripMenuItem.Visible = false;
						tp9700ToolStripMenuItem.Visible = false;
					}
				}

				// DMR tiers offer only the TM8200 import and P25 tiers only the TX9100 import; the
				// TP9700 item stays hidden in both.
				if(XpaCore.TierTypeProperties.IsDmr(ProjectGlobals.TransformerInterface.TierType))
				{
					tm8200ToolStripMenuItem.Enabled = true;
					tm8200ToolStripMenuItem.Visible = true;

					tx9100ToolStripMenuItem.Visible = false;
					tp9700ToolStripMenuItem.Visible = false;
				}
				else if (XpaCore.TierTypeProperties.IsP25(ProjectGlobals.TransformerInterface.TierType))
				{
					tm8200ToolStripMenuItem.Visible = false;

					tx9100ToolStripMenuItem.Enabled = true;
					tx9100ToolStripMenuItem.Visible = true;

					tp9700ToolStripMenuItem.Visible = false;
				}
			}
			finally
			{
				ResumeLayout();
			}
		}

		#endregion
	}
}

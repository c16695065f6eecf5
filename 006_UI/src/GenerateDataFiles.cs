/*
 * Writes generated data files for a chosen database version into a folder and shows the
 * transformer's progress on a bar. Initialize must run before the form loads: it stores the
 * transformer and subscribes to its progress events, and Form_Load then reads spreadsheet names
 * and DB versions from it and the last used folder from settings. Folder input from the text box
 * or the browse dialog passes through ValidateNewPath, which saves a valid folder to settings. OK
 * re-checks the text box and calls GenerateFiles, which runs SaveFile with the controls disabled
 * and closes the form on success. The progress handlers are detached when the form closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Garteno.Utilities;
using TerminalSupportSoftwareResources;
using Transformer;
using Transformer.Events;
using Garteno.Utilities.Full;

namespace UI
{
    internal class GenerateDataFiles : LocalisedForm
    {
        #region Private Members

        /// <summary>
        /// The transformer core instance
        /// </summary>
        private TransformerCore _transformerEvents = null;

        /// <summary>
        /// Folder in which to save the generated files.
        /// </summary>
        private string _folderToSaveFiles = string.Empty;

        /// <summary>
        /// The same object as _transformerEvents, seen through the interface; it supplies the
        /// spreadsheet names, the DB versions and SaveFile.
        /// </summary>
        private ITransformer _transformer;
        /// <summary>
        /// The total number of pings expected for the current run, set in
        /// TransformerEvents_ProgressBarStart and copied to ProgressBar1.Maximum.
        /// </summary>
        private int _progressBarMax;

        #endregion

        #region Designer Members

        /// <summary>
        /// Holds ToolTip1, so Dispose releases it with the container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.GroupBox Frame1;
        /// <summary>
        /// A drop-down list filled in Form_Load; its selected index also scales the progress bar
        /// maximum.
        /// </summary>
        public System.Windows.Forms.ComboBox cboDBversion;
        /// <summary>
        /// Its checked state is passed as the last argument of SaveFile.
        /// </summary>
        public System.Windows.Forms.CheckBox chkStandalone;
        /// <summary>
        /// Shows the sheet name read from FleetPro on load.
        /// </summary>
        public System.Windows.Forms.TextBox txtSheet;
        public System.Windows.Forms.TextBox txtWorksheet;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnOk;
        /// <summary>
        /// The text here, not _folderToSaveFiles, is what btnOk_Click and GenerateFiles finally use
        /// as the target folder.
        /// </summary>
        public System.Windows.Forms.TextBox txtGenerateFolderPath;
        public System.Windows.Forms.Button btnBrowse;
        public System.Windows.Forms.ProgressBar ProgressBar1;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.HelpProvider _helpProvider;
        internal System.Windows.Forms.ToolTip ToolTip1;

        #endregion

        #region Constructors

        public GenerateDataFiles()
        {
            this.InitializeComponent();   // Required by the Windows Form Designer
            // Attach window to convert and generate form for positioning to main window screen, 
            this.CommonInitialiseForm();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs when focus leaves the path box; e.Cancel is never set, so a bad path warns but does
        /// not hold the focus.
        /// </summary>
        private void txtGenerateFolderPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateNewPath(this.txtGenerateFolderPath.Text);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // A cancelled browse returns an empty string, which ValidateNewPath treats as keeping
            // the current text box value.
            ValidateNewPath(BrowseForFolder(TerminalSupportSoftwareResources.Properties.Resources.SelectAnEmptyFolderToSaveFiles));
        }

        /// <summary>
        /// There are three outcomes. An existing folder is put in the box, saved to settings and
        /// lets OK be enabled. An empty path falls back to the text box and warns if that is also
        /// empty or missing. A non-empty path that does not exist warns and returns without
        /// updating the OK button, and _folderToSaveFiles keeps that rejected path.
        /// </summary>
        private void ValidateNewPath(string newPath)
        {
            this._folderToSaveFiles = newPath;
            if (!string.IsNullOrEmpty(this._folderToSaveFiles) && Directory.Exists(this._folderToSaveFiles))
            {
                this.txtGenerateFolderPath.Text = _folderToSaveFiles;
                UI.Properties.Settings.Default.GeneratedFilesDirectory = this._folderToSaveFiles;
                // The setting is written at once, so Form_Load offers this folder the next time
                // the form opens.
                XpaCore.CommonGlobals.SaveWithRetry(UI.Properties.Settings.Default);
            }
            else if (string.IsNullOrEmpty(this._folderToSaveFiles))
            {
                this._folderToSaveFiles = this.txtGenerateFolderPath.Text;
                if (string.IsNullOrEmpty(this._folderToSaveFiles) || !Directory.Exists(this._folderToSaveFiles))
                {
                    GartenoMessageBox.ShowExclamation(TerminalSupportSoftwareResources.Properties.Resources.Validation_PleaseSelectAValidDirectory);
                    return;
                }
            }
            else
            {
                GartenoMessageBox.ShowExclamation(string.Format(TerminalSupportSoftwareResources.Properties.Resources.Validation_DirectoryDoesntExist, this._folderToSaveFiles));
                return;
            }

            this.EnableDisableOKButton();
        }

        /// <summary>
        /// Handle the cancel being clicked.
        /// </summary>
        /// <remarks>
        /// Calls <see cref="CloseForm"/> to close this form.
        /// </remarks>
        /// <param name="sender">Not used.
        /// </param><param name="e">Not used.
        /// </param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closing validates the dialog's fields; a Cancel leaves the folder unchecked.
            this.txtGenerateFolderPath.Validating -= this.txtGenerateFolderPath_Validating;
            this.CloseForm();
        }

        /// <summary>
        /// Close this form and cleanup the transformer events
        /// </summary>
        private void CloseForm()
        {
            // Close runs first and the transformer references are cleared after it; this needs
            // Initialize to have set _transformerEvents.
            this.Close();
            _transformer = null;
            _transformerEvents.ProgressBarStart -= TransformerEvents_ProgressBarStart;
            _transformerEvents.ProgressPing -= TransformerEvents_ProgressPing;
            _transformerEvents = null;
        }

        /// <summary>
        /// Detach the transformer events however the form was closed.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // This is null once CloseForm has detached and cleared the events, or if Initialize
            // never ran.
            if (_transformerEvents != null)
            {
                _transformerEvents.ProgressBarStart -= TransformerEvents_ProgressBarStart;
                _transformerEvents.ProgressPing -= TransformerEvents_ProgressPing;
            }
            base.OnFormClosed(e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The attempt is logged before any check, so it is recorded even when it is then
            // rejected.
            XpaCore.UserLog.LogInfo("Generating data files at DB version '{0}' to '{1}'...", this.cboDBversion.Text, this._folderToSaveFiles);

            // With no versions listed there is nothing to generate for, so stop before looking at
            // the folder.
            if (this.cboDBversion.Items.Count == 0)
            {
                GartenoMessageBox.ShowError(TerminalSupportSoftwareResources.Properties.Resources.DatabaseVersionNotAvailableCannotGenerateDataFiles);
                return;
            }

            // The box is re-read rather than trusting _folderToSaveFiles, which can still hold a
            // path that ValidateNewPath rejected.
            this._folderToSaveFiles = this.txtGenerateFolderPath.Text;
            if (!string.IsNullOrEmpty(this._folderToSaveFiles) && Directory.Exists(this._folderToSaveFiles))
            {
                this.GenerateFiles(this.cboDBversion.Items.Count == 0 ? string.Empty : cboDBversion.Text);
            }
            else if (string.IsNullOrEmpty(this._folderToSaveFiles))
            {
                GartenoMessageBox.ShowExclamation(TerminalSupportSoftwareResources.Properties.Resources.Validation_PleaseSelectAValidDirectory);
            }
            else
            {
                GartenoMessageBox.ShowExclamation(string.Format(TerminalSupportSoftwareResources.Properties.Resources.Validation_DirectoryDoesntExist, this._folderToSaveFiles));
            }
        }

        /// <summary>
        /// Every lookup here goes through _transformer, so Initialize must already have run; the
        /// first DB version is preselected, making SelectedIndex 0 unless the user picks another.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            txtWorksheet.Text = _transformer.FleetPro.GetFleetSpreadsheetName;
            txtSheet.Text = _transformer.FleetPro.GetFleetSpreadsheetSheetName;
            this._folderToSaveFiles = UI.Properties.Settings.Default.GeneratedFilesDirectory;
            txtGenerateFolderPath.Text = this._folderToSaveFiles;

            cboDBversion.Items.AddRange(_transformer.GetDBVersionPathForTier().Cast<object>().ToArray());
            if (cboDBversion.Items.Count > 0)
            {
                cboDBversion.SelectedIndex = 0;
            }

            // OK starts enabled only when the folder loaded from settings is not blank.
            this.EnableDisableOKButton();

            _helpProvider.HelpNamespace = Properties.Settings.Default.Helpfile;
        }

        /// <summary>
        /// Generate files
        /// </summary>
        /// <returns>True if the files were generated.</returns>
        private bool GenerateFiles(string dbVersion)
        {
            // Browse, Cancel, OK and the inputs stay disabled while SaveFile is running.
            this.SetEnabledState(false);

            var generated = _transformer.SaveFile(txtGenerateFolderPath.Text, "FleetPro Generated File", dbVersion, string.Empty, true, this.chkStandalone.Checked);

            if (generated)
            {
                GartenoMessageBox.ShowInfo(string.Format(TerminalSupportSoftwareResources.Properties.Resources.Info_DatFileGenerated, txtGenerateFolderPath.Text));
            }
            else
            {
                GartenoMessageBox.ShowExclamation(string.Format(TerminalSupportSoftwareResources.Properties.Resources.Info_DatFileNotAllGenerated, txtGenerateFolderPath.Text));
            }

            // Controls are re-enabled and the bar is reset before a possible close, so a failed
            // run leaves the dialog ready for another attempt.
            this.SetEnabledState(true);
            this.ProgressBar1.Value = 0;

            if (generated)
            {
                // Only success closes the dialog; after a failure the user can change the folder
                // or version and press OK again.
                this.CloseForm();
            }

            // btnOk_Click ignores this result.
            return generated;
        }

        /// <summary>
        /// Re-Enables all the buttons and controls.
        /// </summary>
        /// <param name="enabled">True to enable all controls.</param>
        private void SetEnabledState(bool enabled)
        {
            // txtSheet and txtWorksheet are not touched here.
            this.btnBrowse.Enabled = enabled;
            this.btnCancel.Enabled = enabled;
            this.btnOk.Enabled = enabled;
            this.txtGenerateFolderPath.Enabled = enabled;
            this.cboDBversion.Enabled = enabled;
            this.chkStandalone.Enabled = enabled;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Initialize the generation form based on the given transformer.
        /// </summary>
        /// <param name="transformer">The transformer used to generate the files.</param>
        public void Initialize(ITransformer transformer)
        {
            // The cast requires the transformer to be a TransformerCore, otherwise it throws
            // InvalidCastException; Form_Load and CloseForm both depend on these two fields.
            this._transformer = transformer;
            this._transformerEvents = (TransformerCore)transformer;

            // Subscribe to any events that we need to know about
            this._transformerEvents.ProgressBarStart += this.TransformerEvents_ProgressBarStart;
            this._transformerEvents.ProgressPing += this.TransformerEvents_ProgressPing;
        }

        private void EnableDisableOKButton()
        {
            // Trim makes a whitespace-only path count as empty; only emptiness is checked, and
            // existence is left to ValidateNewPath and btnOk_Click.
            if (!string.IsNullOrEmpty(this.txtGenerateFolderPath.Text.Trim()))
            {
                this.btnOk.Enabled = true;
            }
            else
            {
                this.btnOk.Enabled = false;
            }
        }

        #endregion

        private void TransformerEvents_ProgressBarStart(object sender, ProgressEventArgs e)
        {
            this.InvokeIfRequired(() =>
            {
                this.ProgressBar1.Visible = true;
                // The maximum is e.Maximum times (selected index + 1): with Maximum 40 and the
                // third version selected (index 2), the bar runs to 40 + 80 = 120.
                this._progressBarMax = e.Maximum + (e.Maximum * this.cboDBversion.SelectedIndex);
                this.ProgressBar1.Maximum = this._progressBarMax;
                this.ProgressBar1.Value = 0;
            });
        }

        private void TransformerEvents_ProgressPing(object sender, ProgressEventArgs e)
        {
            this.InvokeIfRequired(() =>
            {
                // Each ping adds one step; ProgressBar rejects a Value above its Maximum, so the
                // pings in a run must not outnumber _progressBarMax.
                this.ProgressBar1.Value += 1;
            });
        }

        /// <summary>
        /// Presents the user with a prompt to browse and select the folder.
        /// </summary>
        /// <param name="description">User directions of what to select.</param>
        /// <returns>The selected folder, or an empty string if none was selected.</returns>
        private static string BrowseForFolder(string description)
        {
            // The using block disposes the dialog on both return paths.
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = description;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    return dlg.SelectedPath;
                }
                // Cancelling or closing the dialog yields an empty string, never null.
                return string.Empty;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container, then lets the base class release the form even if that
        /// step throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// This also wires Validating on the path box; btnCancel has CausesValidation off and is
        /// the form's CancelButton, so Escape or Cancel closes without validating that box.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenerateDataFiles));
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.cboDBversion = new System.Windows.Forms.ComboBox();
            this.chkStandalone = new System.Windows.Forms.CheckBox();
            this.txtSheet = new System.Windows.Forms.TextBox();
            this.txtWorksheet = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtGenerateFolderPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this._helpProvider = new System.Windows.Forms.HelpProvider();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Frame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.cboDBversion);
            this.Frame1.Controls.Add(this.chkStandalone);
            this.Frame1.Controls.Add(this.txtSheet);
            this.Frame1.Controls.Add(this.txtWorksheet);
            this.Frame1.Controls.Add(this.btnCancel);
            this.Frame1.Controls.Add(this.btnOk);
            this.Frame1.Controls.Add(this.txtGenerateFolderPath);
            this.Frame1.Controls.Add(this.btnBrowse);
            this.Frame1.Controls.Add(this.ProgressBar1);
            this.Frame1.Controls.Add(this.Label4);
            this.Frame1.Controls.Add(this.Label2);
            this.Frame1.Controls.Add(this.Label1);
            this.Frame1.Controls.Add(this.Label3);
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // cboDBversion
            // 
            this.cboDBversion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboDBversion, "cboDBversion");
            this.cboDBversion.Name = "cboDBversion";
            // 
            // chkStandalone
            // 
            this.chkStandalone.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkStandalone, "chkStandalone");
            this.chkStandalone.Name = "chkStandalone";
            this.chkStandalone.UseVisualStyleBackColor = true;
            // 
            // txtSheet
            // 
            resources.ApplyResources(this.txtSheet, "txtSheet");
            this.txtSheet.Name = "txtSheet";
            // 
            // txtWorksheet
            // 
            resources.ApplyResources(this.txtWorksheet, "txtWorksheet");
            this.txtWorksheet.Name = "txtWorksheet";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.ToolTip1.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip"));
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtGenerateFolderPath
            // 
            resources.ApplyResources(this.txtGenerateFolderPath, "txtGenerateFolderPath");
            this.txtGenerateFolderPath.Name = "txtGenerateFolderPath";
            this.txtGenerateFolderPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtGenerateFolderPath_Validating);
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // ProgressBar1
            // 
            resources.ApplyResources(this.ProgressBar1, "ProgressBar1");
            this.ProgressBar1.Name = "ProgressBar1";
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // GenerateDataFiles
            // 
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.Frame1);
            this._helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this._helpProvider.SetHelpNavigator(this, (System.Windows.Forms.HelpNavigator)resources.GetObject("$this.HelpNavigator"));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenerateDataFiles";
            this._helpProvider.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Form_Load);
            this.Frame1.ResumeLayout(false);
            this.Frame1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

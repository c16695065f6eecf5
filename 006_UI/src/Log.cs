/*
 * Shows a block of log text in a dialog that can be closed, cancelled or saved to a file, with its
 * layout chosen by the FatalError and IsErrorLog flags. Callers set the public properties before
 * showing the form, because the Load handler Form_Activate copies them into the controls once.
 * After the form closes, callers read CancelProgramming, which only the Cancel button sets, and
 * SuppressForm, which follows the check box.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;

namespace UI
{
    /// <summary>
    /// Allows the user to display the list and/or save it to a file.
    /// </summary>
    internal class Log : LocalisedForm
    {
        //--------------------------
        // Designer Fields 
        //--------------------------

        #region Designer Fields

        private IContainer components;
        internal HelpProvider _helpProvider;
        private TextBox _logText;
        private CheckBox _suppressWarnings;
        private Label _errorMessage;
        private Button _okButton;
        private Button _saveButton;
        private Button _cancelButton;
        private TableLayoutPanel tableLayoutPanel1;

        #endregion

        //--------------------------
        // Constructors 
        //--------------------------

        #region Constructors

        /// <summary>
        /// Constructor that displays message log.
        /// </summary>
        public Log()
        {
            InitializeComponent();
            FormExtensions.CommonInitialiseForm(this);
        }

        #endregion

        //--------------------------
        // Public Properties 
        //--------------------------

        #region Public Properties

        /// <summary>
        /// Gets or sets whether the form is to be displayed as a "fatal error".
        /// </summary>
        public bool FatalError { get; set; }

        /// <summary>
        /// Gets or sets whether the form is to be displayed as an "error" only log.
        /// </summary>
        public bool IsErrorLog { get; set; }

        /// <summary>
        /// Gets or sets the message to display in the log.
        /// </summary>
        public string LogMessage { get; set; }

        /// <summary>
        /// Gets whether the form has been cancelled.
        /// </summary>
        public bool CancelProgramming { get; private set; }

        /// <summary>
        /// Allows warnings which are normally displayed to be suppressed.
        /// </summary>
        public bool SuppressForm { get; set; }

        /// <summary>
        /// Defines the default file name that will be used by the "Save As" functionality.
        /// </summary>
        public string DefaultFileName { get; set; }

        #endregion

        //--------------------------
        // Event Handlers
        //--------------------------

        #region Event Handling

        /// <summary>
        /// Called when the Suppress Warnings check box changes state.
        /// </summary>
        private void SuppressWarnings_Click(object sender, EventArgs e)
        {
            // Only the Click event updates this property, and setting Checked from code does not
            // raise Click, so the check box set in Form_Activate does not write back here.
            SuppressForm = _suppressWarnings.Checked;
        }

        /// <summary>
        /// Cancels the program requested.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Set before closing so the caller sees the cancel when it reads the property after
            // the dialog returns.
            CancelProgramming = true;
            Close();
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves log message to file.
        /// </summary>
        private void SavetoFile_Click(object sender, EventArgs e)
        {
            // The extension of DefaultFileName becomes both the default extension and the only
            // filter; for "report.txt" the filter is "Log Files (*.txt)|*.txt".
            string extension = Path.GetExtension(DefaultFileName);
            using (SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Title = Resources.SaveAs,
                FileName = DefaultFileName,
                //get the personal My Documents folder as default directory
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                DefaultExt = extension,
                RestoreDirectory = true,
                Filter = "Log Files (*" + extension + ")|*" + extension
            })
            {
                if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                try
                {
                    // The whole LogMessage is written as given, replacing any existing file of
                    // that name.
                    File.WriteAllText(saveFileDialog.FileName, LogMessage);
                }
                catch (PathTooLongException)
                {
                    // An over-long path is reported in a message box and the form stays open.
                    GartenoMessageBox.ShowError(Resources.PathTooLong);
                }
            }
        }

        /// <summary>
        /// Performs a common operation when the Form is activated.
        /// </summary>
        private void Form_Activate(object sender, EventArgs e)
        {
            // Runs from the Load event, so the properties are applied once, when the form is first
            // shown, and later changes to them are not reflected.
            _logText.Text = LogMessage;
            // Moves the caret to the start with nothing selected, so the text is not shown
            // highlighted.
            _logText.Select(0, 0);

            if (SuppressForm)
            {
                _suppressWarnings.Checked = true;
            }

            // FatalError alone hides Cancel and shows the red message and check box; IsErrorLog
            // alone hides all three and widens the text view; both show the message and check box
            // and also widen the text view.
            if (FatalError || IsErrorLog) // Error log
            {
                _cancelButton.Visible = false;
                _errorMessage.Visible = FatalError;
                _suppressWarnings.Visible = FatalError;

                if (!IsErrorLog)
                {
                    // A fatal error that is not an error log keeps the designer's text box size
                    // and font.
                    return;
                }

                _logText.Height += 25;
                // A monospaced font at the same point size gives every character the same width.
                _logText.Font = new Font(FontFamily.GenericMonospace, _logText.Font.SizeInPoints);
            }
            else // Warnings
            {
                // In warnings mode OK takes the ProgramRadio resource text and Cancel stays
                // visible, so the user can go on or set CancelProgramming.
                _okButton.Text = Resources.ProgramRadio;
            }
        }

        #endregion

        //--------------------------
        // Designer
        //--------------------------

        #region Designer

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // base.Dispose runs in finally so the form is released even if disposing the
                // components throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates the controls, applies localised layout and text from resources, places OK, Save
        /// and Cancel in table columns 1 to 3, and wires the click handlers and Load to
        /// Form_Activate.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Log));
            _logText = new TextBox();
            _suppressWarnings = new CheckBox();
            _errorMessage = new Label();
            _helpProvider = new HelpProvider();
            _okButton = new Button();
            _saveButton = new Button();
            _cancelButton = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // _logText
            //
            resources.ApplyResources(_logText, "_logText");
            _logText.Name = "_logText";
            _helpProvider.SetShowHelp(_logText, (bool)resources.GetObject("_logText.ShowHelp"));
            //
            // _suppressWarnings
            //
            resources.ApplyResources(_suppressWarnings, "_suppressWarnings");
            _suppressWarnings.BackColor = SystemColors.Control;
            _suppressWarnings.Name = "_suppressWarnings";
            _suppressWarnings.UseVisualStyleBackColor = true;
            _suppressWarnings.Click += SuppressWarnings_Click;
            //
            // _errorMessage
            //
            resources.ApplyResources(_errorMessage, "_errorMessage");
            _errorMessage.BackColor = SystemColors.Control;
            _errorMessage.ForeColor = Color.Red;
            _errorMessage.Name = "_errorMessage";
            _helpProvider.SetShowHelp(_errorMessage, (bool)resources.GetObject("_errorMessage.ShowHelp"));
            //
            // _okButton
            //
            resources.ApplyResources(_okButton, "_okButton");
            _okButton.BackColor = SystemColors.Control;
            _okButton.Name = "_okButton";
            _helpProvider.SetShowHelp(_okButton, (bool)resources.GetObject("_okButton.ShowHelp"));
            _okButton.UseVisualStyleBackColor = true;
            _okButton.Click += OK_Click;
            //
            // _saveButton
            //
            resources.ApplyResources(_saveButton, "_saveButton");
            _saveButton.BackColor = SystemColors.Control;
            _saveButton.Name = "_saveButton";
            _helpProvider.SetShowHelp(_saveButton, (bool)resources.GetObject("_saveButton.ShowHelp"));
            _saveButton.UseVisualStyleBackColor = true;
            _saveButton.Click += SavetoFile_Click;
            //
            // _cancelButton
            //
            resources.ApplyResources(_cancelButton, "_cancelButton");
            _cancelButton.BackColor = SystemColors.Control;
            _cancelButton.Name = "_cancelButton";
            _helpProvider.SetShowHelp(_cancelButton, (bool)resources.GetObject("_cancelButton.ShowHelp"));
            _cancelButton.UseVisualStyleBackColor = true;
            _cancelButton.Click += Cancel_Click;
            //
            // tableLayoutPanel1
            //
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(_okButton, 1, 0);
            tableLayoutPanel1.Controls.Add(_saveButton, 2, 0);
            tableLayoutPanel1.Controls.Add(_cancelButton, 3, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // Log
            //
            resources.ApplyResources(this, "$this");
            Controls.Add(tableLayoutPanel1);
            Controls.Add(_logText);
            Controls.Add(_suppressWarnings);
            Controls.Add(_errorMessage);
            _helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            _helpProvider.SetHelpNavigator(this, (HelpNavigator)resources.GetObject("$this.HelpNavigator"));
            Name = "Log";
            _helpProvider.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            Load += Form_Activate;
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

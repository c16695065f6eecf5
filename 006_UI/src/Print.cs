/*
 * Builds a dialog that lists the printable forms of one category, then either prints them through
 * an embedded browser or saves them as XML or CSV. Checked list entries carry a control key and a
 * display name; each checked entry is created through FormFactory, hosted off-screen and written
 * into one shared FormToXml. Printing writes a temporary XML file that references an XSLT and CSS
 * copied into the temp folder, hands it to the browser, and deletes all three files later on a
 * background task. ToggleVisibility runs once before and once after generation, so the controls
 * return to their starting state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Xsl;
using Garteno.Utilities;
using TerminalSupportSoftwareResources;
using Types;
using XpaCore;
using Garteno.Utilities.Full;
using UserLog = XpaCore.UserLog;

namespace UI
{
    public class Print : LocalisedForm
    {
        /// <summary>
        /// Created in the constructor and used only by the print path, which sets NextBrowserAction
        /// before BrowseTo is called.
        /// </summary>
        private EmbeddedIE _browser;

        private string _tierDescription;
        private string _currentCategory;
        private string _selectedNodeText;

        /// <summary>
        /// True while select-all rewrites every item, so lstForms_ItemCheck leaves the select-all
        /// box alone during that loop.
        /// </summary>
        private bool _selectionChanging;

        private IContainer components;
        public Button VB6CommandButton1;
        private CheckedListBox _formList;
        private CheckBox _selectAll;
        private ProgressBar _printingProgressBar;
        private Label _printingProgress;
        private CheckBox _gridsOnly;
        private Label lblInstructions;
        private Button _cancel;
        private Button _print;
        private Button _save;
        private SaveFileDialog _saveFileDialog;
        private ComboBox _saveFormat;
        private Label _saveFormatLabel;

        public Print()
        {
            InitializeComponent();
        }

        public Print(string tierDescription, string currentCategory, string nodeText, FormsCollection forms)
            : this()
        {
            _tierDescription = tierDescription;
            _currentCategory = currentCategory;
            _selectedNodeText = nodeText;

            // Items are KeyValuePair entries, so the list shows the Value (the display name) while
            // the Key keeps the control key for FormFactory.
            _formList.DisplayMember = "Value";
            _formList.ValueMember = "Value";

            WalkTree(forms);

            _browser = new EmbeddedIE();

            lblInstructions.Text = TerminalSupportSoftwareResources.Properties.Resources.PrintFormInstructions;

            _selectAll.Text = TerminalSupportSoftwareResources.Properties.Resources.SelectAll;
            _cancel.Text = TerminalSupportSoftwareResources.Properties.Resources.Cancel;
            _print.Text = TerminalSupportSoftwareResources.Properties.Resources.Print;
            _save.Text = TerminalSupportSoftwareResources.Properties.Resources.Save;

            FormExtensions.CommonInitialiseForm(this);

            // Items are added in the enum's declared order, so index 0 selects XML as the default
            // save format.
            foreach (var format in Enum<SaveFormat>.GetValues())
            {
                _saveFormat.Items.Add(format);
            }

            _saveFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Relies on the enumeration order of forms.Values: a form whose ControlId equals its
        /// MenuItem acts as a heading and sets the prefix for the forms that follow it. For
        /// example, heading "Reports" followed by a child "Daily" gives the item "Reports - Daily".
        /// A non-child form clears the prefix. Items whose MenuItem matches the selected node text
        /// start checked.
        /// </summary>
        private void WalkTree(FormsCollection forms)
        {
            var parentName = default(string);
            foreach (var form in forms.Values.Where(f => f.Category == _currentCategory))
            {
                if (!form.Child)
                {
                    parentName = string.Empty;
                }

                if (form.ControlId != form.MenuItem)
                {
                    if (form.Printable)
                    {
                        _formList.Items.Add(new KeyValuePair<string, string>(form.ControlId, parentName + form.MenuItem),
                            form.MenuItem == _selectedNodeText);
                    }
                }
                else
                {
                    parentName = form.MenuItem + " - ";
                }
            }
        }

        /// <summary>
        /// Creates the user control by the key through FormFactory, as the main window opens the
        /// page (a key FormFactory builds under another class, as usrctlStatusLists, prints
        /// that page), hosts it on a hidden form, and writes its fields into formToXml.
        /// </summary>
        private void PrintSingleForm(KeyValuePair<string, string> currentUserControl, FormToXml formToXml)
        {
            // The throwaway form gives the control a parent while its fields are read and disposes
            // it afterwards.
            using (var currentForm = new Form())
            {
                UserLog.LogInfo("Printing '{0}'.", currentUserControl.Value);
                using (
                    var currentControl = FormFactory.GetInstanceByControlName(currentUserControl.Key))
                {
                    // Returning here skips only this entry, and the caller carries on with the
                    // remaining checked items.
                    if (currentControl == null)
                    {
                        GartenoMessageBox.ShowError(string.Format("The control {0} could not be found for printing",
                            currentUserControl.Key));
                        return;
                    }
                    currentForm.Controls.Add(currentControl);
                    currentControl.Name = currentUserControl.Value;
                    // The cast throws if the factory returns a control that does not implement
                    // IUserForm.
                    var uform = (IUserForm)currentControl;
                    // The enabler is registered under "Print" and made current only for the
                    // duration of this form, and the previous current enabler is restored
                    // afterwards.
                    ProjectGlobals.Enablers.Add("Print", uform.Enabler());
                    string prev = ProjectGlobals.CurrentEnabler;
                    ProjectGlobals.CurrentEnabler = "Print";
                    uform.Enabler().InitialiseFields(-1);
                    uform.Enabler().PrintForm(currentControl, formToXml);
                    ProjectGlobals.Enablers.Remove("Print");
                    ProjectGlobals.CurrentEnabler = prev;
                }
            }
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            UserLog.LogInfo("Printing...");
            // Set before generation, because GenerateDocumentAndTakeAction ends by passing the
            // file to _browser.BrowseTo.
            _browser.NextBrowserAction = EmbeddedIE.BrowserAction.Print;
            GenerateDocumentAndTakeAction();
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            //Ignore the form when the user clicks to select all
            if (_selectAll.CheckState != CheckState.Indeterminate)
            {
                _selectionChanging = true;

                try
                {
                    for (var i = 0; i < _formList.Items.Count; i++)
                    {
                        _formList.SetItemChecked(i, _selectAll.Checked);
                    }
                }
                finally
                {
                    _selectionChanging = false;
                }
            }
        }

        private void lstForms_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            //Programmatically checked items cause this to fire which can result in a selected state.
            if (!_selectionChanging)
            {
                // ItemCheck is raised before the item's new state is applied, so CheckedItems
                // still reflects the list as it was before this click.
                if (_formList.CheckedItems.Count == 0)
                {
                    _selectAll.CheckState = CheckState.Unchecked;
                }
                else
                {
                    _selectAll.CheckState = CheckState.Indeterminate;
                }
            }
        }

        /// <summary>
        /// Generates the XML for the checked forms into a new, temporary XML file and passes it
        /// to the embedded browser control
        /// </summary>
        private void GenerateDocumentAndTakeAction()
        {
            // CreateNew fails if the random name already exists. DeleteOnClose removes that
            // placeholder when the stream closes, and the path used afterwards is the same name
            // with an .xml extension.
            string xmlFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (new FileStream(xmlFile, FileMode.CreateNew, FileAccess.Write,
                FileShare.None, 4096, FileOptions.DeleteOnClose))
            {
                xmlFile = Path.ChangeExtension(xmlFile, @"xml");
            }
            GenerateDocumentAndTakeAction(xmlFile);
        }

        /// <summary>
        /// Generates xmlFile (XML) referencing a printable stylesheet, copies the XSLT and CSS
        /// to temporary files beside it and passes it to the Browse method for the requested action
        /// Waits 5 seconds, then deletes temporary files
        /// </summary>
        /// <param name="xmlFile">Name of XML file containing form details to be printed</param>
        private void GenerateDocumentAndTakeAction(string xmlFile)
        {
            Cursor = Cursors.WaitCursor;

            var cssTempPath = Path.Combine(Path.GetTempPath(), @"report.css");
            // The stylesheet name is written into the XML without a folder, so the copy at the
            // matching temp path is the one the browser resolves next to the XML.
            var xslt = _gridsOnly.Checked ? @"reportGridsOnly.xslt" : @"report.xslt";
            var xsltTempPath = Path.Combine(Path.GetTempPath(), xslt);
            try
            {
                GenerateDocument(xmlFile, SaveFormat.XML, true, xslt);

                var startupPath = Application.StartupPath;
                File.Copy(Path.Combine(startupPath, @"Printing", @"report.css"), cssTempPath, true);
                File.Copy(Path.Combine(startupPath, @"Printing", xslt), xsltTempPath, true);

                _browser.BrowseTo(xmlFile);
            }
            finally
            {
                // Runs even when generation or copying fails. File.Delete does not throw for a
                // file that was never created.
                DeleteFilesAfterDelay(xmlFile, cssTempPath, xsltTempPath);
                Cursor = Cursors.Default;
            }
        }

        private void DeleteFilesAfterDelay(params string[] filesToDelete)
        {
            Task.Run(() =>
            {
                // The post-decrement gives four delete passes in all: the first attempt and three
                // retries, 2 seconds apart. Any IOException ends the current pass and restarts the
                // whole list.
                int retryCount = 3;
                Thread.Sleep(5000);

                while (true)
                {
                    try
                    {
                        foreach (string filePath in filesToDelete)
                        {
                            File.Delete(filePath);
                        }
                        return;
                    }
                    catch (IOException)
                    {
                        if (retryCount-- == 0)
                        {
                            return;
                        }
                        Thread.Sleep(2000);
                    }
                }
            });

        }

        /// <summary>
        /// Generates an XML for the currently checked <see cref="_formList"/> and optionally transforms it
        /// into a CSV file.
        /// </summary>
        private void GenerateDocument(string outputFile, SaveFormat format, bool outputStyleSheetHeader,
            string styleSheetFileName)
        {
            // Materialised as an array so the overload below can count and then enumerate the same
            // items.
            var checkedItems = _formList.CheckedItems.Cast<KeyValuePair<string, string>>().ToArray();
            GenerateDocument(outputFile, format, outputStyleSheetHeader, styleSheetFileName, checkedItems);
        }

        internal void GenerateDocument(string outputFile, SaveFormat format, bool outputStyleSheetHeader,
            string styleSheetFileName, IEnumerable<KeyValuePair<string, string>> checkedItems)
        {
            // Counting enumerates checkedItems once before the loop enumerates it again. Progress
            // values run from 1 up to this maximum; for example, three items give 1, 2 and 3.
            _printingProgressBar.Maximum = checkedItems.Count();
            try
            {
                // Each call flips every control's state, so this call and the one in finally must
                // stay paired.
                ToggleVisibility();

                var formToXml = new FormToXml(_tierDescription, outputStyleSheetHeader, styleSheetFileName);
                var progress = 0;
                foreach (var currentUserControl in checkedItems)
                {
                    progress++;
                    UpdateProgress(string.Format("{0} : {1}", TerminalSupportSoftwareResources.Properties.Resources.Printing, currentUserControl.Value), progress);
                    PrintSingleForm(currentUserControl, formToXml);
                }

                if (format == SaveFormat.XML)
                {
                    // The XML is only saved at the end, so a failure on any form leaves no output
                    // file.
                    formToXml.XDocument.Save(outputFile);
                }
                else if (format == SaveFormat.CSV)
                {
                    // Only the two SaveFormat values produce a file; any other value writes
                    // nothing.
                    string csvString = XmlToCsv.ToCsv(formToXml.XDocument);
                    File.WriteAllText(outputFile, csvString);
                }
            }
            finally
            {
                ToggleVisibility();
            }
        }

        private void ToggleVisibility()
        {
            // Marshals to the UI thread when needed. The label text is cleared on both toggles, so
            // no stale progress text remains.
            this.InvokeIfRequired(() =>
            {
                _printingProgressBar.Visible = !_printingProgressBar.Visible;
                _printingProgress.Text = string.Empty;
                _printingProgress.Visible = !_printingProgress.Visible;
                _cancel.Enabled = !_cancel.Enabled;
                _print.Enabled = !_print.Enabled;
                _save.Enabled = !_save.Enabled;
                _saveFormat.Enabled = !_saveFormat.Enabled;
                _formList.Enabled = !_formList.Enabled;
                _selectAll.Visible = !_selectAll.Visible;
                _gridsOnly.Visible = !_gridsOnly.Visible;
                _saveFormatLabel.Visible = !_saveFormatLabel.Visible;
            });
        }

        private void UpdateProgress(string labelText, int progressValue)
        {
            this.InvokeIfRequired(() =>
            {
                _printingProgressBar.Value = progressValue;
                _printingProgress.Text = labelText;
                // Forces a repaint, because generation runs on the UI thread and the form would
                // not otherwise redraw until the loop ends.
                Refresh();
            });
        }

        private void SaveClick(object sender, EventArgs e)
        {
            // The enum name becomes the extension, so XML gives the default extension ".xml" and
            // the file filter built from "XML".
            var saveExtension = (SaveFormat)_saveFormat.SelectedItem;
            var extension = saveExtension.ToString();
            UserLog.LogInfo("Printing to " + extension + "...");

            _saveFileDialog.CheckPathExists = true;
            _saveFileDialog.DefaultExt = '.' + extension.ToLowerInvariant();
            _saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            _saveFileDialog.Filter = CommonGlobals.ToFileFilter(extension);

            if (_saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var filePath = _saveFileDialog.FileName;
            if (!string.IsNullOrEmpty(filePath))
            {
                // Passing false and an empty stylesheet name leaves out the stylesheet reference
                // that the print path writes.
                GenerateDocument(filePath, saveExtension, false, string.Empty);
            }

            // The dialog closes after an OK result, whether or not a file path was returned.
            Close();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Components are disposed only when disposing and only if set, and the base form
                // is always disposed through finally.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Print));
            lblInstructions = new Label();
            _cancel = new Button();
            _formList = new CheckedListBox();
            _print = new Button();
            _selectAll = new CheckBox();
            _save = new Button();
            _saveFileDialog = new SaveFileDialog();
            _printingProgressBar = new ProgressBar();
            _printingProgress = new Label();
            _gridsOnly = new CheckBox();
            _saveFormat = new ComboBox();
            _saveFormatLabel = new Label();
            SuspendLayout();

            lblInstructions.BackColor = SystemColors.Control;
            resources.ApplyResources(lblInstructions, "lblInstructions");
            lblInstructions.Name = "lblInstructions";

            resources.ApplyResources(_cancel, "_cancel");
            _cancel.BackColor = SystemColors.Control;
            _cancel.DialogResult = DialogResult.Cancel;
            _cancel.Name = "_cancel";
            _cancel.UseVisualStyleBackColor = true;
            _cancel.Click += cmdCancel_Click;

            resources.ApplyResources(_formList, "_formList");
            _formList.CheckOnClick = true;
            _formList.Name = "_formList";
            _formList.ItemCheck += lstForms_ItemCheck;

            resources.ApplyResources(_print, "_print");
            _print.BackColor = SystemColors.Control;
            _print.Name = "_print";
            _print.UseVisualStyleBackColor = true;
            _print.Click += cmdPrint_Click;

            resources.ApplyResources(_selectAll, "_selectAll");
            _selectAll.Name = "_selectAll";
            _selectAll.UseVisualStyleBackColor = true;
            _selectAll.CheckedChanged += chkSelectAll_CheckedChanged;

            resources.ApplyResources(_save, "_save");
            _save.BackColor = SystemColors.Control;
            _save.Name = "_save";
            _save.UseVisualStyleBackColor = true;
            _save.Click += SaveClick;

            resources.ApplyResources(_printingProgressBar, "_printingProgressBar");
            _printingProgressBar.Name = "_printingProgressBar";

            resources.ApplyResources(_printingProgress, "_printingProgress");
            _printingProgress.Name = "_printingProgress";

            resources.ApplyResources(_gridsOnly, "_gridsOnly");
            _gridsOnly.Name = "_gridsOnly";
            _gridsOnly.UseVisualStyleBackColor = true;

            resources.ApplyResources(_saveFormat, "_saveFormat");
            _saveFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            _saveFormat.Name = "_saveFormat";

            resources.ApplyResources(_saveFormatLabel, "_saveFormatLabel");
            _saveFormatLabel.Name = "_saveFormatLabel";

            CancelButton = _cancel;
            resources.ApplyResources(this, "$this");
            Controls.Add(_saveFormatLabel);
            Controls.Add(_saveFormat);
            Controls.Add(_gridsOnly);
            Controls.Add(_printingProgress);
            Controls.Add(_printingProgressBar);
            Controls.Add(lblInstructions);
            Controls.Add(_save);
            Controls.Add(_selectAll);
            Controls.Add(_formList);
            Controls.Add(_print);
            Controls.Add(_cancel);
            Cursor = Cursors.Default;
            MinimizeBox = false;
            Name = "Print";
            ShowInTaskbar = false;
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The member order sets the combo box order and its default, and each member name doubles
        /// as the file extension.
        /// </summary>
        internal enum SaveFormat
        {
            XML,
            CSV
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Garteno.Utilities.Full;
using TerminalSupportSoftwareResources.Properties;
using Transformer;
using Transformer.Events;
using Types;
using XpaCore;

namespace UI
{
    /// <summary>
    /// The main window's construction and the handlers its designer wires: the window's own
    /// events, the form tree and its category tabs, the tool bars and the menus.
    /// </summary>
    partial class MainForm
    {
        /// <summary>
        /// The upgrade application shipped beside this program (Tools, Upgrade Tool).
        /// </summary>
        private const string UpgradeApplicationFileName = "Garteno.UpgradeApplication.UserInterface.exe";

        /// <summary>
        /// The field that has the focus, as the transformer last described it; Reset resets it.
        /// </summary>
        private FieldDetailsEventArgs _fieldDetails;

        internal MainForm(TransformerCore transformer)
        {
            InitializeComponent();
            // A model chosen in the tiers tool bar's overflow is told to the overflow only (Mono).
            tbrTiers.OverflowButton.DropDown.ItemClicked += tbrTiers_ItemClicked;

            // The wired Form_KeyPress handler sees the keys before the page's fields do.
            KeyPreview = true;
            DummyControl = new Control();

            _transformer = transformer;
            TransformerEvents = transformer;
            ProjectGlobals.TransformerInterface = transformer;
            ProjectGlobals.MainForm = this;
            ProjectGlobals.Enablers = new Dictionary<string, IEnabler>();
            // The None shown by ID-tracker fields for an unset value is set by the application.
            CommonConstants.None = Resources.None;

            // Settings are answered first, as the transformer may ask for them in any call below.
            transformer.RequestSetting += RequestSetting;
            transformer.RequestInput += RequestInput;
            transformer.GeneralDialog += TransformerEvents_GeneralDialog;
            transformer.NotifyUser += TransformerEvents_NotifyUser;
            transformer.TodoList += TransformerTodoListHandler;
            transformer.ConfirmDependentChanges += ConfirmDependentChangesEventHandler;
            transformer.ChangeToTier += TransformerEvents_ChangeToTier;
            transformer.ChangeToSpecificationsForm += TransformerEvents_ChangeToSpecificationsForm;
            transformer.DisableUserEvents += TransformerEvents_DisableUserEvents;
            transformer.ProcessingStart += TransformerEventsProcessingStart;
            transformer.ProcessingProgress += TransformerEventsProcessingProgress;
            transformer.ProcessingEnd += TransformerEventsProcessingEnd;
            transformer.GetSelectedDevices += TransformerEvents_GetSelectedDevices;
            transformer.ShowValidationForm += TransformerEvents_ShowValidationForm;
            transformer.RequestAutoAddTerminalMode += TransformerEvents_RequestAutoAddTerminalMode;
            transformer.LastAction += TransformerEvents_LastAction;
            transformer.LastOperatedSerialNumber += TransformerEvents_LastOperatedSerialNumber;
            transformer.HideMaskedButton += TransformerEvents_HideMaskedButton;
            transformer.MouseHourglass += TransformerEvents_MouseHourglass;
            transformer.MouseDefault += TransformerEvents_MouseDefault;
            transformer.FieldHasChanged += TransformerEvents_FieldHasChanged;
            transformer.ClearRange += TransformerEvents_ClearRange;
            transformer.EnableDisableFormItem += TransformerEvents_EnableDisableFormItem;
            transformer.ShowFieldDetails += TransformerEvents_ShowFieldDetails;
            transformer.RequestRefreshGridByUiid += TransformerEvents_RefreshGridByUIID;
            transformer.RequestUpdateNavigatorByGridId += TransformerEvents_RefreshNavigatorByGridId;
            transformer.RequestRefreshCurrentForm += TransformerEvents_RefreshCurrentForm;
            transformer.RequestUpdateUIFieldByUiid += TransformerEvents_UpdateUIFieldByUIID;
            transformer.RequestRefreshUIFieldByUiid += TransformerEvents_RefreshUIFieldByUIID;
        }

        #region window

        private void Form_Load(object sender, EventArgs e)
        {
            Text = GetMainTitle();
            _transformer.RequestSetToFactoryMode();
            // Reading a setting loads the saved ones; the transformer asks for them by name
            // (RequestSetting), which finds only values already loaded.
            ShowSavedComPort();
            _transformer.RefreshSettings();
            Garteno.VoiceAnnunciation.AnnunciationFileFinder.PrimarySearchDir = Properties.Settings.Default.CustomVASearchDir;

            ShowMRUItems();
            EnableTiers(_transformer.TierRepository);
            // Enabled again once a model is loaded.
            mnuUpgradeTool.Enabled = false;
            CalculateRevertAndValidateMenuEnabledStates(true);
        }

        /// <summary>
        /// Loads the first model offered once the window is up.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            ToolStripItem firstTier = tbrTiers.Items.OfType<ToolStripButton>().FirstOrDefault();
            if (firstTier != null)
            {
                _transformer.RequestTierChange((TierType)firstTier.Tag, false, true, false);
            }
        }

        /// <summary>
        /// Keeps the window while the field being edited holds a refused value (the page shown
        /// would tell it again as it closes), asks before unsaved changes are lost, then closes
        /// the page shown.
        /// </summary>
        private void Form_QueryUnload(object sender, FormClosingEventArgs e)
        {
            if (_transformer == null)
            {
                return;
            }

            if (FormIsOpen() && !ProjectGlobals.Enablers[MainEnablerName].ForceSaveToCurrentField())
            {
                e.Cancel = true;
                return;
            }

            if (!_transformer.AllDataIsSaved() &&
                GartenoMessageBox.ShowMessage(Resources.Confirmation_FileUnsavedExitApplication, NotifyStyle.YesNo) != NotifyResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            CloseTodoListPane();
            CloseForm(FormUnloadAction.Unload, false);
        }

        private void Form_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Opens the data file dropped on the window (the first one of several).
        /// </summary>
        private void Form_DragDrop(object sender, DragEventArgs e)
        {
            var files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null || files.Length == 0)
            {
                return;
            }

            string extension = Path.GetExtension(files[0]);
            if (string.IsNullOrEmpty(extension) || !_transformer.IsSupportedDataFileExtension(extension))
            {
                GartenoMessageBox.ShowMessage(Resources.CannotOpenFileInvalidFilename, NotifyStyle.Ok);
                return;
            }

            if (ConfirmDiscardChanges(Resources.Confirmation_FileUnsavedChanges))
            {
                OpenDataFile(files[0]);
            }
        }

        /// <summary>
        /// F1 shows the help of the page shown, while the model has a help file.
        /// </summary>
        private void Form_KeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 && e.Modifiers == Keys.None && mnuShowHelp.Available)
            {
                mnuShowHelp_Click(sender, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// After the field being edited is saved, true when the model has no unsaved changes or
        /// the user agrees to lose them.
        /// </summary>
        private bool ConfirmDiscardChanges(string question)
        {
            if (FormIsOpen())
            {
                ProjectGlobals.Enablers[MainEnablerName].ForceSaveToCurrentField();
            }

            return (!_transformer.TierHasChanges && !_transformer.TierHasPendingChanges) ||
                GartenoMessageBox.ShowMessage(question, NotifyStyle.YesNo) == NotifyResult.Yes;
        }

        /// <summary>
        /// Shows the saved COM port in the status bar, by its display name when the ports can be
        /// listed.
        /// </summary>
        private void ShowSavedComPort()
        {
            List<CommPort> ports;
            string error;
            if (Garteno.XpaSerial.XpaSerialPorts.TryGetSerialPorts(out ports, out error))
            {
                UpdateComPortStatusPanel(ports);
            }
            else
            {
                UpdateComPortStatusPanel(Properties.Settings.Default.CommPort);
            }
        }

        #endregion

        #region form tree and page buttons

        /// <summary>
        /// A heading groups the pages under it and is no page itself (its control id is its menu
        /// text).
        /// </summary>
        private static bool IsHeading(TreeNode node)
        {
            return node.Nodes.Count > 0 && node.Name == node.Text;
        }

        /// <summary>
        /// The tree is always shown expanded.
        /// </summary>
        private void FormTree_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// A low-lit page, or one the model does not let open now, is not selected; the page shown
        /// is closed first and stays when it does not validate.
        /// </summary>
        private void FormTree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node == null || IsHeading(e.Node))
            {
                return;
            }

            if (e.Node.ForeColor == ProjectConstants.cLOWLIGHTCOLOUR || e.Node.ForeColor == ProjectConstants.cNOACCESSCOLOUR
                || !_transformer.PermissionToOpenFormByFormName(e.Node.Details().FormName, e.Node.Text)
                || !CloseForm(FormUnloadAction.Unload, true))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens the page selected; a heading opens its first page.
        /// </summary>
        private void FormTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            if (IsHeading(e.Node))
            {
                FormTree.SelectedNode = e.Node.Nodes[0];
                return;
            }

            OpenForm(e.Node.Details().FormName, e.Node.Text, false);
        }

        /// <summary>
        /// The page shown is kept when it does not validate.
        /// </summary>
        private void tabTreeFilter_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (!CloseForm(FormUnloadAction.Unload, true))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The tree shows the pages of the category chosen.
        /// </summary>
        private void tabTreeFilter_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == null)
            {
                return;
            }

            tabTreeFilterName.Text = e.TabPage.ToolTipText;
            UpdateTreeItems(_transformer.GetFormList(), e.TabPage.Name);
        }

        /// <summary>
        /// Underlines the category's name.
        /// </summary>
        private void tabTreeFilterName_Paint(object sender, PaintEventArgs e)
        {
            var label = (Label)sender;
            ControlPaint.DrawBorder3D(e.Graphics, new Rectangle(0, 0, label.Width, label.Height), Border3DStyle.Etched, Border3DSide.Bottom);
        }

        /// <summary>
        /// Switches to the model of the button clicked.
        /// </summary>
        private void tbrTiers_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag is TierType)
            {
                tbrTiers_SwitchTier((TierType)e.ClickedItem.Tag);
            }
        }

        /// <summary>
        /// Resets the field that has the focus to its default.
        /// </summary>
        private void ButtonReset_Click(object sender, EventArgs e)
        {
            if (!FormIsOpen() || _fieldDetails == null)
            {
                return;
            }

            _transformer.ResetToDefaultByUIID(_fieldDetails.Uiid, _fieldDetails.RecordNumber);
            ProjectGlobals.Enablers[MainEnablerName].RefreshUIFieldByUIID(_fieldDetails.Uiid);
            _buttonReset.Enabled = false;
        }

        #endregion

        #region file

        /// <summary>
        /// Starts again from the model's defaults.
        /// </summary>
        private void mnuNew_Click(object sender, EventArgs e)
        {
            if (!ConfirmDiscardChanges(Resources.Confirmation_ResetToDefaultUnsavedChanges))
            {
                return;
            }

            CloseForm(FormUnloadAction.Revert, false);
            XpaCore.UserLog.LogInfo("Loading defaults.");
            _transformer.RequestLoadDefaults();
            SetUIFormTitle();
            GoToSpecificationsForm();
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            if (!ConfirmDiscardChanges(Resources.Confirmation_FileUnsavedChanges))
            {
                return;
            }

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = CommonGlobals.ToFileFilter(_transformer.SupportedDataFileExtensions, Branding.GetApplicationName());
                dialog.CheckFileExists = true;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenDataFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Reads the data file again, dropping the changes made since it was saved.
        /// </summary>
        private void mnuRevertToSaved_Click(object sender, EventArgs e)
        {
            string fileName = _transformer.TierDataFile;
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName) || !ConfirmDiscardChanges(Resources.Confirmation_FileUnsavedChanges))
            {
                return;
            }

            CloseForm(FormUnloadAction.Revert, false);
            OpenDataFile(fileName);
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            Save(_transformer.TierDataFile, string.Empty, string.Empty, false);
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            Save(string.Empty, string.Empty, string.Empty, false);
        }

        /// <summary>
        /// Saves the data file at the model's latest database version.
        /// </summary>
        private void mnuSaveAtLatest_Click(object sender, EventArgs e)
        {
            Save(_transformer.TierDataFile, _transformer.TierVersion, string.Empty, false);
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            if (!SaveForm(false, FormValidationType.Normal))
            {
                return;
            }

            string nodeText = FormTree.SelectedNode == null ? string.Empty : FormTree.SelectedNode.Text;
            using (Print print = new Print(_transformer.TierDescription, CurrentFormType(), nodeText, _transformer.GetFormList()))
            {
                print.ShowDialog(this);
            }
            // Printing moves each page's navigators through their records, and each move stores
            // the page's current record in the tier (its nested records follow it; the page shown
            // follows the moves too): the tier is put back as it was committed above and the page
            // shown with it, so the print leaves the file unchanged.
            _transformer.Rollback(string.Empty);
            if (FormIsOpen())
            {
                ProjectGlobals.Enablers[MainEnablerName].InitialiseFields(-1);
            }
            ResetUIChangeTracking();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region edit

        /// <summary>
        /// The field of the page shown that has the focus, or null.
        /// </summary>
        private IField ActiveField()
        {
            return FormIsOpen() ? ((IUserForm)_userControl).ActiveFieldControl : null;
        }

        /// <summary>
        /// The text box that has the focus, or null.
        /// </summary>
        private TextBoxBase ActiveTextBox()
        {
            Control active = ActiveControl;
            ContainerControl container;
            while ((container = active as ContainerControl) != null && container.ActiveControl != null)
            {
                active = container.ActiveControl;
            }
            return active as TextBoxBase;
        }

        /// <summary>
        /// Offers the edits the focused field allows.
        /// </summary>
        private void mnuEdit_Click(object sender, EventArgs e)
        {
            IField field = ActiveField();
            EditFlags operations = field == null ? EditFlags.None : field.GetEditOperations();
            TextBoxBase textBox = ActiveTextBox();

            mnuUndo.Enabled = textBox != null && textBox.CanUndo;
            mnuCut.Enabled = (operations & EditFlags.Cut) != 0;
            mnuCopy.Enabled = (operations & EditFlags.Copy) != 0;
            mnuCopyAll.Enabled = (operations & EditFlags.CopyAllSupported) != 0 && (operations & EditFlags.CopyAll) != 0;
            mnuPaste.Enabled = (operations & EditFlags.Paste) != 0;
            mnuSelectAll.Enabled = field != null;
            CalculateRevertAndValidateMenuEnabledStates();
            // Text typed in the focused field but not yet written is no tier change, yet
            // something to revert, as the Revert button shows from the first key typed.
            if (textBox != null && field != null && !field.GetUiidNotFound &&
                Convert.ToString(_transformer.GetValueByUIID(field.GetUiid(), field.RecordNumber)).Trim() != Convert.ToString(field.GetValue()).Trim())
            {
                _buttonRevert.Enabled = mnuRevertForm.Enabled = true;
            }
        }

        private void mnuUndo_Click(object sender, EventArgs e)
        {
            ActiveTextBox()?.Undo();
        }

        private void mnuCut_Click(object sender, EventArgs e)
        {
            ActiveField()?.Cut();
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            ActiveField()?.Copy();
        }

        private void mnuCopyAll_Click(object sender, EventArgs e)
        {
            (ActiveField() as fldGridField)?.CopyAll();
        }

        private void mnuPaste_Click(object sender, EventArgs e)
        {
            ActiveField()?.Paste();
        }

        private void mnuSelectAll_Click(object sender, EventArgs e)
        {
            ActiveField()?.SelectAll();
        }

        private void mnuValidateForm_Click(object sender, EventArgs e)
        {
            if (FormIsOpen() && ProjectGlobals.Enablers[MainEnablerName].ForceSaveToCurrentField())
            {
                ValidateForm(FormValidationType.Normal);
            }
        }

        /// <summary>
        /// Drops the changes not yet saved and shows the page's values again.
        /// </summary>
        private void mnuRevertForm_Click(object sender, EventArgs e)
        {
            if (!FormIsOpen())
            {
                return;
            }

            XpaCore.UserLog.LogInfo("Reverting form changes.");
            _transformer.Rollback(string.Empty);
            ProjectGlobals.Enablers[MainEnablerName].InitialiseFields(-1);
            CalculateRevertAndValidateMenuEnabledStates(true);
        }

        #endregion

        #region radio

        private void mnuReadRadio_Click(object sender, EventArgs e)
        {
            TalkToRadio(RadioOperation.ReadRadio);
        }

        private void mnuProgramRadio_Click(object sender, EventArgs e)
        {
            TalkToRadio(RadioOperation.ProgramRadio);
        }

        private void mnuInterrogateRadio_Click(object sender, EventArgs e)
        {
            TalkToRadio(RadioOperation.ScanRadio);
        }

        /// <summary>
        /// Reads the radio's error log, clears it in the radio and shows it.
        /// </summary>
        private void RadioErrorLog_Click(object sender, EventArgs e)
        {
            string errorLog = null;
            using (var progressInfo = new ProgressInfo())
            {
                progressInfo.Transformer = TransformerEvents;
                progressInfo.ProgressTitle = Resources.Info_ReadingRadioCaption;
                progressInfo.TransformerAction = t => errorLog = t.RequestReadAndClearErrorLogs(true);
                progressInfo.ShowDialog(this);
            }

            if (string.IsNullOrEmpty(errorLog))
            {
                return;
            }

            using (Log log = new Log())
            {
                log.LogMessage = errorLog;
                log.IsErrorLog = true;
                log.DefaultFileName = "ErrorLog.log";
                log.ShowDialog(this);
            }
        }

        #endregion

        #region tools

        private void mnuTools_Click(object sender, EventArgs e)
        {
            UpdateSpreadsheetMenuStates();
        }

        /// <summary>
        /// Starts the upgrade application shipped beside this program.
        /// </summary>
        private void mnuUpgradeTool_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(Application.StartupPath, UpgradeApplicationFileName);
            if (!File.Exists(path))
            {
                GartenoMessageBox.ShowMessage(Resources.UpgradeApplicationMissing, NotifyStyle.Ok);
                return;
            }

            try
            {
                XpaCore.UserLog.LogInfo("Starting '{0}'.", path);
                Process.Start(path);
            }
            catch (Exception ex)
            {
                GartenoMessageBox.ShowMessage(Resources.CouldNotStartUpgradeApplication + Environment.NewLine + ex.Message, NotifyStyle.Ok);
            }
        }

        private void mnuOptionalFeatures_Click(object sender, EventArgs e)
        {
            using (OptionalFeatures dialog = new OptionalFeatures(_transformer))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// The preferences; the transformer reads the settings again afterwards.
        /// </summary>
        private void mnuOptions_Click(object sender, EventArgs e)
        {
            using (Preferences dialog = new Preferences(_transformer))
            {
                dialog.ShowDialog(this);
            }

            SaveAndRefreshSettings();
            ShowSavedComPort();
        }

        /// <summary>
        /// The database view of the model's data.
        /// </summary>
        private void mnuDatabase_Click(object sender, EventArgs e)
        {
            if (SaveForm(true, FormValidationType.Normal))
            {
                _transformer.RequestDatabaseForm(this);
            }
        }

        private void mnuAddSpreadsheet_Click(object sender, EventArgs e)
        {
            if (!SaveForm(false, FormValidationType.Normal))
            {
                return;
            }

            using (SelectWorkbook dialog = new SelectWorkbook(_transformer))
            {
                dialog.ShowDialog(this);
            }

            UpdateSpreadsheetMenuStates();
            TransformerEvents_RefreshCurrentForm(this, EventArgs.Empty);
        }

        private void mnuRemoveSpreadsheet_Click(object sender, EventArgs e)
        {
            if (GartenoMessageBox.ShowMessage(Resources.RemovingEnableFleetOptionsWillLooseColumnSettingsAreYouSure, NotifyStyle.YesNo) != NotifyResult.Yes)
            {
                GartenoMessageBox.ShowMessage(Resources.Info_SpreadsheetInformationWasNotRemoved, NotifyStyle.Ok);
                return;
            }

            _transformer.FleetPro.FleetConfigurationDeleteSpreadsheet();
            _transformer.TierHasChanges = true;
            GartenoMessageBox.ShowMessage(Resources.Info_SpreadsheetInformationWasRemoved, NotifyStyle.Ok);

            UpdateSpreadsheetMenuStates();
            TransformerEvents_RefreshCurrentForm(this, EventArgs.Empty);
        }

        private void mnuGenerateDataFiles_Click(object sender, EventArgs e)
        {
            if (!SaveForm(false, FormValidationType.SaveForProgram))
            {
                return;
            }

            using (GenerateDataFiles dialog = new GenerateDataFiles())
            {
                dialog.Initialize(_transformer);
                dialog.ShowDialog(this);
            }
        }

        private void mnuAutoAddTerminal_Click(object sender, EventArgs e)
        {
            _transformer.FleetPro.FleetConfigurationAutoAddTerminal = !_transformer.FleetPro.FleetConfigurationAutoAddTerminal;
            UpdateSpreadsheetMenuStates();
        }

        #endregion

        #region help

        private void mnuContents_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(DummyControl, Properties.Settings.Default.Helpfile, HelpNavigator.TableOfContents);
        }

        /// <summary>
        /// The help of the page shown, else the contents.
        /// </summary>
        private void mnuShowHelp_Click(object sender, EventArgs e)
        {
            if (!FormIsOpen())
            {
                mnuContents_Click(sender, e);
                return;
            }

            Help.ShowHelp(DummyControl, Properties.Settings.Default.Helpfile, HelpNavigator.TopicId, ProjectGlobals.Enablers[MainEnablerName].HelpContextID());
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            using (About about = new About())
            {
                about.ShowDialog(this);
            }
        }

        #endregion
    }
}

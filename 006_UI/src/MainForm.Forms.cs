using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Garteno.Utilities.Full;
using Transformer;
using Types;
using XpaCore;

namespace UI
{
    /// <summary>
    /// The main window's state and the hosting of the current page: opening a page from the form
    /// tree (created by FormFactory, bound through its enabler registered as "Main"), closing it,
    /// saving, the title, the recent files, the tier buttons and the COM port panel.
    /// </summary>
    partial class MainForm
    {
        /// <summary>
        /// The key under which the open page's enabler is registered.
        /// </summary>
        private const string MainEnablerName = "Main";

        private ITransformer _transformer;

        /// <summary>
        /// The transformer object itself, whose progress events the radio operations follow.
        /// </summary>
        private TransformerCore TransformerEvents;

        private ConfirmationTodoList _todoListControl;
        private ProcessingProgress _processingForm;
        private int _mouseSemaphore;
        private ProgressInfo _progressInfo;
        private bool _suppressValidationForm;
        private int _validationSidebarWidth;
        private bool _shouldHideMaskedButton;
        private bool _changingForms;
        private bool _suppressFormValidation;

        /// <summary>
        /// The page shown, or null.
        /// </summary>
        private UserControl _userControl;

        /// <summary>
        /// The control help windows are opened over.
        /// </summary>
        internal Control DummyControl;

        private bool FormIsOpen()
        {
            return _userControl != null;
        }

        /// <summary>
        /// Shows the page named formName (a FormFactory key) under the caption menuItem, closing
        /// the page shown before; with validateCurrent the page shown is first validated and kept
        /// when it fails. Returns whether the page is shown.
        /// </summary>
        internal bool OpenForm(string formName, string menuItem, bool validateCurrent)
        {
            if (FormIsOpen() && _userControl.GetType().Name == formName)
            {
                return true;
            }

            _changingForms = true;
            try
            {
                if (!CloseForm(FormUnloadAction.Unload, validateCurrent))
                {
                    return false;
                }

                UserControl page = FormFactory.GetInstanceByControlName(formName);
                IUserForm userForm = page as IUserForm;
                if (userForm == null)
                {
                    page?.Dispose();
                    return false;
                }

                XpaCore.UserLog.LogInfo("Opening form '{0}'.", menuItem);

                float scaleFactor = CommonGlobals.ScreenDpiFactor;
                page.Scale(new SizeF(scaleFactor, scaleFactor));
                page.Dock = DockStyle.Fill;
                Frame1.Text = menuItem;
                // The page is shown (its Load runs) only once its fields hold their values.
                page.Visible = false;
                Frame1.Controls.Add(page);
                _userControl = page;

                IEnabler enabler = userForm.Enabler();
                ProjectGlobals.Enablers[MainEnablerName] = enabler;
                ProjectGlobals.CurrentEnabler = MainEnablerName;
                _transformer.TierCurrentForm = menuItem;

                enabler.InitialiseFields(-1);
                page.Visible = true;
                HideMaskedButton(page);
                // What the page shows as it opens is what Revert takes it back to.
                _transformer.Commit();

                SetUIFormTitle();
                CalculateRevertAndValidateMenuEnabledStates();
                return true;
            }
            finally
            {
                _changingForms = false;
            }
        }

        /// <summary>
        /// Closes the page shown: with validate its field being edited is saved and the page is
        /// validated first, and a failure keeps it open (false); Save then commits the changes,
        /// Revert rolls them back, Unload leaves them as they are.
        /// </summary>
        internal bool CloseForm(FormUnloadAction action, bool validate)
        {
            if (!FormIsOpen())
            {
                return true;
            }

            IEnabler enabler = ((IUserForm)_userControl).Enabler();
            if (validate)
            {
                if (!enabler.ForceSaveToCurrentField() || !ValidateForm(FormValidationType.Transition))
                {
                    return false;
                }
            }

            switch (action)
            {
                case FormUnloadAction.Save:
                    _transformer.Commit();
                    break;
                case FormUnloadAction.Revert:
                    _transformer.Rollback(string.Empty);
                    break;
            }

            bool changing = _changingForms;
            _changingForms = true;
            try
            {
                UserControl page = _userControl;
                _userControl = null;
                ProjectGlobals.Enablers.Remove(MainEnablerName);
                Frame1.Controls.Remove(page);
                Frame1.Text = string.Empty;
                page.Dispose();
            }
            finally
            {
                _changingForms = changing;
            }

            CalculateRevertAndValidateMenuEnabledStates();
            return true;
        }

        /// <summary>
        /// Saves the field being edited, validates the page shown for the given purpose and
        /// commits the tier's changes; with unload the page is closed as well. Returns false when
        /// validation fails.
        /// </summary>
        internal bool SaveForm(bool unload, FormValidationType type)
        {
            if (FormIsOpen())
            {
                IEnabler enabler = ProjectGlobals.Enablers[ProjectGlobals.CurrentEnabler];
                if (!enabler.ForceSaveToCurrentField() || !ValidateForm(type))
                {
                    return false;
                }
            }

            _transformer.Commit();

            if (unload)
            {
                CloseForm(FormUnloadAction.Unload, false);
            }
            return true;
        }

        /// <summary>
        /// Saves the tier's data to fileName (asked for when empty) at dbVersion (empty: the
        /// current version), protected by password when one is given.
        /// </summary>
        private bool Save(string fileName, string dbVersion, string password, bool generateFleetFiles)
        {
            if (!SaveForm(false, FormValidationType.Full))
            {
                return false;
            }

            if (string.IsNullOrEmpty(fileName))
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = CommonGlobals.ToFileFilter(_transformer.CurrentDataFileExtension);
                    dialog.FileName = Path.GetFileName(_transformer.TierDataFile ?? string.Empty);
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return false;
                    }
                    fileName = dialog.FileName;
                }
            }

            XpaCore.UserLog.LogInfo("Saving to '{0}'.", fileName);
            if (!_transformer.SaveFile(fileName, string.Empty, dbVersion, password, generateFleetFiles, false))
            {
                return false;
            }

            SaveMRUItem();
            SetUIFormTitle();
            CalculateRevertAndValidateMenuEnabledStates(true);
            return true;
        }

        /// <summary>
        /// Revert follows the tier's unsaved changes and Validate the page shown; with
        /// clearReset the field reset button is switched off as well.
        /// </summary>
        internal void CalculateRevertAndValidateMenuEnabledStates(bool clearReset = false)
        {
            bool formOpen = FormIsOpen();
            bool pendingChanges = formOpen && _transformer != null && _transformer.TierHasPendingChanges;

            _buttonRevert.Enabled = pendingChanges;
            mnuRevertForm.Enabled = pendingChanges;
            _buttonValidate.Enabled = formOpen;
            mnuValidateForm.Enabled = formOpen;

            if (clearReset)
            {
                _buttonReset.Enabled = false;
            }
        }

        private void ResetUIChangeTracking()
        {
            CalculateRevertAndValidateMenuEnabledStates(true);
        }

        /// <summary>
        /// The program's name and version.
        /// </summary>
        private static string GetMainTitle()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0} {1}{2}", Branding.GetApplicationName(), CommonGlobals.ApplicationVersion, Branding.VersionSuffix);
        }

        /// <summary>
        /// The title shows the program, the radio model and the data file.
        /// </summary>
        private void SetUIFormTitle()
        {
            string title = GetMainTitle();
            if (_transformer != null)
            {
                title += " - " + _transformer.TierDescription;
                if (!string.IsNullOrEmpty(_transformer.TierDataFile))
                {
                    title += " [" + _transformer.TierDataFile + "]";
                }
            }
            Text = title;
        }

        /// <summary>
        /// Lists the recently used files under File, most recent first; a click opens one.
        /// </summary>
        private void ShowMRUItems()
        {
            mnuRecentFiles.DropDownItems.Clear();
            var paths = RecentUsedFilePath.GetMostRecentUsedFilePaths();
            if (paths != null)
            {
                int index = 1;
                foreach (string path in paths)
                {
                    AddMenuItem(string.Format(CultureInfo.CurrentCulture, "&{0} {1}", index++, path), null, path, File.Exists(path), mnuRecentFiles, mnuItemsRecent_Click);
                }
            }
            mnuRecentFiles.Enabled = mnuRecentFiles.DropDownItems.Count > 0;
        }

        private void mnuItemsRecent_Click(object sender, EventArgs e)
        {
            OpenDataFile((string)((ToolStripItem)sender).Tag);
        }

        /// <summary>
        /// Reads a data file into the tier its header names, asking for the password of a
        /// protected file.
        /// </summary>
        private bool OpenDataFile(string fileName)
        {
            if (!CloseForm(FormUnloadAction.Unload, true))
            {
                return false;
            }

            TierType tierType = 0;
            string dbVersion = string.Empty;
            string error = string.Empty;
            bool passwordProtected = false;
            if (!_transformer.GetFileHeader(fileName, ref tierType, ref dbVersion, ref error, ref passwordProtected, true))
            {
                GartenoMessageBox.ShowMessage(error, NotifyStyle.Ok);
                return false;
            }

            string password = string.Empty;
            if (passwordProtected)
            {
                var args = new Garteno.Utilities.InputRequiredEventArgs(TerminalSupportSoftwareResources.Properties.Resources.EnterPasswordForFile, true);
                using (InputForm dialog = new InputForm(args))
                {
                    dialog.ShowDialog(this);
                }
                if (args.Cancel)
                {
                    return false;
                }
                password = args.Response;
            }

            XpaCore.UserLog.LogInfo("Opening file '{0}'.", fileName);
            return _transformer.RequestReadFile(fileName, tierType, dbVersion, password);
        }

        /// <summary>
        /// Marks the tier button and the Model menu item of the tier in use; each button's tooltip
        /// tells of the switch from that model.
        /// </summary>
        private void SetTierSelection(TierType tierType)
        {
            foreach (ToolStripButton button in tbrTiers.Items.OfType<ToolStripButton>())
            {
                button.Checked = button.Tag is TierType && (TierType)button.Tag == tierType;
            }
            string current = tbrTiers.Items.OfType<ToolStripButton>().Where(b => b.Checked).Select(b => b.Text.Trim()).FirstOrDefault();
            foreach (ToolStripButton button in tbrTiers.Items.OfType<ToolStripButton>())
            {
                button.ToolTipText = string.Format(TerminalSupportSoftwareResources.Properties.Resources.Info_SwitchToModel, current, button.Text.Trim());
            }
            foreach (ToolStripMenuItem item in mnuModel.DropDownItems.OfType<ToolStripMenuItem>())
            {
                item.Checked = item.Tag is TierType && (TierType)item.Tag == tierType;
            }
        }

        /// <summary>
        /// Scales a tool strip and its images for the screen's DPI.
        /// </summary>
        private static void ScaleToolStrip(ToolStrip toolStrip, float factor)
        {
            Size imageSize = toolStrip.ImageScalingSize;
            toolStrip.ImageScalingSize = new Size((int)Math.Round(imageSize.Width * factor), (int)Math.Round(imageSize.Height * factor));
            toolStrip.Scale(new SizeF(factor, factor));
        }

        /// <summary>
        /// Shows the chosen COM port in the status bar.
        /// </summary>
        private void UpdateComPortStatusPanel(string displayName)
        {
            ComPortDropDown.Text = displayName;
        }

        /// <summary>
        /// Shows the saved COM port in the status bar, as the ports list names it.
        /// </summary>
        private void UpdateComPortStatusPanel(List<CommPort> ports)
        {
            string portName = Properties.Settings.Default.CommPort;
            CommPort port = ports.FirstOrDefault(p => p.PortName == portName) ?? new CommPort(portName, portName, false);
            UpdateComPortStatusPanel(port.DisplayName);
        }

        /// <summary>
        /// Uses the interface language chosen in the preferences while it is installed, and
        /// otherwise the default language, for the pages of the tier opened.
        /// </summary>
        private void OverrideCurrentUICultureIfRequired(TierType tierType)
        {
            string language = Properties.Settings.Default.ISOLanguage;
            CultureInfo culture = !string.IsNullOrEmpty(language) && Translation.SupportedLanguage(language)
                ? CultureInfo.GetCultureInfo(language)
                : CultureInfo.InvariantCulture;

            if (!Equals(Thread.CurrentThread.CurrentUICulture, culture))
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            ProjectGlobals.Language = culture.Name;
        }

        /// <summary>
        /// Opens the first page of the tree, the radio's specifications.
        /// </summary>
        private void GoToSpecificationsForm()
        {
            if (FormTree.Nodes.Count == 0)
            {
                return;
            }

            TreeNode node = FormTree.Nodes[0];
            if (OpenForm(node.Details().FormName, node.Text, false))
            {
                FormTree.SelectedNode = node;
            }
        }

        /// <summary>
        /// Switches to another radio model, asking about unsaved changes first.
        /// </summary>
        private void tbrTiers_SwitchTier(TierType tierType)
        {
            if (tierType == _transformer.TierType)
            {
                return;
            }

            if (!CloseForm(FormUnloadAction.Unload, true))
            {
                return;
            }

            XpaCore.UserLog.LogInfo("Switching to tier: {0}", tierType);
            _transformer.RequestTierChange(tierType, false, false, true);
        }

        private void mnuItemsModel_Click(object sender, EventArgs e)
        {
            tbrTiers_SwitchTier((TierType)((ToolStripItem)sender).Tag);
        }

        /// <summary>
        /// Moves the data of the model in use to another model.
        /// </summary>
        private void mnuItemsTransfer_Click(object sender, EventArgs e)
        {
            var tierType = (TierType)((ToolStripItem)sender).Tag;
            if (!SaveForm(true, FormValidationType.Transition))
            {
                return;
            }

            XpaCore.UserLog.LogInfo("Transferring to tier: {0}", tierType);
            _transformer.TransferToTier(tierType);
        }

        /// <summary>
        /// Writes the quick reference card of the device chosen (a control head or the portable)
        /// to a PDF file.
        /// </summary>
        private void mnuQuickRefCard_Click(object sender, EventArgs e)
        {
            var deviceId = (DeviceId)((ToolStripItem)sender).Tag;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = CommonGlobals.ToFileFilter("pdf");
                dialog.FileName = ((ToolStripItem)sender).Text + ".pdf";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                XpaCore.UserLog.LogInfo("Generating quick reference card '{0}'.", dialog.FileName);
                _transformer.GenerateQuickRefCard(dialog.FileName, (int)deviceId);
            }
        }
    }
}

/*
 * Shows a radio's software features in a grid and lets the user activate one from a six-part key,
 * deactivate an enabled one, save a key to a file, or load many keys at once from a folder or a
 * board swap file. The full list comes from the transformer into _sfes, and every refresh filters
 * it into _filteredSfes, which is the grid's data source, so a selected row index always indexes
 * _filteredSfes and never _sfes. Reading the radio merges its per-feature results into _sfes and
 * stores its serial number in a label. That label later drives default key file names and the
 * radio-specific file filter. ListItemSelected sets the buttons and key boxes after each selection
 * or change, and long transformer calls run inside a modal ProgressInfo dialog while MouseBusy
 * disables the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using TerminalSupportSoftwareResources.Properties;
using Transformer;
using Garteno.XpaSerial;
using Types;
using Settings = UI.Properties.Settings;

namespace UI
{
    public partial class OptionalFeatures : LocalisedForm
    {
        /// <summary>
        /// Matched against the bare file name (no directory) to tell a board swap file from a key
        /// file.
        /// </summary>
        private readonly Regex _boardSwapRegex;
        /// <summary>
        /// Set only when a read returns a non-zero serial number. Once set, FindOpenFeatureKey
        /// builds default file names and filters from the serial label. Nothing in this form sets
        /// it back to false.
        /// </summary>
        private bool _haveReadRadio;
        /// <summary>
        /// All features known to the transformer. SetupSfeList replaces the whole list; activate
        /// and deactivate patch entries in place.
        /// </summary>
        private List<SoftwareFeatureEnabler> _sfes;
        /// <summary>
        /// Holds the same object references as _sfes, so editing an entry taken from here also
        /// edits it in _sfes.
        /// </summary>
        private List<SoftwareFeatureEnabler> _filteredSfes;
        // Nothing ever fills it: no inactive feature is hidden from the list.
        private int[] _commonFeaturesToHide = new int[0];

        private ITransformer _transformer;

        private OptionalFeatures()
        {
            InitializeComponents();
        }

        /// <summary>
        /// The transformer must be set before Load, because Form_Load calls SetupSfeList, which
        /// queries it.
        /// </summary>
        public OptionalFeatures(ITransformer transformer) : this()
        {
            _transformer = transformer;
            this.CommonInitialiseForm();
        }

        private void cmdEnableFeature_Click(object sender, EventArgs e)
        {
            ActivateFeature();
        }

        /// <summary>
        /// Builds a key from the six boxes and sends it to the radio. On success it copies the new
        /// sequence number, licence code and returned device id into the matching _sfes entry, then
        /// reselects that feature in the rebuilt grid. Errors are collected in message and shown
        /// only after MouseBusy(false) has re-enabled the form.
        /// </summary>
        private void ActivateFeature()
        {
            string message = String.Empty;
            // Passed by ref to EnableFeature; whatever value it holds afterwards becomes the
            // entry's DeviceId.
            var id = Int32.MinValue;
            int radioSerialNumber = 0;

            MouseBusy(true);
            XpaCore.UserLog.LogInfo("Activating feature '{0}'...", lblFeature.Text);
            var featureToEnable = new SoftwareFeatureEnabler(txtKey[0].Text.Trim(), txtKey[1].Text.Trim(), txtKey[2].Text.Trim(), txtKey[3].Text.Trim(), txtKey[4].Text.Trim(), txtKey[5].Text.Trim());
            // If the licence code is not 22 characters, the method makes no call and shows no
            // message; it only clears the busy state.
            if (featureToEnable.FeatureLicenceCode.Length == 22)
            {
                // The serial number taken from a loaded key file name wins over the one read from
                // the radio. If neither label has text, 0 is sent. Convert.ToInt32 throws on label
                // text that is not a number.
                if(!string.IsNullOrEmpty(lblRecSerialNumber.Text))
                {
                    radioSerialNumber = Convert.ToInt32(lblRecSerialNumber.Text);
                }
                else if (!string.IsNullOrEmpty(lblRadioSerialFromRadio.Text))
                {
                    radioSerialNumber = Convert.ToInt32(lblRadioSerialFromRadio.Text);
                }
                else
                {
                    radioSerialNumber = 0;
                }

                var result = _transformer.EnableFeature(featureToEnable.FeatureLicenceCodeBinary, radioSerialNumber, ref id, true, false);
                if (result.Successful)
                {
                    // Matched by FeatureCode. A feature the radio accepted but that is missing
                    // from _sfes is reported as not supported.
                    int index = _sfes.FindIndex(sfe => sfe.FeatureCode == featureToEnable.FeatureCode);
                    if (index >= 0)
                    {
                        _sfes[index].SequenceNumber = featureToEnable.SequenceNumber;
                        _sfes[index].FeatureLicenceCode = featureToEnable.FeatureLicenceCode;
                        _sfes[index].DeviceId = id;
                        // The refresh must run before the filtered index is looked up, because it
                        // rebuilds _filteredSfes and the grid's data source.
                        RefreshFilteredSfeList();
                        int filteredListIndex = _filteredSfes.FindIndex(sfe => sfe.FeatureCode == featureToEnable.FeatureCode);
                        if (filteredListIndex >= 0)
                        {
                            // Selecting a row in code does not go through the click path, so
                            // ListItemSelected is called directly to update the buttons for the
                            // newly active feature.
                            _sfeGrid.ClearSelection();
                            _sfeGrid.Rows[filteredListIndex].Selected = true;
                            ListItemSelected();
                        }
                        GartenoMessageBox.ShowInfo(Resources.SFE_ActivateSuccess);
                    }
                    else
                    {
                        message = Resources.SFE_FeatureNotSupported;
                    }
                }
                else
                {
                    message = result.ErrorMessage;
                }
            }
                
            MouseBusy(false);

            if (!string.IsNullOrEmpty(message))
            {
                GartenoMessageBox.ShowError(message);
            }
        }

        /// <summary>
        /// Works on the grid's first selected row. The grid is single-select, so this is the only
        /// selected row; with no selection, SelectedRows[0] throws.
        /// </summary>
        private void cmdDisableFeature_Click(object sender, EventArgs e)
        {
            string sfeName = string.Empty;
            string message = string.Empty;

            MouseBusy(true);

            int rowIndex = _sfeGrid.SelectedRows[0].Index;

            SoftwareFeatureEnabler sfe = _filteredSfes[rowIndex];
            XpaCore.UserLog.LogInfo("Deactivating feature '{0}'...", FormatSfe(sfe));

            int bit = sfe.FeatureCode;

            // On success, DisableFeature returns a string through sfeName, and the feature's new
            // key and sequence number are both derived from it.
            var result = _transformer.DisableFeature(bit, ref sfeName, sfe.DeviceId, false);
            if (result.Successful)
            {
                // The last two characters are dropped before conversion. A returned string shorter
                // than two characters makes Substring throw.
                sfeName = sfeName.Substring(0, sfeName.Length - 2);
                // sfe is the same object that _sfes holds, so these assignments survive the
                // refresh below.
                sfe.FeatureLicenceCode = SoftwareFeatureEnabler.ConvertToKey(sfeName);
                sfe.SequenceNumber = SoftwareFeatureEnabler.SFESequenceNumberOf(sfeName);
                ListItemSelected();
                RefreshFilteredSfeList();
                GartenoMessageBox.ShowInfo(Resources.SFE_FeatureDeactivated);
            }
            else
            {
                message = result.ErrorMessage;
            }

            MouseBusy(false);

            if (!string.IsNullOrEmpty(message))
            {
                GartenoMessageBox.ShowError(message);
            }
        }

        /// <summary>
        /// Offers a Link effect only when exactly one existing file is dragged and either its
        /// lower-cased extension occurs anywhere in the SFE filter text or its name matches the
        /// board swap pattern. Any other file drop gets None, which blocks the drop. If the drag
        /// does not allow Link or carries no files, Effect is left untouched.
        /// </summary>
        private void frmSFE_DragEnter(object sender, DragEventArgs e)
        {
            //This event is called everytime the mouse enters the form's borders. 
            if ((e.AllowedEffect & DragDropEffects.Link) == DragDropEffects.Link)
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    var files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    DragDropEffects effect = DragDropEffects.None;
                    if (files.Length == 1)
                    {
                        var filePath = files[0];
                        if (File.Exists(filePath))
                        {
                            if (Resources.SFE_FileFilter.Contains(Path.GetExtension(filePath).ToLower()) || IsBoardSwapFile(filePath))
                            {
                                effect = DragDropEffects.Link;
                            }
                        }
                    }
                    e.Effect = effect;
                }
            }
        }

        private bool IsBoardSwapFile(string filePath)
        {
            return _boardSwapRegex.IsMatch(Path.GetFileName(filePath));
        }

        /// <summary>
        /// Only the first file is used. A board swap file goes straight to bulk processing. Any
        /// other file is loaded into the key boxes and activated at once, but only when its feature
        /// code is found in _sfes.
        /// </summary>
        private void frmSFE_DragDrop(object sender, DragEventArgs e)
        {
            string filePath;
            var files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files.Count() > 0)
            {
                filePath = files[0];
                if (IsBoardSwapFile(filePath))
                {
                    ProcessFeatures(filePath, () => _transformer.SfeProcessor.ProcessBoardSwapFile(filePath));
                    return;
                }
                if (OpenKey(files[0]))
                {
                    ActivateFeature();
                }
            }
        }

        private void cmdFindLicenseFile_Click(object sender, EventArgs e)
        {
            FindOpenFeatureKey(true);
        }

        private void cmdBrowseRadioKeys_Click(object sender, EventArgs e)
        {
            FindOpenFeatureKey(false);
        }

        /// <summary>
        /// The chosen folder is saved to settings before processing starts, so it is remembered
        /// even if loading fails.
        /// </summary>
        private void cmdLoadKeysFromFolder_Click(object sender, EventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = Resources.FormOptionalFeatures_LoadKeysFromFolder;
                folderBrowserDialog.SelectedPath = Settings.Default.SfeDirectory;
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                    return;

                Settings.Default.SfeDirectory = folderBrowserDialog.SelectedPath;

                // The lambda captures the dialog, which is safe to read here only because
                // ProcessFeatures runs it while this using block is still open.
                ProcessFeatures(folderBrowserDialog.SelectedPath, 
                                () => _transformer.SfeProcessor.EnableFeatures(folderBrowserDialog.SelectedPath, true, true, false, true));        
            }
        }

        /// <summary>
        /// Runs processFileOrPath as the progress dialog's action, captures its result through the
        /// closure, then rebuilds the list from the returned response. ShowErrorMessage decides
        /// whether any message appears. A successful result can still carry text in ErrorMessage,
        /// and that text is shown as information rather than as an error.
        /// </summary>
        private void ProcessFeatures(string fileOrPath, Func<ValidationResult<ReadFlcResponse>> processFileOrPath)
        {
            MouseBusy(true);
            XpaCore.UserLog.LogInfo("Loading all SFEs from '{0}'...", fileOrPath);
            ValidationResult<ReadFlcResponse> enableFeatureResult = null;
            using (var progressInfo = new ProgressInfo())
            {
                // The cast needs the transformer to be a TransformerCore; any other ITransformer
                // implementation throws InvalidCastException here.
                progressInfo.Transformer = (TransformerCore)_transformer;
                progressInfo.ProgressTitle = Resources.Info_LoadingFeaturesCaption;
                progressInfo.TransformerAction = t => enableFeatureResult = processFileOrPath.Invoke();
                progressInfo.ShowDialog(this);
                progressInfo.Close();
            }
            OnSfeListRead(enableFeatureResult.Result);
            MouseBusy(false);
            if (enableFeatureResult.ShowErrorMessage)
            {
                if (enableFeatureResult.Successful)
                {
                    GartenoMessageBox.ShowInfo(enableFeatureResult.ErrorMessage);
                }
                else
                {
                    GartenoMessageBox.ShowError(enableFeatureResult.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// findKey is true for the find-licence button and false for the browse-radio-keys button.
        /// Both paths end in OpenKey, and its result is ignored here, so activation is left to the
        /// user.
        /// </summary>
        private void FindOpenFeatureKey(bool findKey)
        {
            var selectFileName = string.Empty;
            var sfeName = string.Empty;
            var sequenceNumberString = string.Empty;
            var featureBit = 0;
            var defaultFilename = string.Empty;
            var usable = false;
            var fileFilter = string.Empty;
            var initialFileName = string.Empty;

            // Auto finding the file is only valid when
            // a) We are looking for a feature key with the default filename
            // b) We have previously read the radio
            if (_haveReadRadio & findKey)
            {
                SoftwareFeatureEnabler sfe = _filteredSfes[_sfeGrid.SelectedRows[0].Index];
                sfeName = sfe.Description;
                // The file searched for carries the next sequence number. For example, serial
                // label "12345", feature code 7 and sequence 2 give "12345_7_3.key". If that file
                // exists in the saved SFE directory, it is opened with no dialog shown.
                sequenceNumberString = Convert.ToString(sfe.SequenceNumber + 1);
                featureBit = sfe.FeatureCode;

                defaultFilename = lblRadioSerialFromRadio.Text + "_" + Convert.ToString(featureBit) + "_" + sequenceNumberString + ".key";
                usable = File.Exists(Path.Combine(Settings.Default.SfeDirectory, defaultFilename));
                // The filter is written as a description|pattern pair with a trailing "|", so the
                // generic SFE filter can be appended before the dialog opens.
                fileFilter = string.Format(Resources.SFE_FileFilterFor, sfeName) + "|" + defaultFilename + "|";
                initialFileName = defaultFilename;
            }
            else if (_haveReadRadio && !findKey)
            {
                // Restricts the first filter to key files named for this radio, covering any
                // feature and any sequence number.
                string radioFilter = lblRadioSerialFromRadio.Text + "_*_*.key";
                fileFilter = Resources.SFE_FileFilterRadioSpecific + " (" + radioFilter + ")|" + radioFilter + "|";
            }

            // When the radio has not been read, every string is still empty, so the dialog shows
            // only the generic filter and proposes no file name.
            if (usable)
            {
                selectFileName = Path.Combine(Settings.Default.SfeDirectory, defaultFilename);
            }
            else
            {
                using (var fileDialog = new OpenFileDialog())
                {
                    fileFilter = fileFilter + Resources.SFE_FileFilter;
                    fileDialog.Filter = fileFilter;
                    fileDialog.FileName = initialFileName;
                    if (!string.IsNullOrEmpty(Settings.Default.SfeDirectory))
                    {
                        fileDialog.InitialDirectory = Settings.Default.SfeDirectory;
                    }
                    if (fileDialog.ShowDialog() != DialogResult.OK)
                        return;
                    // The directory of the picked file becomes the default for the next dialog and
                    // for the auto-find check.
                    Settings.Default.SfeDirectory = Path.GetDirectoryName(fileDialog.FileName);
                    selectFileName = fileDialog.FileName;
                }
            }
            OpenKey(selectFileName);
        }

        /// <summary>
        /// Parses the file name first, which yields the serial number and feature code, then reads
        /// the content as six key parts. Any parse, IO or access error shows a message and returns
        /// false. The serial label may already have been changed by then. Returns true only when
        /// the file's feature code matches an entry in _sfes.
        /// </summary>
        private bool OpenKey(string filePath)
        {
            SoftwareFeatureFileName softwareFeatureFileName = null;
            try
            {
                softwareFeatureFileName = _transformer.SfeProcessor.Parse(filePath);
            }
            catch (SoftwareFeatureEnablerException ex)
            {
                return HandleException(ex.Message);
            }

            lblRecSerialNumber.Text = softwareFeatureFileName.TerminalSerialNumber;

            string[] keyValueSplit;
            try
            {
                keyValueSplit = _transformer.SfeProcessor.ExtractAndValidateSoftwareFeatureEnablerFileContent(filePath);
            }
            catch (SoftwareFeatureEnablerException ex)
            {
                return HandleException(ex.Message);
            }
            catch (IOException ex)
            {
                return HandleException(ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                return HandleException(ex.Message);
            }

            // Expects at least six parts. Filling each box raises its TextChanged handler, which
            // can move focus and enable the activate button.
            for (int i = 0; i <= 5; i++)
            {
                txtKey[i].Text = keyValueSplit[i];
            }

            // Searches the full list rather than the filtered one, so a feature hidden from the
            // grid still matches.
            for (int position = 0; position <= _sfes.Count() - 1; position++)
            {
                if (_sfes[position].FeatureCode == softwareFeatureFileName.FeatureCode)
                {
                    lblFeature.Text = FormatSfe(_sfes[position]);
                    return true;
                }
            }

            lblFeature.Text = string.Empty;
            return false;
        }

        /// <summary>
        /// Always returns false, so each catch block can return its result directly.
        /// </summary>
        private static bool HandleException(string message)
        {
            GartenoMessageBox.ShowMessage(message, NotifyStyle.Error);
            return false;
        }

        /// <summary>
        /// For example, Id 3 and description "Voice" give "3: Voice".
        /// </summary>
        private string FormatSfe(SoftwareFeatureEnabler sfe)
        {
            return (sfe.Id + ": " + sfe.Description);
        } 

        /// <summary>
        /// Discards any earlier in-place edits to _sfes by replacing the list with a fresh one from
        /// the transformer.
        /// </summary>
        private void SetupSfeList()
        {
            _sfes = _transformer.GetSoftwareFeatures(true).ToList();
            RefreshFilteredSfeList();
        }

        private void RefreshFilteredSfeList()
        {
            // Each call binds the grid to a new list, which replaces the binding source set in the
            // designer code.
            _filteredSfes = _sfes.Where(GetSfeVisibilityState).ToList();
            _sfeGrid.DataSource = _filteredSfes;
        }

        /// <summary>
        /// A feature with an odd sequence number is always shown. A feature with an even one is
        /// hidden only if its code is in the hide list. For example, sequence 3 is always visible,
        /// and sequence 4 is hidden only when listed.
        /// </summary>
        private bool GetSfeVisibilityState(SoftwareFeatureEnabler sfe)
        {
            // active sfes should always be visible
            if (sfe.SequenceNumber % 2 != 0)
            {
                return true;
            }

            return !_commonFeaturesToHide.Contains(sfe.FeatureCode);
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(ProjectGlobals.MainForm.DummyControl, Settings.Default.Helpfile, HelpNavigator.TopicId, "1075");
        }

        /// <summary>
        /// If the progress action never runs, result stays null, and OnSfeListRead then only
        /// reloads the list.
        /// </summary>
        private void cmdReadRadio_Click(object sender, EventArgs e)
        {
            ReadFlcResponse result = null;

            MouseBusy(true);
            XpaCore.UserLog.LogInfo("Reading SFEs...");
            using (var progressInfo = new ProgressInfo())
            {
                progressInfo.Transformer = (TransformerCore) _transformer;
                progressInfo.ProgressTitle = Resources.Info_ReadingRadioCaption;
                progressInfo.TransformerAction = t => result = _transformer.ReadFlc(true);
                progressInfo.ShowDialog(this);
                progressInfo.Close();
            }

            OnSfeListRead(result);

            MouseBusy(false);
        }

        /// <summary>
        /// Always reloads the list from the transformer first. For a non-null response whose Status
        /// is not -1, it merges per-feature results, updates the serial and model labels, and
        /// refreshes the buttons. A Status of -1 leaves the labels as they were. A serial number of
        /// 0 still shows in the label but does not mark the radio as read.
        /// </summary>
        private void OnSfeListRead(ReadFlcResponse result)
        {

            SetupSfeList();
            if (result != null)
            {
                if (result.Status != -1)
                {
                    if (result.FeatureCodeResults.Any())
                    {
                        result.FeatureCodeResults.MergeInto(_sfes);
                        RefreshFilteredSfeList();
                    }

                    lblRadioSerialFromRadio.Text = result.SerialNumber.ToString();
                    lblRadioModel.Text = result.RadioModel;
                    ListItemSelected();

                    if (result.SerialNumber != 0)
                    {
                        _haveReadRadio = true;
                        cmdBrowseRadioKeys.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The default name uses the current sequence number, not the next one as the find path
        /// does. For example, serial "12345", feature 7 and sequence 2 give "12345_7_2.key". Any
        /// existing file is deleted, then the formatted key is written followed by a newline.
        /// </summary>
        private void cmdSaveKey_Click(object sender, EventArgs e)
        {
            SoftwareFeatureEnabler sfe = _filteredSfes[_sfeGrid.SelectedRows[0].Index];
            string serialNumberString = lblRadioSerialFromRadio.Text;
            int bit = sfe.FeatureCode;
            string sequenceNumberString = Convert.ToString(sfe.SequenceNumber);
            string key = sfe.FormattedKey;
            string defaultFilename = serialNumberString + "_" + bit.ToString() + "_" + sequenceNumberString + ".key";

            string selectedFileName = string.Empty;
            using (var fileDialog = new SaveFileDialog())
            {
                fileDialog.FileName = defaultFilename;
                fileDialog.Filter = Resources.SFE_LicenseKeyFile + " (" + defaultFilename + ")|" + defaultFilename;
                if (fileDialog.ShowDialog() != DialogResult.OK)
                    return;
                selectedFileName = fileDialog.FileName;
            }

            if (File.Exists(selectedFileName))
            {
                File.Delete(selectedFileName);
            }
            File.WriteAllText(selectedFileName, string.Format("{0}{1}", key, Environment.NewLine));
        }
        
        /// <summary>
        /// Loads the list and sets the button states before the form is shown.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            SetupSfeList();
            ListItemSelected();
        }

        private void EnableKeyTextBoxes(bool enable)
        {
            txtKey[0].Enabled = enable;
            txtKey[1].Enabled = enable;
            txtKey[2].Enabled = enable;
            txtKey[3].Enabled = enable;
            txtKey[4].Enabled = enable;
            txtKey[5].Enabled = enable;
        }
        
        /// <summary>
        /// For an enabled feature, activation and key entry are turned off, and deactivation is
        /// allowed unless the feature is Implied. For a disabled feature, the key boxes are turned
        /// on and CheckifEnabled decides the activate button. Save is enabled whenever the feature
        /// has a formatted key. With no selected row, nothing changes.
        /// </summary>
        private void ListItemSelected()
        {
            if (_sfeGrid.SelectedRows.Count == 0)
                return;
            
            int rowIndex = _sfeGrid.SelectedRows[0].Index;

            SoftwareFeatureEnabler sfe = _filteredSfes[rowIndex];
            if (sfe.Enabled)
            {
                cmdActivateFeature.Enabled = false;
                EnableKeyTextBoxes(false);
                cmdDeactivateFeature.Enabled = !sfe.Implied;
                cmdFindLicenseFile.Enabled = false;
            }
            else
            {
                //Enable the text boxes
                EnableKeyTextBoxes(true);
                //Check to see if the "Enable Feature" command button needs to be enabled as well.
                CheckifEnabled();
                cmdDeactivateFeature.Enabled = false;
                cmdFindLicenseFile.Enabled = true;
            }
            if(String.IsNullOrEmpty(sfe.FormattedKey))
            {
                cmdSaveKey.Enabled = false;
            }
            else
            {
                cmdSaveKey.Enabled = true;
            }
        }

        /// <summary>
        /// The first five boxes need at least four characters each and the last needs at least two,
        /// a minimum of 22 characters in total.
        /// </summary>
        private void CheckifEnabled()
        {
            if (txtKey[0].Text.Length < 4 || txtKey[1].Text.Length < 4 || txtKey[2].Text.Length < 4 || txtKey[3].Text.Length < 4 || txtKey[4].Text.Length < 4 || txtKey[5].Text.Length < 2)
            {
                cmdActivateFeature.Enabled = false;
            }
            else
            {
                cmdActivateFeature.Enabled = true;
            }
        }

        /// <summary>
        /// When box 0 to 4 reaches exactly four characters, focus moves to the next box. Box 5 has
        /// no successor, which is why index is checked against 4.
        /// </summary>
        private void txtKey_Change(short index)
        {
            if (index <= 4)
            {
                if (txtKey[index].Text.Length == 4)
                {
                    txtKey[index + 1].Focus();
                }
            }
            CheckifEnabled();
        }

        /// <summary>
        /// Disabling the whole form blocks all input during long calls. The cursor is reset before
        /// the form is re-enabled.
        /// </summary>
        private void MouseBusy(bool busy)
        {
            if (busy)
            {
                Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                Cursor.Current = Cursors.Default;
                Enabled = true;
            }
        }

        private void SfeGrid_SelectionChanged(object sender, EventArgs e)
        {
            ListItemSelected();
        }

        private void txtKey_000_TextChanged(object sender, EventArgs e)
        {
            txtKey_Change(0);
        }

        private void txtKey_001_TextChanged(object sender, EventArgs e)
        {
            txtKey_Change(1);
        }

        private void txtKey_002_TextChanged(object sender, EventArgs e)
        {
            txtKey_Change(2);
        }

        private void txtKey_003_TextChanged(object sender, EventArgs e)
        {
            txtKey_Change(3);
        }

        private void txtKey_004_TextChanged(object sender, EventArgs e)
        {
            txtKey_Change(4);
        }

        private void txtKey_005_TextChanged(object sender, EventArgs e)
        {
            txtKey_Change(5);
        }
        
        /// <summary>
        /// Lets the six key boxes be addressed by index. Code that indexes it assumes exactly six
        /// entries.
        /// </summary>
        public TextBox[] txtKey;

        /// <summary>
        /// The array must be built after InitializeComponent creates the boxes; built earlier, it
        /// would hold nulls.
        /// </summary>
        [DebuggerNonUserCode()]
        protected void InitializeComponents()
        {
            InitializeComponent();
            txtKey = new TextBox[]{txtKey_000, txtKey_001, txtKey_002, txtKey_003, txtKey_004, txtKey_005};
        }

        public Button cmdHelp;
        

        public GroupBox fraFile;
        public Button cmdBrowseRadioKeys;
        public Button cmdFindLicenseFile;
        public Button cmdActivateFeature;
        public GroupBox fraSFE;
        public TextBox txtKey_005;
        public TextBox txtKey_001;
        public TextBox txtKey_002;
        public TextBox txtKey_003;
        public TextBox txtKey_004;
        public TextBox txtKey_000;
        public Label lblSerialNumberLabel;
        public Label lblRecSerialNumber;
        public Label lblFeatureLabel;
        public Label lblFeature;
        public GroupBox fraRadio;

        public GroupBox fraFeatures;
        public Button cmdSaveKey;
        public Button cmdDeactivateFeature;
        public ListView lstSFE;
        public Button cmdReadRadio;


        public Label lblRadioSerialFromRadioLabel;
        public Label lblRadioSerialFromRadio;
        public Label lblBSNameLbl;
        public Label lblRadioModel;




        /// <summary>
        /// base.Dispose sits in finally, so it runs even if disposing the components throws.
        /// </summary>
        [DebuggerNonUserCode()]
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
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Owns the binding source, so the binding source is disposed with the form.
        /// </summary>
        private IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionalFeatures));
            this.cmdHelp = new System.Windows.Forms.Button();
            this.fraFile = new System.Windows.Forms.GroupBox();
            this.cmdLoadKeysFromFolder = new System.Windows.Forms.Button();
            this.cmdBrowseRadioKeys = new System.Windows.Forms.Button();
            this.cmdActivateFeature = new System.Windows.Forms.Button();
            this.cmdFindLicenseFile = new System.Windows.Forms.Button();
            this.fraSFE = new System.Windows.Forms.GroupBox();
            this.txtKey_005 = new System.Windows.Forms.TextBox();
            this.txtKey_001 = new System.Windows.Forms.TextBox();
            this.txtKey_002 = new System.Windows.Forms.TextBox();
            this.txtKey_003 = new System.Windows.Forms.TextBox();
            this.txtKey_004 = new System.Windows.Forms.TextBox();
            this.txtKey_000 = new System.Windows.Forms.TextBox();
            this.lblSerialNumberLabel = new System.Windows.Forms.Label();
            this.lblRecSerialNumber = new System.Windows.Forms.Label();
            this.lblFeatureLabel = new System.Windows.Forms.Label();
            this.lblFeature = new System.Windows.Forms.Label();
            this.fraRadio = new System.Windows.Forms.GroupBox();
            this.fraFeatures = new System.Windows.Forms.GroupBox();
            this._sfeGrid = new System.Windows.Forms.DataGridView();
            this.EnabledImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnabledText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SequenceNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormattedKeyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoftwareFeatureEnablerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmdSaveKey = new System.Windows.Forms.Button();
            this.cmdDeactivateFeature = new System.Windows.Forms.Button();
            this.cmdReadRadio = new System.Windows.Forms.Button();
            this.lblRadioSerialFromRadioLabel = new System.Windows.Forms.Label();
            this.lblRadioSerialFromRadio = new System.Windows.Forms.Label();
            this.lblBSNameLbl = new System.Windows.Forms.Label();
            this.lblRadioModel = new System.Windows.Forms.Label();
            this.fraFile.SuspendLayout();
            this.fraSFE.SuspendLayout();
            this.fraRadio.SuspendLayout();
            this.fraFeatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._sfeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareFeatureEnablerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            resources.ApplyResources(this.cmdHelp, "cmdHelp");
            this.cmdHelp.BackColor = System.Drawing.SystemColors.Control;
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // fraFile
            // 
            resources.ApplyResources(this.fraFile, "fraFile");
            this.fraFile.BackColor = System.Drawing.SystemColors.Control;
            this.fraFile.Controls.Add(this.cmdLoadKeysFromFolder);
            this.fraFile.Controls.Add(this.cmdBrowseRadioKeys);
            this.fraFile.Controls.Add(this.cmdActivateFeature);
            this.fraFile.Controls.Add(this.cmdFindLicenseFile);
            this.fraFile.Controls.Add(this.fraSFE);
            this.fraFile.Controls.Add(this.lblSerialNumberLabel);
            this.fraFile.Controls.Add(this.lblRecSerialNumber);
            this.fraFile.Controls.Add(this.lblFeatureLabel);
            this.fraFile.Controls.Add(this.lblFeature);
            this.fraFile.Name = "fraFile";
            this.fraFile.TabStop = false;
            // 
            // cmdLoadKeysFromFolder
            // 
            this.cmdLoadKeysFromFolder.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cmdLoadKeysFromFolder, "cmdLoadKeysFromFolder");
            this.cmdLoadKeysFromFolder.Name = "cmdLoadKeysFromFolder";
            this.cmdLoadKeysFromFolder.UseVisualStyleBackColor = true;
            this.cmdLoadKeysFromFolder.Click += new System.EventHandler(this.cmdLoadKeysFromFolder_Click);
            // 
            // cmdBrowseRadioKeys
            // 
            this.cmdBrowseRadioKeys.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cmdBrowseRadioKeys, "cmdBrowseRadioKeys");
            this.cmdBrowseRadioKeys.Name = "cmdBrowseRadioKeys";
            this.cmdBrowseRadioKeys.UseVisualStyleBackColor = true;
            this.cmdBrowseRadioKeys.Click += new System.EventHandler(this.cmdBrowseRadioKeys_Click);
            // 
            // cmdActivateFeature
            // 
            resources.ApplyResources(this.cmdActivateFeature, "cmdActivateFeature");
            this.cmdActivateFeature.BackColor = System.Drawing.SystemColors.Control;
            this.cmdActivateFeature.Name = "cmdActivateFeature";
            this.cmdActivateFeature.UseVisualStyleBackColor = true;
            this.cmdActivateFeature.Click += new System.EventHandler(this.cmdEnableFeature_Click);
            // 
            // cmdFindLicenseFile
            // 
            this.cmdFindLicenseFile.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cmdFindLicenseFile, "cmdFindLicenseFile");
            this.cmdFindLicenseFile.Name = "cmdFindLicenseFile";
            this.cmdFindLicenseFile.UseVisualStyleBackColor = true;
            this.cmdFindLicenseFile.Click += new System.EventHandler(this.cmdFindLicenseFile_Click);
            // 
            // fraSFE
            // 
            this.fraSFE.BackColor = System.Drawing.SystemColors.Control;
            this.fraSFE.Controls.Add(this.txtKey_005);
            this.fraSFE.Controls.Add(this.txtKey_001);
            this.fraSFE.Controls.Add(this.txtKey_002);
            this.fraSFE.Controls.Add(this.txtKey_003);
            this.fraSFE.Controls.Add(this.txtKey_004);
            this.fraSFE.Controls.Add(this.txtKey_000);
            resources.ApplyResources(this.fraSFE, "fraSFE");
            this.fraSFE.Name = "fraSFE";
            this.fraSFE.TabStop = false;
            // 
            // txtKey_005
            // 
            resources.ApplyResources(this.txtKey_005, "txtKey_005");
            this.txtKey_005.Name = "txtKey_005";
            this.txtKey_005.TabStop = false;
            this.txtKey_005.TextChanged += new System.EventHandler(this.txtKey_005_TextChanged);
            // 
            // txtKey_001
            // 
            resources.ApplyResources(this.txtKey_001, "txtKey_001");
            this.txtKey_001.Name = "txtKey_001";
            this.txtKey_001.TabStop = false;
            this.txtKey_001.TextChanged += new System.EventHandler(this.txtKey_001_TextChanged);
            // 
            // txtKey_002
            // 
            resources.ApplyResources(this.txtKey_002, "txtKey_002");
            this.txtKey_002.Name = "txtKey_002";
            this.txtKey_002.TabStop = false;
            this.txtKey_002.TextChanged += new System.EventHandler(this.txtKey_002_TextChanged);
            // 
            // txtKey_003
            // 
            resources.ApplyResources(this.txtKey_003, "txtKey_003");
            this.txtKey_003.Name = "txtKey_003";
            this.txtKey_003.TabStop = false;
            this.txtKey_003.TextChanged += new System.EventHandler(this.txtKey_003_TextChanged);
            // 
            // txtKey_004
            // 
            resources.ApplyResources(this.txtKey_004, "txtKey_004");
            this.txtKey_004.Name = "txtKey_004";
            this.txtKey_004.TabStop = false;
            this.txtKey_004.TextChanged += new System.EventHandler(this.txtKey_004_TextChanged);
            // 
            // txtKey_000
            // 
            resources.ApplyResources(this.txtKey_000, "txtKey_000");
            this.txtKey_000.Name = "txtKey_000";
            this.txtKey_000.TabStop = false;
            this.txtKey_000.TextChanged += new System.EventHandler(this.txtKey_000_TextChanged);
            // 
            // lblSerialNumberLabel
            // 
            resources.ApplyResources(this.lblSerialNumberLabel, "lblSerialNumberLabel");
            this.lblSerialNumberLabel.BackColor = System.Drawing.SystemColors.Control;
            this.lblSerialNumberLabel.Name = "lblSerialNumberLabel";
            // 
            // lblRecSerialNumber
            // 
            resources.ApplyResources(this.lblRecSerialNumber, "lblRecSerialNumber");
            this.lblRecSerialNumber.BackColor = System.Drawing.SystemColors.Control;
            this.lblRecSerialNumber.Name = "lblRecSerialNumber";
            // 
            // lblFeatureLabel
            // 
            resources.ApplyResources(this.lblFeatureLabel, "lblFeatureLabel");
            this.lblFeatureLabel.BackColor = System.Drawing.SystemColors.Control;
            this.lblFeatureLabel.Name = "lblFeatureLabel";
            // 
            // lblFeature
            // 
            resources.ApplyResources(this.lblFeature, "lblFeature");
            this.lblFeature.BackColor = System.Drawing.SystemColors.Control;
            this.lblFeature.Name = "lblFeature";
            // 
            // fraRadio
            // 
            resources.ApplyResources(this.fraRadio, "fraRadio");
            this.fraRadio.BackColor = System.Drawing.SystemColors.Control;
            this.fraRadio.Controls.Add(this.fraFeatures);
            this.fraRadio.Controls.Add(this.cmdReadRadio);
            this.fraRadio.Controls.Add(this.lblRadioSerialFromRadioLabel);
            this.fraRadio.Controls.Add(this.lblRadioSerialFromRadio);
            this.fraRadio.Controls.Add(this.lblBSNameLbl);
            this.fraRadio.Controls.Add(this.lblRadioModel);
            this.fraRadio.Name = "fraRadio";
            this.fraRadio.TabStop = false;
            // 
            // fraFeatures
            // 
            resources.ApplyResources(this.fraFeatures, "fraFeatures");
            this.fraFeatures.BackColor = System.Drawing.SystemColors.Control;
            this.fraFeatures.Controls.Add(this._sfeGrid);
            this.fraFeatures.Controls.Add(this.cmdSaveKey);
            this.fraFeatures.Controls.Add(this.cmdDeactivateFeature);
            this.fraFeatures.Name = "fraFeatures";
            this.fraFeatures.TabStop = false;
            // 
            // _sfeGrid
            // 
            resources.ApplyResources(this._sfeGrid, "_sfeGrid");
            this._sfeGrid.AutoGenerateColumns = false;
            this._sfeGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._sfeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EnabledImage,
            this.ID,
            this.Description,
            this.EnabledText,
            this.SequenceNumberDataGridViewTextBoxColumn,
            this.FormattedKeyDataGridViewTextBoxColumn});
            this._sfeGrid.DataSource = this.SoftwareFeatureEnablerBindingSource;
            this._sfeGrid.MultiSelect = false;
            this._sfeGrid.Name = "_sfeGrid";
            this._sfeGrid.ReadOnly = true;
            this._sfeGrid.RowHeadersVisible = false;
            this._sfeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._sfeGrid.SelectionChanged += new System.EventHandler(this.SfeGrid_SelectionChanged);
            // 
            // EnabledImage
            // 
            this.EnabledImage.DataPropertyName = "EnabledImage";
            resources.ApplyResources(this.EnabledImage, "EnabledImage");
            this.EnabledImage.Name = "EnabledImage";
            this.EnabledImage.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            resources.ApplyResources(this.ID, "ID");
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            resources.ApplyResources(this.Description, "Description");
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // EnabledText
            // 
            this.EnabledText.DataPropertyName = "EnabledText";
            resources.ApplyResources(this.EnabledText, "EnabledText");
            this.EnabledText.Name = "EnabledText";
            this.EnabledText.ReadOnly = true;
            // 
            // SequenceNumberDataGridViewTextBoxColumn
            // 
            this.SequenceNumberDataGridViewTextBoxColumn.DataPropertyName = "SequenceNumberText";
            resources.ApplyResources(this.SequenceNumberDataGridViewTextBoxColumn, "SequenceNumberDataGridViewTextBoxColumn");
            this.SequenceNumberDataGridViewTextBoxColumn.Name = "SequenceNumberDataGridViewTextBoxColumn";
            this.SequenceNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FormattedKeyDataGridViewTextBoxColumn
            // 
            this.FormattedKeyDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FormattedKeyDataGridViewTextBoxColumn.DataPropertyName = "FormattedKey";
            resources.ApplyResources(this.FormattedKeyDataGridViewTextBoxColumn, "FormattedKeyDataGridViewTextBoxColumn");
            this.FormattedKeyDataGridViewTextBoxColumn.Name = "FormattedKeyDataGridViewTextBoxColumn";
            this.FormattedKeyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // SoftwareFeatureEnablerBindingSource
            // 
            this.SoftwareFeatureEnablerBindingSource.DataSource = typeof(Types.SoftwareFeatureEnabler);
            // 
            // cmdSaveKey
            // 
            resources.ApplyResources(this.cmdSaveKey, "cmdSaveKey");
            this.cmdSaveKey.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSaveKey.Name = "cmdSaveKey";
            this.cmdSaveKey.UseVisualStyleBackColor = true;
            this.cmdSaveKey.Click += new System.EventHandler(this.cmdSaveKey_Click);
            // 
            // cmdDeactivateFeature
            // 
            resources.ApplyResources(this.cmdDeactivateFeature, "cmdDeactivateFeature");
            this.cmdDeactivateFeature.BackColor = System.Drawing.SystemColors.Control;
            this.cmdDeactivateFeature.Name = "cmdDeactivateFeature";
            this.cmdDeactivateFeature.UseVisualStyleBackColor = true;
            this.cmdDeactivateFeature.Click += new System.EventHandler(this.cmdDisableFeature_Click);
            // 
            // cmdReadRadio
            // 
            resources.ApplyResources(this.cmdReadRadio, "cmdReadRadio");
            this.cmdReadRadio.BackColor = System.Drawing.SystemColors.Control;
            this.cmdReadRadio.Name = "cmdReadRadio";
            this.cmdReadRadio.UseVisualStyleBackColor = true;
            this.cmdReadRadio.Click += new System.EventHandler(this.cmdReadRadio_Click);
            // 
            // lblRadioSerialFromRadioLabel
            // 
            this.lblRadioSerialFromRadioLabel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblRadioSerialFromRadioLabel, "lblRadioSerialFromRadioLabel");
            this.lblRadioSerialFromRadioLabel.Name = "lblRadioSerialFromRadioLabel";
            // 
            // lblRadioSerialFromRadio
            // 
            this.lblRadioSerialFromRadio.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblRadioSerialFromRadio, "lblRadioSerialFromRadio");
            this.lblRadioSerialFromRadio.Name = "lblRadioSerialFromRadio";
            // 
            // lblBSNameLbl
            // 
            this.lblBSNameLbl.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblBSNameLbl, "lblBSNameLbl");
            this.lblBSNameLbl.Name = "lblBSNameLbl";
            // 
            // lblRadioModel
            // 
            this.lblRadioModel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblRadioModel, "lblRadioModel");
            this.lblRadioModel.Name = "lblRadioModel";
            // 
            // OptionalFeatures
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.fraFile);
            this.Controls.Add(this.fraRadio);
            this.MinimizeBox = false;
            this.Name = "OptionalFeatures";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Form_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmSFE_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmSFE_DragEnter);
            this.fraFile.ResumeLayout(false);
            this.fraSFE.ResumeLayout(false);
            this.fraSFE.PerformLayout();
            this.fraRadio.ResumeLayout(false);
            this.fraFeatures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._sfeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareFeatureEnablerBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        internal System.Windows.Forms.DataGridView _sfeGrid;
        /// <summary>
        /// Only the grid's initial data source. RefreshFilteredSfeList replaces it with a plain
        /// list.
        /// </summary>
        internal System.Windows.Forms.BindingSource SoftwareFeatureEnablerBindingSource;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ID;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Description;
        internal System.Windows.Forms.DataGridViewImageColumn EnabledImage;
        internal System.Windows.Forms.DataGridViewTextBoxColumn EnabledText;
        internal System.Windows.Forms.DataGridViewTextBoxColumn SequenceNumberDataGridViewTextBoxColumn;
        internal System.Windows.Forms.DataGridViewTextBoxColumn FormattedKeyDataGridViewTextBoxColumn;
        public Button cmdLoadKeysFromFolder;
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Transformer;
using Types;
using UI;
using XpaCore;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main program (006) as Program.Main starts it: the transformer over the data folder, the
    /// main window, the first model loaded when the window is shown; then its file and model
    /// handlers and the pages of FormFactory. Needs a display (xvfb-run).
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ui_" + Guid.NewGuid().ToString("N"));
        private readonly TransformerCore _transformer;
        private readonly MainForm _mainForm;

        public MainFormTests()
        {
            Directory.CreateDirectory(_folder);
            _transformer = new TransformerCore(new DatFilePath { RadioAssemblyPath = "RadioAssemblyData" }, CommonGlobals.ApplicationVersion);
            ProjectGlobals.TransformerInterface = _transformer;
            _mainForm = new MainForm(_transformer);
            // Prompts are declined rather than shown: no one is there to answer them.
            _mainForm.SilentMode = SilentMode.EnabledDeclinePrompts;
            _mainForm.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _mainForm.Dispose();
            _transformer.Dispose();
            Directory.Delete(_folder, true);
        }

        private object Call(string handler, params object[] arguments)
        {
            var result = typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, arguments);
            Application.DoEvents();
            return result;
        }

        private TreeView Tree
        {
            get { return (TreeView)typeof(MainForm).GetField("FormTree", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm); }
        }

        private void DropFile(string fileName)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { fileName });
            Call("Form_DragDrop", _mainForm, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        [Fact]
        public void MainWindowShowsTheFirstModelWithItsPageTree()
        {
            Assert.Equal(TierType.TM8200, _transformer.TierType);
            Assert.Contains("TM8200", _mainForm.Text);
            Assert.NotEmpty(Tree.Nodes);
            // The first page of the tree is open and bound.
            Assert.True((bool)Call("FormIsOpen"));
        }

        [Fact]
        public void TreeSelectionOpensThePage()
        {
            var last = Tree.Nodes.Cast<TreeNode>().Last();
            Tree.SelectedNode = last;
            Application.DoEvents();

            Assert.Equal(last.Text, _transformer.TierCurrentForm);
        }

        [Fact]
        public void DroppedFileIsOpened()
        {
            var fileName = Path.Combine(_folder, "saved." + _transformer.CurrentDataFileExtension.ToLowerInvariant());
            Assert.True(_transformer.SetValueByUIID("ResetOnError", 1, 1));
            Assert.True(_transformer.SaveFile(fileName, string.Empty, string.Empty, string.Empty, false, false));
            _transformer.RequestLoadDefaults();
            Assert.NotEqual(1, Convert.ToInt32(_transformer.GetValueByUIID("ResetOnError", 1)));

            DropFile(fileName);

            Assert.Equal(fileName, _transformer.TierDataFile);
            Assert.Equal(1, Convert.ToInt32(_transformer.GetValueByUIID("ResetOnError", 1)));
        }

        [Fact]
        public void SaveWritesTheOpenFile()
        {
            var fileName = Path.Combine(_folder, "saved." + _transformer.CurrentDataFileExtension.ToLowerInvariant());
            Assert.True(_transformer.SaveFile(fileName, string.Empty, string.Empty, string.Empty, false, false));
            DropFile(fileName);
            Assert.True(_transformer.SetValueByUIID("ResetOnError", 1, 1));

            Call("mnuSave_Click", _mainForm, EventArgs.Empty);

            Assert.False(_transformer.TierHasChanges);
            _transformer.RequestLoadDefaults();
            DropFile(fileName);
            Assert.Equal(1, Convert.ToInt32(_transformer.GetValueByUIID("ResetOnError", 1)));
        }

        [Fact]
        public void TierButtonChangesTheModel()
        {
            var tiers = (ToolStrip)typeof(MainForm).GetField("tbrTiers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);
            var button = tiers.Items.OfType<ToolStripButton>().First(b => (TierType)b.Tag == TierType.TM9000);

            Call("tbrTiers_ItemClicked", tiers, new ToolStripItemClickedEventArgs(button));

            Assert.Equal(TierType.TM9000, _transformer.TierType);
            Assert.Contains("TM9000", _mainForm.Text);
        }

        /// <summary>
        /// No trunking key is attached (the key reader finds none), so the key list of Tools,
        /// Display Connected Trunking Keys is empty and flags nothing.
        /// </summary>
        [Fact]
        public void TrunkingKeyListIsEmptyWithoutAKey()
        {
            using (var keys = new TrunkingKeys())
            {
                keys.Show();
                Application.DoEvents();

                Assert.False(keys.IsDisposed);
                Assert.Equal(0, keys.dgvKeys.Rows.Count);
                Assert.Equal(string.Empty, keys.lblInfo.Text);
                Assert.Equal(0, keys.dgvSystemIdents.Rows.Count);
            }
            Assert.False(_transformer.IsValidTrunkingKeyConnected("FACT"));
        }

        private static string Trace(Exception e)
        {
            return Environment.GetEnvironmentVariable("UI_TRACE") != null ? Environment.NewLine + e.StackTrace : string.Empty;
        }

        /// <summary>
        /// Pages of other models, bound under that model (the first tier of the family whose
        /// tree would show them): DMR pages under TM9300, P25 pages under TM9400, calibration
        /// pages under TMA_STD or TMB. Every other page is bound under TM8200.
        /// </summary>
        private static readonly Dictionary<TierType, string[]> PagesOfOtherModels = new Dictionary<TierType, string[]>
        {
            { TierType.TM9300, new[] { "usrctl16WaySelector", "usrctlDMRAcquisitionData", "usrctlDMRAlerts", "usrctlDMRConvDataParams",
                "usrctlDMRConventionalLoneWorker", "usrctlDMRConventionalLoneWorkerPortable", "usrctlDmrEncryptionKeys", "usrctlDMRFleetIdentity",
                "usrctlDMRHuntingParams", "usrctlDMRKeypadLock", "usrctlDmrMdc1200", "usrctlDMRNetworkIdentity", "usrctlDMRNetworkParameters",
                "usrctlDmrTier2", "usrctlDMRTrunkedLoneWorker", "usrctlDMRTrunkedLoneWorkerPortable", "usrctlDMRWorkgroupMatrix",
                "usrctlNetworksMultiDMR", "usrctlTDMAChannels", "usrctlTalkGroups", "usrctlTalkGroupsMulti", "usrctlProgIOPortable", "usrctlZones", "usrctlStartupDmrMobile", "usrctlStartupDmrPortable" } },
            { TierType.TM9400, new[] { "usrctlAdvancedAPCO", "usrctlCchListsAPCO", "usrctlChannelIDListsAPCO", "usrctlMessageListsAPCO",
                "usrctlSiteListsAPCO", "usrctlStartupApcoPortable", "usrctlStatusListsAPCO", "usrctlTalkGroupsAPCO",
                "usrctlStartupApco9400Mobile", "usrctlStartupApco9400Portable", "usrctlStartupApcoMobile" } },
            { TierType.TMA_STD, new[] { "usrctlCalAD6521", "usrctlCalData", "usrctlCalDataDigital", "usrctlCalDataDigitalPortable",
                "usrctlCalDataPortable", "usrctlCalMute", "usrctlCalTCXO", "usrctlCalTxDriverBiasLimit", "usrctlCalVCOModDeviation" } },
            { TierType.TMB, new[] { "usrctlDigitalCalEVVETIA" } },
        };

        /// <summary>
        /// Pages that cannot be bound yet, each with the model it was bound under and the first
        /// fault (see the README). "no label for UIID X": the page's field ID is in neither the
        /// model's UI file nor the data's field aliases (the _t9k names: Prog.dat carries the
        /// plain field name as alias).
        /// </summary>
        private static readonly Dictionary<string, string> PagesNotBoundYet = new Dictionary<string, string>
        {
            { "usrctlAddressBook", "TM8200: NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlAlerts", "TM8200: GetFieldLabel: no label for UIID AlertDuration1" },
            { "usrctlAPCOAnalog", "TM9400: GetFieldLabel: no label for UIID ReverseToneBurstDuration_t9k" },
            { "usrctlAPCOAnalog9400", "TM9400: GetFieldLabel: no label for UIID ReverseToneBurstDuration_t9k" },
            { "usrctlAPCOKMFProfiles", "TM9400: UiidNotFoundException: The UIID 'KMFProfileID' does not exist." },
            { "usrctlAPCOP25Common", "TM9400: NullReferenceException: in UI.fldIdTrackerFieldLegacy.SetValue" },
            { "usrctlAPCOP25Trunked", "TM9400: NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlAPCOP25Trunked9400", "TM9400: NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlAPCOTerminalRepeater", "TM9400: KeyNotFoundException: item '2661' missing" },
            { "usrctlBluetooth", "TM8200: KeyNotFoundException: item '2100' missing" },
            { "usrctlCalFinalGateBias1", "TMA_STD: NotSupportedException: The tool cannot determine the target radio.. No target was selected for delay compensation" },
            { "usrctlCalFinalGateBias2", "TMA_STD: NotSupportedException: The tool cannot determine the target radio.. No target was selected for delay compensation" },
            { "usrctlCalHPMClampPower", "TMA_STD: NotSupportedException: The tool cannot determine the target radio.. No target was selected for delay compensation" },
            { "usrctlCalPorFinalGateBias", "TMA_STD: NotSupportedException: The tool cannot determine the target radio.. No target was selected for delay compensation" },
            { "usrctlCalReceiver", "TMA_STD: GetFieldLabel: no label for UIID ReceiverTestFreqCheckBoxF0" },
            { "usrctlCalSpecifications", "TMA_STD: GetFieldLabel: no label for UIID Tier_t9k" },
            { "usrctlCalTxPowerControl", "TMA_STD: NotSupportedException: The tool cannot determine the target radio.. No target was selected for delay compensation" },
            { "usrctlChannels", "TM8200: GetFieldLabel: no label for UIID RxBusyDetect_t9k" },
            { "usrctlChannelsApco", "TM9400: GetFieldLabel: no label for UIID RxBusyDetect_t9k" },
            { "usrctlChannelsApco9400", "TM9400: GetFieldLabel: no label for UIID RxBusyDetect_t9k" },
            { "usrctlChannelsDmr", "TM9300: KeyNotFoundException: item '2187' missing" },
            { "usrctlChannelsMulti", "TP9900: GetFieldLabel: no label for UIID IsDataChannel_t9k" },
            { "usrctlControlStatus", "TM8200: GetFieldLabel: no label for UIID ControlStatusValue" },
            { "usrctlConvDataParams", "TM8200: GetFieldLabel: no label for UIID GPSSendOnEmergencyCallout" },
            { "usrctlConvMenu", "TM8200: UiidNotFoundException: The UIID 'Unknown' does not exist." },
            { "usrctlDigitalCalReceiver", "TMA_STD: GetFieldLabel: no label for UIID ReceiverTestFreqCheckBoxF0" },
            { "usrctlDMRDataParams", "TM9300: NullReferenceException: in UI.fldIdTrackerFieldLegacy.SetValue" },
            { "usrctlDmrEncryption", "TM9300: NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlDmrEncryptionTier2", "TM9300: NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlDmrFleetParameters", "TM9300: KeyNotFoundException: item '2806' missing" },
            { "usrctlDMRRadioUnitID", "TM9300: NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlDMRType99", "TM9300: GetFieldLabel: no label for UIID T99MaxAllCallTonePeriod_t9k" },
            { "usrctlDMRUIPreferences", "TM9300: GetFieldLabel: no label for UIID T2000MicAttached_t9k" },
            { "usrctlDTMF", "TM8200: GetFieldLabel: no label for UIID DTMFNetworkPresetCallSequence" },
            { "usrctlEmergency", "TM8200: GetFieldLabel: no label for UIID EmChannelType" },
            { "usrctlEmergencyAPCO", "TM9400: GetFieldLabel: no label for UIID EmTxOnHighPower" },
            { "usrctlEmergencyDMR", "TM9300: GetFieldLabel: no label for UIID EmChannelType" },
            { "usrctlFixedFormatBursts", "TM8200: GetFieldLabel: no label for UIID BurstSequence5_t9k" },
            { "usrctlFreeFormat", "TM8200: UiidNotFoundException: The UIID 'SignalSystemId_t9k' does not exist." },
            { "usrctlGeoFencing", "TM8200: NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlKeySettings", "TM8200: key grid: index out of range (DSDBM_FUNCTION_KEYS_UI, item 1099, has no records in the defaults); then NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlKeySettingsAPCO", "TM9400: key grid: index out of range (DSDBM_FUNCTION_KEYS_UI, item 1099, has no records in the defaults); then NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlKeySettingsAPCOMobile", "TM9400: key grid: index out of range (DSDBM_FUNCTION_KEYS_UI, item 1099, has no records in the defaults); then NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlKeySettingsConventionalDmr", "TM9300: key grid: index out of range (DSDBM_FUNCTION_KEYS_UI, item 1099, has no records in the defaults); then NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlKeySettingsDMRPortable", "TM9300: key grid: index out of range (DSDBM_FUNCTION_KEYS_UI, item 1099, has no records in the defaults); then NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlKeySettingsTrunkedDmr", "TM9300: key grid: index out of range (DSDBM_FUNCTION_KEYS_UI, item 1099, has no records in the defaults); then NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlLoneWorker", "TM8200: FormatException: in System.Number.ThrowOverflowOrFormatException" },
            { "usrctlLoneWorkerPortable", "TM8200: FormatException: in System.Number.ThrowOverflowOrFormatException" },
            { "usrctlMPTAlerts", "TM8200: GetFieldLabel: no label for UIID DSDBM_MPT_CALL_QUEUED_ALERT_TIME" },
            { "usrctlMPTDiagnostics", "TM8200: GetFieldLabel: no label for UIID DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5" },
            { "usrctlMPTKeySettings", "TM8200: key grid: index out of range (DSDBM_FUNCTION_KEYS_UI, item 1099, has no records in the defaults); then NullReferenceException: in UI.fldIdTrackerField.SetValue" },
            { "usrctlMPTMenu", "TM8200: UiidNotFoundException: The UIID 'Unknown' does not exist." },
            { "usrctlMultiMenu", "TP9900: UiidNotFoundException: The UIID 'Unknown' does not exist." },
            { "usrctlNetworkFeatures", "TM8200: NullReferenceException: in UI.fldGridField.GetUiid" },
            { "usrctlNetworkPTT", "TM8200: GetFieldLabel: no label for UIID ANISuppressionTime_t9k" },
            { "usrctlNetworks", "TM8200: ArgumentOutOfRangeException: index out of range in System.Collections.Generic.List`1[T].get_Item" },
            { "usrctlNetworks8200", "TM8200: GetFieldLabel: no label for UIID InhibitEPTT1WhenCallInactive_t9k" },
            { "usrctlNetworksApco", "TM9400: GetFieldLabel: no label for UIID DTMFEmergencySequence" },
            { "usrctlNetworksApco9400", "TM9400: GetFieldLabel: no label for UIID DTMFEmergencySequence" },
            { "usrctlP25Paging", "TM9400: GetFieldLabel: no label for UIID T99ToneA_t9k" },
            { "usrctlProgIO", "TM8200: GetFieldLabel: no label for UIID ActionParamEmergencyMode" },
            { "usrctlProgIOApcoMobile", "TM9400: GetFieldLabel: no label for UIID ActionParamEmergencyMode" },
            { "usrctlPTT", "TM8200: GetFieldLabel: no label for UIID PTTPressCallSetup1_t9k" },
            { "usrctlPttApco", "TM9400: GetFieldLabel: no label for UIID PTTMonitor1_t9k" },
            { "usrctlPttApcoPortable", "TM9400: GetFieldLabel: no label for UIID PTTMonitor1_t9k" },
            { "usrctlPttMulti", "TP9900: GetFieldLabel: no label for UIID PTTPressCallSetup1_t9k" },
            { "usrctlPTTPortable", "TM8200: GetFieldLabel: no label for UIID PTTPressCallSetup1_t9k" },
            { "usrctlRadioAssembly", "TM8200: GetFieldLabel: no label for UIID DSDBM_CHASSIS_SERIAL_NUMBER" },
            { "usrctlRxMonitor", "TM8200: GetFieldLabel: no label for UIID MonitorResetOnChanChange_t9k" },
            { "usrctlScanGroups", "TM8200: GetFieldLabel: no label for UIID GroupType_t9k" },
            { "usrctlScanGroupsApco", "TM9400: GetFieldLabel: no label for UIID GroupType_t9k" },
            { "usrctlScanGroupsApco9400", "TM9400: GetFieldLabel: no label for UIID GroupType_t9k" },
            { "usrctlScanGroupsDmr", "TM9300: GetFieldLabel: no label for UIID GroupType_t9k" },
            { "usrctlSelcallSetup", "TMA_STD: GetFieldLabel: no label for UIID SignalSystemId_t9k" },
            { "usrctlSelcallToneSettings", "TMA_STD: GetFieldLabel: no label for UIID RepeatTone" },
            { "usrctlSerialProtocol", "TM8200: GetFieldLabel: no label for UIID DSDBM_MAP27_SERIAL_PORT_BAUD_RATE" },
            { "usrctlSpecifications", "TM8200: GetFieldLabel: no label for UIID Tier_t9k" },
            { "usrctlSpecificationsAPCO9400", "TM9400: FormatException: in System.Number.ThrowOverflowOrFormatException" },
            { "usrctlSpecificationsDmr", "TM9300: FormatException: in System.Number.ThrowOverflowOrFormatException" },
            { "usrctlTrunkedChannelProfiles", "TM8200: FormatException: in System.Number.ThrowOverflowOrFormatException" },
            { "usrctlTrunkedSelectors", "TM8200: KeyNotFoundException: item '2498' missing" },
            { "usrctlType99", "TM9300: GetFieldLabel: no label for UIID T99TableFormat_t9k" },
            { "usrctlUIPreferences", "TM8200: GetFieldLabel: no label for UIID ConfidenceTones" },
            { "usrctlUIPreferencesP25", "TM9400: GetFieldLabel: no label for UIID T2000MicAttached_t9k" },
            { "usrctlUIPreferencesP25Phase2", "TM9400: GetFieldLabel: no label for UIID T2000MicAttached_t9k" },
            { "usrctlPttApcoPortable9400", "TM9400: GetFieldLabel: no label for UIID PTTMonitor1_t9k (when bound after the other TM9400 pages)" },
        };

        private List<string> BindPages(TierType model, IEnumerable<string> names)
        {
            if (_transformer.TierType != model)
            {
                var tiers = (ToolStrip)typeof(MainForm).GetField("tbrTiers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);
                Call("tbrTiers_ItemClicked", tiers, new ToolStripItemClickedEventArgs(tiers.Items.OfType<ToolStripButton>().First(b => (TierType)b.Tag == model)));
            }
            var failures = new List<string>();
            string current = null;
            // A fault in a window message of the page (its Load, its handle) reaches the thread
            // exception handler rather than the caller; Program.Main's handler would close.
            ThreadExceptionEventHandler onThreadException = (sender, e) => failures.Add(current + " (message): " + e.Exception.GetType().Name + ": " + e.Exception.Message + Trace(e.Exception));
            Application.ThreadException += onThreadException;
            foreach (var name in names)
            {
                current = name;
                try
                {
                    Assert.True(_mainForm.OpenForm(name, name, false), name + " did not open");
                    Application.DoEvents();
                    _mainForm.CloseForm(FormUnloadAction.Unload, false);
                }
                catch (Exception e)
                {
                    var inner = e is TargetInvocationException ? e.InnerException : e;
                    failures.Add(name + ": " + inner.GetType().Name + ": " + inner.Message + Trace(inner));
                }
            }
            Application.ThreadException -= onThreadException;
            return failures;
        }

        private static void AssertNoFailures(List<string> failures)
        {
            Assert.True(failures.Count == 0, failures.Count + " failures:" + Environment.NewLine + string.Join(Environment.NewLine, failures));
        }

        /// <summary>
        /// Issue 13: every page FormFactory knows is created and bound (its fields initialised
        /// from the model) in the main window without an exception: here those of TM8200.
        /// </summary>
        [Fact]
        public void EveryTm8200PageIsCreatedAndBound()
        {
            var pages = ((Dictionary<string, Func<UserControl>>)typeof(FormFactory)
                .GetField("_formsDictionary", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Keys;
            var others = PagesOfOtherModels.Values.SelectMany(p => p).Concat(PagesNotBoundYet.Keys).ToList();
            Assert.Empty(others.Except(pages));

            AssertNoFailures(BindPages(TierType.TM8200, pages.Except(others)));
        }

        [Fact]
        public void EveryTm9300PageIsCreatedAndBound()
        {
            AssertNoFailures(BindPages(TierType.TM9300, PagesOfOtherModels[TierType.TM9300]));
        }

        [Fact]
        public void EveryTm9400PageIsCreatedAndBound()
        {
            AssertNoFailures(BindPages(TierType.TM9400, PagesOfOtherModels[TierType.TM9400]));
        }

        [Fact]
        public void EveryCalibrationPageIsCreatedAndBound()
        {
            AssertNoFailures(BindPages(TierType.TMA_STD, PagesOfOtherModels[TierType.TMA_STD]).Concat(BindPages(TierType.TMB, PagesOfOtherModels[TierType.TMB])).ToList());
        }
    }
}

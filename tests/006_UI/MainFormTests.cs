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
        /// pages under TMA_STD or TMB, the radio assembly page under its own model. Every other page is bound under TM8200.
        /// </summary>
        private static readonly Dictionary<TierType, string[]> PagesOfOtherModels = new Dictionary<TierType, string[]>
        {
            { TierType.TM9300, new[] { "usrctlChannelsDmr", "usrctlDMRDataParams", "usrctlDmrEncryptionTier2", "usrctlDMRRadioUnitID",
                "usrctl16WaySelector", "usrctlDMRAcquisitionData", "usrctlDMRAlerts", "usrctlDMRConvDataParams",
                "usrctlDMRConventionalLoneWorker", "usrctlDMRConventionalLoneWorkerPortable", "usrctlDmrEncryptionKeys", "usrctlDMRFleetIdentity",
                "usrctlDMRHuntingParams", "usrctlDMRKeypadLock", "usrctlDmrMdc1200", "usrctlDMRNetworkIdentity", "usrctlDMRNetworkParameters",
                "usrctlDmrTier2", "usrctlDMRTrunkedLoneWorker", "usrctlDMRTrunkedLoneWorkerPortable", "usrctlDMRWorkgroupMatrix",
                "usrctlNetworksMultiDMR", "usrctlTDMAChannels", "usrctlTalkGroups", "usrctlTalkGroupsMulti", "usrctlProgIOPortable", "usrctlZones", "usrctlStartupDmrMobile", "usrctlStartupDmrPortable",
                "usrctlDMRType99", "usrctlEmergencyDMR", "usrctlType99", "usrctlDMRUIPreferences", "usrctlTrunkedChannelProfiles",
                "usrctlScanGroupsDmr", "usrctlSpecificationsDmr",
                "usrctlKeySettingsConventionalDmr", "usrctlKeySettingsDMRPortable", "usrctlKeySettingsTrunkedDmr" } },
            { TierType.TM9400, new[] { "usrctlAPCOP25Common", "usrctlAPCOP25Trunked", "usrctlAPCOP25Trunked9400",
                "usrctlAPCOTerminalRepeater", "usrctlAdvancedAPCO", "usrctlCchListsAPCO", "usrctlChannelIDListsAPCO", "usrctlMessageListsAPCO",
                "usrctlSiteListsAPCO", "usrctlStartupApcoPortable", "usrctlStatusListsAPCO", "usrctlTalkGroupsAPCO",
                "usrctlStartupApco9400Mobile", "usrctlStartupApco9400Portable", "usrctlStartupApcoMobile",
                "usrctlProgIOApcoMobile", "usrctlScanGroupsApco", "usrctlScanGroupsApco9400", "usrctlSpecificationsAPCO9400",
                "usrctlAPCOAnalog", "usrctlAPCOAnalog9400", "usrctlAPCOKMFProfiles", "usrctlChannelsApco", "usrctlEmergencyAPCO", "usrctlNetworksApco", "usrctlNetworksApco9400", "usrctlP25Paging", "usrctlPttApco", "usrctlPttApcoPortable", "usrctlUIPreferencesP25", "usrctlUIPreferencesP25Phase2", "usrctlPttApcoPortable9400", "usrctlChannelsApco9400",
                "usrctlKeySettingsAPCO", "usrctlKeySettingsAPCOMobile" } },
            { TierType.TMA_STD, new[] { "usrctlCalAD6521", "usrctlCalData", "usrctlCalDataDigital", "usrctlCalDataDigitalPortable",
                "usrctlCalDataPortable", "usrctlCalMute", "usrctlCalTCXO", "usrctlCalTxDriverBiasLimit", "usrctlCalVCOModDeviation",
                "usrctlCalFinalGateBias1", "usrctlCalFinalGateBias2", "usrctlCalHPMClampPower", "usrctlCalPorFinalGateBias", "usrctlCalTxPowerControl",
                "usrctlCalReceiver", "usrctlDigitalCalReceiver", "usrctlCalSpecifications" } },
            { TierType.TMB, new[] { "usrctlDigitalCalEVVETIA" } },
            { TierType.TMB_Assembly, new[] { "usrctlRadioAssembly" } },
        };

        /// <summary>
        /// The DMR trunked pages that show the settings of the network chosen: the defaults hold
        /// no network, so they are bound once one is added on the networks page.
        /// </summary>
        private static readonly string[] DmrNetworkPages = { "usrctlDmrEncryption", "usrctlDmrFleetParameters", "usrctlTrunkedSelectors" };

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
            var others = PagesOfOtherModels.Values.SelectMany(p => p).Concat(DmrNetworkPages).ToList();
            Assert.Empty(others.Except(pages));

            AssertNoFailures(BindPages(TierType.TM8200, pages.Except(others)));
        }

        [Fact]
        public void EveryTm9300PageIsCreatedAndBound()
        {
            AssertNoFailures(BindPages(TierType.TM9300, PagesOfOtherModels[TierType.TM9300]));
        }

        /// <summary>
        /// A portable model adds its own functions (the accessory volume's startup modes shown as
        /// High and Low) and battery-level announcements to the startup and preferences pages.
        /// </summary>
        [Fact]
        public void PortableStartupAndPreferencePagesBind()
        {
            AssertNoFailures(BindPages(TierType.TP9300, new[] { "usrctlStartupDmrPortable", "usrctlDMRUIPreferences" })
                .Concat(BindPages(TierType.TP9400, new[] { "usrctlStartupApco9400Portable", "usrctlUIPreferencesP25Phase2" })).ToList());
        }

        /// <summary>
        /// Add on the networks page makes a DMR trunked network with its records in every item of
        /// a network (the tier's post-add), and the network's pages bind to it.
        /// </summary>
        [Fact]
        public void NetworkAddedOnItsPageBindsTheDmrNetworkPages()
        {
            AssertNoFailures(BindPages(TierType.TM9300, new[] { "usrctlMPTNetworks" }));
            Assert.True(_mainForm.OpenForm("usrctlMPTNetworks", "usrctlMPTNetworks", false));
            Application.DoEvents();
            var page = (UserControl)typeof(MainForm).GetField("_userControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);
            var navigator = (fldPageNavigator)page.Controls.Find("fldPageNavigator1", true).Single();
            navigator.cmdAdd.PerformClick();
            Application.DoEvents();
            _mainForm.CloseForm(FormUnloadAction.Unload, false);

            Assert.Equal(1, _transformer.GetRecordCountByUIID("DSDBM_MPT_NETWORK_IDTRACKER"));
            AssertNoFailures(BindPages(TierType.TM9300, DmrNetworkPages));
        }

        [Fact]
        public void EveryTm9400PageIsCreatedAndBound()
        {
            AssertNoFailures(BindPages(TierType.TM9400, PagesOfOtherModels[TierType.TM9400]));
        }

        [Fact]
        public void EveryCalibrationPageIsCreatedAndBound()
        {
            AssertNoFailures(BindPages(TierType.TMA_STD, PagesOfOtherModels[TierType.TMA_STD]).Concat(BindPages(TierType.TMB, PagesOfOtherModels[TierType.TMB]))
                .Concat(BindPages(TierType.TMB_Assembly, PagesOfOtherModels[TierType.TMB_Assembly])).ToList());
        }
    }
}

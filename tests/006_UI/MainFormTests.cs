using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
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

        /// <summary>
        /// A child page listed before any top-level page shown (as when the first top-level page is
        /// hidden) has no node to sit under, so the tree is built without it.
        /// </summary>
        [Fact]
        public void ChildPageBeforeAnyTopLevelPageIsLeftOut()
        {
            var forms = new FormsCollection
            {
                { "usrctlDTMF", new FormListForm { ControlId = "usrctlDTMF", MenuItem = "DTMF", Child = true } },
                { "usrctlSpecifications", new FormListForm { ControlId = "usrctlSpecifications", MenuItem = "Specifications" } },
            };

            Assert.True(_mainForm.UpdateTreeItems(forms, string.Empty));
            Application.DoEvents();

            Assert.Equal("usrctlSpecifications", Tree.Nodes.Cast<TreeNode>().Single().Name);
            Assert.Empty(Tree.Nodes[0].Nodes);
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

        private ToolStrip Tiers
        {
            get { return (ToolStrip)typeof(MainForm).GetField("tbrTiers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm); }
        }

        private TabControl Categories
        {
            get { return (TabControl)typeof(MainForm).GetField("tabTreeFilter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm); }
        }

        private void ChooseModel(TierType model)
        {
            if (_transformer.TierType != model)
            {
                Call("tbrTiers_ItemClicked", Tiers, new ToolStripItemClickedEventArgs(Tiers.Items.OfType<ToolStripButton>().First(b => (TierType)b.Tag == model)));
            }
            Assert.Equal(model, _transformer.TierType);
        }

        private static IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));
        }

        /// <summary>
        /// The model's page tree, tab by tab as each tab is shown (the whole tree when the model
        /// has no categories): each node's page and text.
        /// </summary>
        private IEnumerable<KeyValuePair<string, string>> TreePages(TierType model)
        {
            ChooseModel(model);
            var tabs = Categories.TabPages.Cast<TabPage>().ToList();
            foreach (var tab in tabs.Count == 0 ? new TabPage[] { null } : tabs.ToArray())
            {
                if (tab != null)
                {
                    Categories.SelectedTab = tab;
                    Application.DoEvents();
                }
                foreach (var node in Flatten(Tree.Nodes).ToList())
                {
                    yield return new KeyValuePair<string, string>(node.Details().FormName, node.Text);
                }
            }
        }

        /// <summary>
        /// Opens each page in the main window as a selected tree node does (the node's page under
        /// the node's text) and closes it again: the failures.
        /// </summary>
        private List<string> OpenPages(IEnumerable<KeyValuePair<string, string>> pages)
        {
            var failures = new List<string>();
            string current = null;
            // A fault in a window message of the page (its Load, its handle) reaches the thread
            // exception handler rather than the caller; Program.Main's handler would close.
            ThreadExceptionEventHandler onThreadException = (sender, e) => failures.Add(current + " (message): " + e.Exception.GetType().Name + ": " + e.Exception.Message + Trace(e.Exception));
            Application.ThreadException += onThreadException;
            foreach (var page in pages)
            {
                current = page.Key;
                try
                {
                    Assert.True(_mainForm.OpenForm(page.Key, page.Value, false), page.Key + " did not open");
                    Application.DoEvents();
                    _mainForm.CloseForm(FormUnloadAction.Unload, false);
                }
                catch (Exception e)
                {
                    var inner = e is TargetInvocationException ? e.InnerException : e;
                    failures.Add(page.Key + ": " + inner.GetType().Name + ": " + inner.Message + Trace(inner));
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
        /// For one model of each tier, the page tree holds pages, and every page
        /// of it is created and bound (its fields initialised from the model) in the main window
        /// without an exception. The DMR and P25 phase 2 models are portables: a portable adds its
        /// own functions (the accessory volume's startup modes shown as High and Low) and
        /// battery-level announcements to the startup and preferences pages.
        /// </summary>
        [Theory]
        [InlineData(TierType.TM8200)]
        [InlineData(TierType.TM9000)]
        [InlineData(TierType.TP9300)]
        [InlineData(TierType.TP9400)]
        [InlineData(TierType.TM9480)]
        [InlineData(TierType.TP9900)]
        [InlineData(TierType.TMA_STD)]
        [InlineData(TierType.TMB)]
        [InlineData(TierType.TMB_Assembly)]
        public void EveryPageOfTheTreeOpens(TierType model)
        {
            var failures = OpenPages(TreePages(model));

            Assert.NotEmpty(Tree.Nodes);
            AssertNoFailures(failures);
        }

        /// <summary>
        /// Add on the networks page makes a DMR trunked network with its records in every item of
        /// a network (the tier's post-add), and the network's pages, the networks page's children
        /// in the tree, bind to it.
        /// </summary>
        [Fact]
        public void NetworkAddedOnItsPageBindsTheDmrNetworkPages()
        {
            ChooseModel(TierType.TM9300);
            Assert.True(_mainForm.OpenForm("usrctlTrunkedNetworks", "usrctlTrunkedNetworks", false));
            Application.DoEvents();
            var page = (UserControl)typeof(MainForm).GetField("_userControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);
            var navigator = (fldPageNavigator)page.Controls.Find("fldPageNavigator1", true).Single();
            navigator.cmdAdd.PerformClick();
            Application.DoEvents();
            _mainForm.CloseForm(FormUnloadAction.Unload, false);

            Assert.Equal(1, _transformer.GetRecordCountByUIID("DSDBM_MPT_NETWORK_IDTRACKER"));
            Categories.SelectedTab = Categories.TabPages["trunked"];
            Application.DoEvents();
            var children = Flatten(Tree.Nodes).Single(n => n.Details().FormName == "usrctlTrunkedNetworks").Nodes.Cast<TreeNode>()
                .Select(n => new KeyValuePair<string, string>(n.Details().FormName, n.Text)).ToList();
            Assert.NotEmpty(children);
            AssertNoFailures(OpenPages(children));
        }
    
        /// <summary>
        /// TM8200 DTMF: a third signalling system is added and the first chosen through the page's
        /// navigator; the page's validation refreshes that navigator, which does not validate the
        /// page again.
        /// </summary>
        [Fact]
        public void ThirdDtmfSystemIsAddedAndTheFirstChosen()
        {
            Assert.True(_mainForm.OpenForm("usrctlDTMF", "DTMF", false));
            Application.DoEvents();
            var page = (UserControl)typeof(MainForm).GetField("_userControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);
            var navigator = (fldPageNavigator)page.Controls.Find("fldPageNavigator1", true).Single();
            for (var i = 0; i < 3; i++)
            {
                navigator.cmdAdd.PerformClick();
                Application.DoEvents();
            }
            Assert.Equal(3, _transformer.GetRecordCountByUIID("DTMFNetworkSigSystemID"));

            var selector = (ComboBox)typeof(fldPageNavigator).GetField("cboSelector", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(navigator);
            selector.SelectedIndex = 0;
            Application.DoEvents();

            Assert.Equal(1, navigator.Position);
            Assert.Equal(1, Convert.ToInt32(_transformer.GetValueByUIID("CurrentDTMFNr", 1)));
        }

        /// <summary>
        /// File > Print's report of TM8200 Specifications saved as XML, as Print writes it through
        /// FormToXml: it holds the drop-down Band t9k with the text it shows.
        /// </summary>
        [Fact]
        public void PrintReportHoldsADropDownsLabelAndValue()
        {
            var file = Path.Combine(_folder, "print.xml");
            using (var print = new Print(_transformer.TierDescription, string.Empty, string.Empty, _transformer.GetFormList()))
            {
                print.GenerateDocument(file, Print.SaveFormat.XML, false, string.Empty,
                    new[] { new KeyValuePair<string, string>("usrctlSpecifications", "Specifications") });
            }
            var combo = XDocument.Load(file).Descendants("combobox").Single();
            Assert.Equal("Band t9k", combo.Element("label").Value);
            Assert.Equal("PCAPPS_A4", combo.Element("value").Value);
        }
    }
}

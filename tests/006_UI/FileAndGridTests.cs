using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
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
using XpaResources = TerminalSupportSoftwareResources.Properties.Resources;

namespace Tests
{
    /// <summary>
    /// File, New / Save As / recent files, and the record work of a page's grid, in
    /// the main window as Program.Main makes it. Dialogs are answered from a timer as a user
    /// would: the file name typed into the save dialog and Save pressed, a question answered Yes.
    /// Needs a display (xvfb-run).
    /// </summary>
    public class FileAndGridTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "filegrid_" + Guid.NewGuid().ToString("N"));
        private readonly TransformerCore _transformer;
        private readonly MainForm _mainForm;
        private readonly StringCollection _recentFiles;
        private readonly List<string> _messages = new List<string>();
        private readonly List<string> _faults = new List<string>();

        static FileAndGridTests()
        {
            // Mono writes an X11 error, and an exception raised while another is handled (on which it
            // ends the process), to standard output, which the test run drops; standard error is
            // shown when the test host ends.
            Console.SetOut(Console.Error);
        }

        public FileAndGridTests()
        {
            Directory.CreateDirectory(_folder);
            // The recent files are user settings: they are put back as they were afterwards.
            _recentFiles = new StringCollection();
            foreach (string path in UI.Properties.Settings.Default.RecentFilePaths ?? new StringCollection())
            {
                _recentFiles.Add(path);
            }
            _transformer = new TransformerCore(new DatFilePath { RadioAssemblyPath = "RadioAssemblyData" }, CommonGlobals.ApplicationVersion);
            ProjectGlobals.TransformerInterface = _transformer;
            Application.ThreadException += OnThreadException;
            _mainForm = new MainForm(_transformer);
            _mainForm.SilentMode = SilentMode.EnabledDeclinePrompts;
            // A paste tells of refused values from its own thread.
            _transformer.NotifyUser += (sender, e) => { lock (_messages) _messages.Add(e.Prompt); };
            _mainForm.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // A fault while the window closes is recorded, not left to Mono's exception dialog,
            // which no one answers.
            _mainForm.Dispose();
            Application.ThreadException -= OnThreadException;
            _transformer.Dispose();
            UI.Properties.Settings.Default.RecentFilePaths = _recentFiles;
            UI.Properties.Settings.Default.Save();
            Directory.Delete(_folder, true);
        }

        private void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            _faults.Add(e.Exception.GetType().Name + ": " + e.Exception.Message + Environment.NewLine + e.Exception.StackTrace);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);
        }

        private static string Texts(Control control)
        {
            return control.Text + " " + string.Join(" ", control.Controls.Cast<Control>().Select(Texts));
        }

        /// <summary>
        /// Runs the action; each modal dialog it shows is recorded (type and texts) and answered:
        /// a file dialog goes to fileName's folder, then gets fileName typed in and its Save/Open
        /// button pressed, a message box is answered Yes.
        /// </summary>
        private string RunAnswering(Action action, string fileName = null)
        {
            var seen = string.Empty;
            var answered = new HashSet<Form>();
            var inFolder = new HashSet<Form>();
            var stopwatch = Stopwatch.StartNew();
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Each dialog is answered once: a button pressed after the tick is not pressed
                    // again on a closed dialog. One still open after a minute is cancelled, so the
                    // test fails on it instead of holding the run.
                    var late = stopwatch.Elapsed > TimeSpan.FromMinutes(1);
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != _mainForm && f.Visible && f.Modal && (late || !answered.Contains(f))).ToList())
                    {
                        if (late)
                        {
                            seen += "Left open: " + form.GetType().Name + ": " + Texts(form) + Environment.NewLine;
                            form.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        if (Listing(form))
                        {
                            continue;
                        }
                        // A file dialog: its file name box is the one editable combo.
                        var name = form.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        var accept = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
                        if (fileName != null && name != null && accept != null && inFolder.Add(form))
                        {
                            // Mono's dialog refuses any file while the folder it shows does not exist
                            // (it starts in the last folder used, kept in the user's Mono settings,
                            // which may be gone), so it goes to the file's folder first, as a user
                            // picks it under Look in.
                            var view = FileView(form);
                            view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, Path.GetDirectoryName(fileName) });
                            continue;
                        }
                        answered.Add(form);
                        seen += form.GetType().Name + ": " + Texts(form) + Environment.NewLine;
                        var box = form as GartenoMessageBox;
                        if (box != null)
                        {
                            box.DialogResult = DialogResult.Yes;
                            continue;
                        }
                        if (fileName != null && name != null && accept != null)
                        {
                            name.Text = fileName;
                            // Clicked after the tick: a box the click shows is answered by the next
                            // tick (Mono runs no tick while one is running).
                            form.BeginInvoke(new MethodInvoker(accept.PerformClick));
                        }
                        else
                        {
                            form.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
                action();
                Application.DoEvents();
            }
            return seen;
        }

        /// <summary>
        /// The file list of Mono's file dialog (none in another form).
        /// </summary>
        private static Control FileView(Form form)
        {
            return Descendants(form).FirstOrDefault(c => c.GetType().Name == "MWFFileView");
        }

        /// <summary>
        /// Whether Mono's file dialog is still listing its folder. It lists on a thread of its
        /// own, which hands the list to the dialog when done and throws on that thread if the
        /// dialog has closed by then, so a file dialog is answered only once its list is in.
        /// </summary>
        private static bool Listing(Form form)
        {
            var view = FileView(form);
            var folder = view == null ? null : Member<object>(view, "vfs");
            var worker = folder == null ? null : Member<Thread>(folder, "worker");
            return worker != null && worker.IsAlive;
        }

        /// <summary>
        /// Clicks the File menu's item (as wired by the designer).
        /// </summary>
        private void Click(string menuItem)
        {
            Field<ToolStripMenuItem>(menuItem).PerformClick();
        }

        private int ResetOnError
        {
            get { return Convert.ToInt32(_transformer.GetValueByUIID("ResetOnError", 1)); }
        }

        /// <summary>
        /// New, after a change, asks whether the change may be lost and, answered Yes, starts
        /// again from the model's defaults.
        /// </summary>
        [Fact]
        public void NewStartsFromTheDefaultsAfterAsking()
        {
            Assert.True(_transformer.SetValueByUIID("ResetOnError", 1, 1));

            var dialogs = RunAnswering(() => Click("mnuNew"));

            Assert.Contains(XpaResources.Confirmation_ResetToDefaultUnsavedChanges, dialogs);
            Assert.Equal(0, ResetOnError);
            Assert.False(_transformer.TierHasChanges);
        }

        /// <summary>
        /// Save As writes the model to the file named in the save dialog; the file becomes the
        /// open one (title) and heads the recent files.
        /// </summary>
        [Fact]
        public void SaveAsWritesTheFileNamed()
        {
            var fileName = Path.Combine(_folder, "saved_as." + _transformer.CurrentDataFileExtension.ToLowerInvariant());
            Assert.True(_transformer.SetValueByUIID("ResetOnError", 1, 1));

            var dialogs = RunAnswering(() => Click("mnuSaveAs"), fileName);

            Assert.True(File.Exists(fileName), dialogs);
            Assert.Equal(fileName, _transformer.TierDataFile);
            Assert.Contains(fileName, _mainForm.Text);
            Assert.False(_transformer.TierHasChanges);
            Assert.Equal(fileName, Field<ToolStripMenuItem>("mnuRecentFiles").DropDownItems[0].Tag);
        }

        /// <summary>
        /// A file opened with File, Open heads the recent files; after New, choosing that entry
        /// opens the file again.
        /// </summary>
        [Fact]
        public void OpenedFileIsListedAndItsRecentEntryOpensIt()
        {
            var fileName = Path.Combine(_folder, "opened." + _transformer.CurrentDataFileExtension.ToLowerInvariant());
            Assert.True(_transformer.SetValueByUIID("ResetOnError", 1, 1));
            Assert.True(_transformer.SaveFile(fileName, string.Empty, string.Empty, string.Empty, false, false));
            RunAnswering(() => Click("mnuNew"));
            Assert.Equal(0, ResetOnError);
            var recent = Field<ToolStripMenuItem>("mnuRecentFiles");
            Assert.DoesNotContain(recent.DropDownItems.Cast<ToolStripItem>(), i => fileName.Equals(i.Tag));

            var dialogs = RunAnswering(() => Click("mnuOpen"), fileName);

            Assert.True(ResetOnError == 1, dialogs);
            Assert.Equal(fileName, recent.DropDownItems[0].Tag);

            RunAnswering(() => Click("mnuNew"));
            Assert.Equal(0, ResetOnError);
            RunAnswering(() => recent.DropDownItems[0].PerformClick());

            Assert.Equal(fileName, _transformer.TierDataFile);
            Assert.Equal(1, ResetOnError);
        }

        /// <summary>
        /// New after a file was opened leaves no file name behind, so Save asks for one
        /// (the dialog is cancelled here) instead of writing the defaults over the file opened.
        /// </summary>
        [Fact]
        public void NewLeavesNoFileNameSoSaveKeepsTheFileOpened()
        {
            var fileName = Path.Combine(_folder, "kept." + _transformer.CurrentDataFileExtension.ToLowerInvariant());
            Assert.True(_transformer.SetValueByUIID("ResetOnError", 1, 1));
            Assert.True(_transformer.SaveFile(fileName, string.Empty, string.Empty, string.Empty, false, false));
            RunAnswering(() => Click("mnuOpen"), fileName);
            Assert.Equal(fileName, _transformer.TierDataFile);
            var saved = File.ReadAllBytes(fileName);

            RunAnswering(() => Click("mnuNew"));
            var dialogs = RunAnswering(() => Click("mnuSave"));

            Assert.True(string.IsNullOrEmpty(_transformer.TierDataFile), _transformer.TierDataFile);
            Assert.DoesNotContain(fileName, _mainForm.Text);
            Assert.True(saved.SequenceEqual(File.ReadAllBytes(fileName)), dialogs);
        }

        private const string Label = "DSDBM_PROG_SIGNALLING_LABEL";
        private const string TxSignalling = "DSDBM_40_TX_SIGNALLING_UI";

        private static T Member<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>
        /// The grid of TM8200's sub-audible signalling page, opened as the form tree opens it.
        /// </summary>
        private fldGridField OpenSignallingGrid()
        {
            Assert.True(_mainForm.OpenForm("usrctlSubaudSignalling", "usrctlSubaudSignalling", false));
            Application.DoEvents();
            return Descendants(Field<UserControl>("_userControl")).OfType<fldGridField>().Single();
        }

        private static DataGridView Rows(fldGridField grid)
        {
            return Member<DataGridView>(grid, "grid");
        }

        private static void Press(fldGridField grid, string button)
        {
            Member<Button>(grid, button).PerformClick();
            Application.DoEvents();
        }

        private void AssertNoFaults()
        {
            Assert.True(_faults.Count == 0, string.Join(Environment.NewLine, _faults));
        }

        /// <summary>
        /// Add appends a record to the model and a row to the grid; Delete removes the record of
        /// the row chosen.
        /// </summary>
        [Fact]
        public void GridAddAndDeleteChangeTheRecords()
        {
            var grid = OpenSignallingGrid();

            Press(grid, "cmdAdd");
            Press(grid, "cmdAdd");

            Assert.Equal(2, _transformer.GetRecordCountByUIID(Label));
            Assert.Equal(2, Rows(grid).RowCount);
            var second = Convert.ToString(_transformer.GetValueByUIID(Label, 2));

            Rows(grid).CurrentCell = Rows(grid)[0, 0];
            Press(grid, "cmdDelete");

            AssertNoFaults();
            Assert.Equal(1, _transformer.GetRecordCountByUIID(Label));
            Assert.Equal(1, Rows(grid).RowCount);
            Assert.Equal(second, Convert.ToString(_transformer.GetValueByUIID(Label, 1)));
        }

        /// <summary>
        /// A row copied and pasted below the last would be a new record with the copied values;
        /// its label, which must be unique, is refused with the tier's message, and the paste
        /// leaves the grid as it was.
        /// </summary>
        [Fact]
        public void CopiedRowWhoseLabelIsRefusedLeavesTheGridAsItWas()
        {
            var grid = OpenSignallingGrid();
            Press(grid, "cmdAdd");
            Assert.True(_transformer.SetValueByUIID(TxSignalling, 3, 1));
            grid.Rebind();
            var rows = Rows(grid);
            rows.ClearSelection();
            rows.Rows[0].Selected = true;

            grid.Copy();
            rows.ClearSelection();
            rows.CurrentCell = rows[0, 0];
            grid.Paste();
            WaitForPaste();

            AssertNoFaults();
            Assert.Equal(1, _transformer.GetRecordCountByUIID(Label));
            Assert.Equal(1, rows.RowCount);
            lock (_messages)
            {
                Assert.Contains(XpaResources.TheSignalLabelMustBeUniquePleaseEnterADifferentLabel, _messages);
            }
        }

        /// <summary>
        /// The paste runs on a thread of its own; the main window is enabled again at its end.
        /// </summary>
        private void WaitForPaste()
        {
            var stopwatch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            while (!_mainForm.Enabled && stopwatch.Elapsed < TimeSpan.FromSeconds(30));
            Application.DoEvents();
            Assert.True(_mainForm.Enabled);
        }

        /// <summary>
        /// TM8200 Channels: row 2 copied (then relabelled, as a zone's channel labels are unique)
        /// onto the selected row 1, answered Overwrite, writes the copied label into record 1 and
        /// adds no record.
        /// </summary>
        [Fact]
        public void CopiedRowOverwritesTheSelectedRow()
        {
            Assert.True(_mainForm.OpenForm("usrctlChannels", "usrctlChannels", false));
            Application.DoEvents();
            var grid = Descendants(Field<UserControl>("_userControl")).OfType<fldGridField>().Single(g => g.ID == "Channels9000");
            var record = 0;
            Assert.True(_transformer.AddRecordByUIID("ChannelLabel", grid.ID, ref record));
            Assert.True(_transformer.SetValueByUIID("ChannelLabel", "AAA", 1));
            Assert.True(_transformer.SetValueByUIID("ChannelLabel", "BBB", 2));
            grid.Rebind();
            var rows = Rows(grid);
            rows.ClearSelection();
            rows.Rows[1].Selected = true;
            grid.Copy();
            Assert.True(_transformer.SetValueByUIID("ChannelLabel", "CCC", 2));
            rows.ClearSelection();
            rows.Rows[0].Selected = true;

            var dialogs = RunAnswering(() => grid.Paste());
            WaitForPaste();

            AssertNoFaults();
            Assert.Contains(XpaResources.OverwriteButton, dialogs);
            Assert.Equal(2, _transformer.GetRecordCountByUIID("ChannelLabel"));
            Assert.Equal("BBB", Convert.ToString(_transformer.GetValueByUIID("ChannelLabel", 1)));
            Assert.Equal("CCC", Convert.ToString(_transformer.GetValueByUIID("ChannelLabel", 2)));
        }

        /// <summary>
        /// A DMR matrix dial-string entry, written as a matrix cell's copy writes it, is read back
        /// as a paste reads it: the same type, name, workgroup-name flag and dial string.
        /// </summary>
        [Fact]
        public void CopiedMatrixDialStringEntryIsReadBack()
        {
            var copied = new DialStringMatrixAssignmentMapping("Depot", true, "123").Serialise();

            var pasted = MatrixAssignmentMapping.Deserialise(copied);

            Assert.IsType<DialStringMatrixAssignmentMapping>(pasted);
            Assert.Equal("Depot", pasted.Name);
            Assert.True(pasted.ReplaceWorkgroupName);
            Assert.Equal("123", pasted.DialString);
        }

        /// <summary>
        /// TM9300, a new network's matrix given a second workgroup (the model has no conventional
        /// zones): the zone's two assignment cells are selected, edited and OK pressed; the second
        /// cell takes the first one's no-action assignment, and no empty dial string is added.
        /// </summary>
        [Fact]
        public void EditOfSeveralMatrixCellsCopiesTheAssignment()
        {
            var tiers = Field<ToolStrip>("tbrTiers");
            typeof(MainForm).GetMethod("tbrTiers_ItemClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm,
                new object[] { tiers, new ToolStripItemClickedEventArgs(tiers.Items.OfType<ToolStripButton>().First(b => (TierType)b.Tag == TierType.TM9300)) });
            Member<Button>(Descendants(OpenPage("usrctlTrunkedNetworks")).OfType<fldPageNavigator>().Single(), "cmdAdd").PerformClick();
            var matrix = Descendants(OpenPage("usrctlDMRWorkgroupMatrix")).OfType<fldDmrMatrix>().Single();
            Assert.True(matrix.InsertColumn(2));
            Application.DoEvents();
            var paste = Member<DmrMatrixPasteSupport>(matrix, "_dmrPasteSupport");
            matrix._dataGridView.ClearSelection();
            matrix._dataGridView.Rows[2].Cells[1].Selected = true;
            matrix._dataGridView.Rows[2].Cells[2].Selected = true;

            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // The assignment form is answered OK as it stands.
                timer.Tick += (sender, e) => Application.OpenForms.OfType<SubForm>().FirstOrDefault(f => f.Visible)?.OKButton.PerformClick();
                timer.Start();
                matrix._editToolStripMenuItem.PerformClick();
            }

            AssertNoFaults();
            Assert.Equal(2, _transformer.GetRecordCountByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME"));
            Assert.IsType<NoActionMatrixAssignmentMapping>(paste.GetAssignmentMappings(paste.GetRecordNumberOfPosition(2, 2)));
            Assert.Equal(0, _transformer.GetRecordCountByUIID("DSDBM_DIAL_STRING"));
        }

        /// <summary>
        /// The grid's find moves the current cell to the next cell holding the text.
        /// </summary>
        [Fact]
        public void FindMovesToTheCellHoldingTheText()
        {
            var grid = OpenSignallingGrid();
            Press(grid, "cmdAdd");
            Press(grid, "cmdAdd");
            Press(grid, "cmdAdd");
            var rows = Rows(grid);
            rows.CurrentCell = rows[0, 0];
            grid.ShowFind = true;

            Member<TextBox>(grid, "_textBoxFind").Text = Convert.ToString(_transformer.GetValueByUIID(Label, 3));
            Press(grid, "_buttonFind");

            Assert.Equal(2, rows.CurrentCell.RowIndex);
            Assert.Equal(0, rows.CurrentCell.ColumnIndex);
        }

        /// <summary>
        /// A label typed into the grid that another record already has is refused with the
        /// tier's message: the model keeps the old label and the cell keeps the focus.
        /// </summary>
        [Fact]
        public void DuplicateLabelIsRefusedWithItsMessage()
        {
            var grid = OpenSignallingGrid();
            Press(grid, "cmdAdd");
            Press(grid, "cmdAdd");
            var rows = Rows(grid);
            var first = Convert.ToString(_transformer.GetValueByUIID(Label, 1));
            var second = Convert.ToString(_transformer.GetValueByUIID(Label, 2));
            rows.Focus();
            rows.CurrentCell = rows[0, 1];
            Assert.True(rows.BeginEdit(true));

            rows.EditingControl.Text = first;
            rows.CurrentCell = rows[1, 0];
            Application.DoEvents();

            AssertNoFaults();
            Assert.Contains(XpaResources.TheSignalLabelMustBeUniquePleaseEnterADifferentLabel, _messages);
            Assert.Equal(second, Convert.ToString(_transformer.GetValueByUIID(Label, 2)));
            Assert.Equal(1, rows.CurrentCell.RowIndex);
        }

        /// <summary>
        /// Edit, Revert takes the page back to what it held when it was opened: a label typed
        /// into the grid and a row added since are both gone, from the model and the grid.
        /// </summary>
        [Fact]
        public void RevertDropsTheValueSetAndTheRowAddedSinceThePageOpened()
        {
            Press(OpenSignallingGrid(), "cmdAdd");
            var first = Convert.ToString(_transformer.GetValueByUIID(Label, 1));
            OpenPage("usrctlStartupMobile");
            var grid = OpenSignallingGrid();
            Press(grid, "cmdAdd");
            var rows = Rows(grid);
            rows.Focus();
            rows.CurrentCell = rows[0, 0];
            Assert.True(rows.BeginEdit(true));
            rows.EditingControl.Text = "Zulu";
            rows.CurrentCell = rows[1, 0];
            Application.DoEvents();
            Assert.Equal("Zulu", Convert.ToString(_transformer.GetValueByUIID(Label, 1)));

            Click("mnuRevertForm");

            AssertNoFaults();
            Assert.Equal(1, _transformer.GetRecordCountByUIID(Label));
            Assert.Equal(first, Convert.ToString(_transformer.GetValueByUIID(Label, 1)));
            Assert.Equal(1, Rows(grid).RowCount);
            Assert.Equal(first, Convert.ToString(Rows(grid)[0, 0].Value));
        }

        /// <summary>
        /// Text that is no number ("7x") typed into a number field is refused with the
        /// field's range when the user goes to another page, and the page stays open with the
        /// model's value unchanged.
        /// </summary>
        [Fact]
        public void TextInANumberFieldIsRefusedAndThePageStaysOpen()
        {
            const string Timer = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER";
            Assert.True(_mainForm.OpenForm("usrctlStartupMobile", "usrctlStartupMobile", false));
            Application.DoEvents();
            var page = Field<UserControl>("_userControl");
            var field = Descendants(page).OfType<fldTextField>().Single(f => f.ID == Timer);
            field.TextBox.Select();
            field.TextBox.Text = "7x";

            var opened = _mainForm.OpenForm("usrctlUIPreferencesConv8200", "usrctlUIPreferencesConv8200", true);
            Application.DoEvents();

            AssertNoFaults();
            Assert.False(opened);
            Assert.Same(page, Field<UserControl>("_userControl"));
            Assert.Contains(string.Format(XpaResources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, _transformer.GetFieldLabel(Timer), int.MinValue, int.MaxValue), _messages);
            Assert.Equal(0, Convert.ToInt32(_transformer.GetValueByUIID(Timer, 1)));
        }

        /// <summary>
        /// TM8200's MDC1200 page is left as the form tree leaves it: validated, then closed.
        /// </summary>
        [Fact]
        public void Mdc1200PageIsLeftAfterItsValidation()
        {
            Assert.True(_mainForm.OpenForm("usrctlMDC1200", "usrctlMDC1200", false));
            Application.DoEvents();

            Assert.True(_mainForm.CloseForm(FormUnloadAction.Unload, true));

            AssertNoFaults();
            Assert.Null(Field<UserControl>("_userControl"));
        }

        /// <summary>
        /// Add on TM8200's MDC1200 page adds a signalling system, which its navigator shows.
        /// </summary>
        [Fact]
        public void Mdc1200PageAddsASystem()
        {
            Assert.True(_mainForm.OpenForm("usrctlMDC1200", "usrctlMDC1200", false));
            Application.DoEvents();
            var navigator = Descendants(Field<UserControl>("_userControl")).OfType<fldPageNavigator>().Single();

            Member<Button>(navigator, "cmdAdd").PerformClick();
            Application.DoEvents();

            AssertNoFaults();
            Assert.Equal(1, _transformer.GetRecordCountByUIID("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID"));
            Assert.Equal(1, navigator.NumberRecords);
        }

        /// <summary>
        /// Leaves the page shown as the form tree leaves it (validated) and opens the page named.
        /// </summary>
        private UserControl OpenPage(string name)
        {
            Assert.True(_mainForm.CloseForm(FormUnloadAction.Unload, true));
            Assert.True(_mainForm.OpenForm(name, name, false));
            Application.DoEvents();
            return Field<UserControl>("_userControl");
        }

        /// <summary>
        /// A TM8200 MPT network, added on its page as a user adds it.
        /// </summary>
        private void AddMptNetwork()
        {
            Member<Button>(Descendants(OpenPage("usrctlMPTNetworks")).OfType<fldPageNavigator>().Single(), "cmdAdd").PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The per-network grids of the trunked pages add a row to the network shown: the
        /// network identity codes, the normal hunt channels and the MPT data page's preset short data messages (the grid
        /// of TM9300's DMR Data Params Short Data).
        /// </summary>
        [Fact]
        public void PerNetworkGridsAddARow()
        {
            AddMptNetwork();
            var codes = Descendants(OpenPage("usrctlMPTNetworkIdentity")).OfType<fldGridField>().Single();
            Press(codes, "cmdAdd");
            Press(Descendants(OpenPage("usrctlMPTHuntingParams")).OfType<fldGridField>().Single(g => g.ID == "NormalHuntChannels"), "cmdAdd");
            var shortData = Descendants(OpenPage("usrctlMPTDataParams")).OfType<fldGridField>().Single(g => g.ID == "grdMPTPresetSDM");
            Press(shortData, "cmdAdd");

            AssertNoFaults();
            Assert.Equal(2, _transformer.GetRecordCountByUIID("DSDBM_MPT_HUNT_CHANNEL_IDT"));
            Assert.Equal(2, _transformer.GetRecordCountByUIID("DSDBM_MPT_NETWORK_IDENTITY_CODE"));
            Assert.Equal(1, _transformer.GetRecordCountByUIID("DSDBM_MPT_PRESET_SDM_LABEL"));
            Assert.Equal(1, Rows(shortData).RowCount);
        }

        /// <summary>
        /// A network identity code set on its page is kept after the page is left.
        /// </summary>
        [Fact]
        public void PerNetworkValueIsKeptAfterThePageIsLeft()
        {
            AddMptNetwork();
            OpenPage("usrctlMPTNetworkIdentity");
            Assert.True(_transformer.SetValueByUIID("DSDBM_MPT_NETWORK_IDENTITY_CODE", 3, 1));

            OpenPage("usrctlMPTNetworks");

            AssertNoFaults();
            Assert.Equal(3, Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_MPT_NETWORK_IDENTITY_CODE", 1)));
        }

        /// <summary>
        /// A refused number left with Tab for the next field (a combo) is told once,
        /// and that field takes the focus afterwards (it kept the text box as its active control,
        /// and focusing it closed the program).
        /// </summary>
        [Fact]
        public void RefusedValueLeftWithTabIsToldOnceAndTheNextFieldTakesTheFocus()
        {
            const string Timer = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER";
            Assert.True(_mainForm.OpenForm("usrctlStartupMobile", "usrctlStartupMobile", false));
            Application.DoEvents();
            var page = Field<UserControl>("_userControl");
            var field = Descendants(page).OfType<fldTextField>().Single(f => f.ID == Timer);
            var next = Descendants(page).OfType<fldComboField>().Single(f => f.ID == "DSDBM_SPECS_STARTUP_MODE");
            field.TextBox.Select();
            field.TextBox.Text = "7x";

            page.SelectNextControl(field, true, true, true, false);
            next.Focus();
            Application.DoEvents();

            AssertNoFaults();
            var refused = string.Format(XpaResources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, _transformer.GetFieldLabel(Timer), int.MinValue, int.MaxValue);
            Assert.Single(_messages, refused);
        }

        /// <summary>
        /// A number field takes the characters of a number only; a letter typed into
        /// it is dropped.
        /// </summary>
        [Fact]
        public void ANumberFieldDropsALetterTyped()
        {
            Assert.True(_mainForm.OpenForm("usrctlStartupMobile", "usrctlStartupMobile", false));
            Application.DoEvents();
            var field = Descendants(Field<UserControl>("_userControl")).OfType<fldTextField>().Single(f => f.ID == "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER");
            field.TextBox.Select();

            Assert.Equal('7', Typed(field.TextBox, '7'));
            Assert.Equal('\0', Typed(field.TextBox, 'x'));
        }

        /// <summary>
        /// The key the text box takes when key is typed into it (a dropped key comes back as '\0').
        /// </summary>
        private static char Typed(TextBox box, char key)
        {
            var e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
            return e.KeyChar;
        }

        /// <summary>
        /// The single-press and call-setup checkboxes on the second and third tabs of the
        /// multi-PTT page set that PTT's own value; the first PTT's stays as it was.
        /// </summary>
        [Fact]
        public void PttTabCheckboxesSetTheirOwnPtt()
        {
            var page = OpenPage("usrctlPttMulti");
            foreach (var name in new[] { "fldCheckboxField1", "fldCheckboxField3" })
            {
                var field = Descendants(page).OfType<fldCheckboxField>().Single(f => f.Name == name);
                Member<CheckBox>(field, "Check1").Checked = true;
                typeof(fldBaseField).GetMethod("RaiseClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(field, null);
                Application.DoEvents();
            }

            AssertNoFaults();
            Assert.Equal(0, Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_MPT_SINGLE_PRESS_PTT_CALL1", 1)));
            Assert.Equal(1, Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_MPT_SINGLE_PRESS_PTT_CALL2", 1)));
            Assert.Equal(1, Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_MPT_SINGLE_PRESS_PTT_CALL3", 1)));
        }

        /// <summary>
        /// The menu tree is loaded again when its page's fields are set up again (as a revert
        /// or a refresh of the page does), and it shows the same entries as before.
        /// </summary>
        [Fact]
        public void MenuTreeIsLoadedAgainWhenThePageIsSetUpAgain()
        {
            var tree = Member<TreeView>(Descendants(OpenPage("usrctlMultiMenu")).OfType<fldTreeField>().Single(), "TreeView1");
            var nodes = tree.GetNodeCount(true);
            Assert.True(nodes > 0);

            ProjectGlobals.Enablers[ProjectGlobals.CurrentEnabler].InitialiseFields(-1);
            Application.DoEvents();

            AssertNoFaults();
            Assert.True(tree.Enabled);
            Assert.Equal(nodes, tree.GetNodeCount(true));
        }
    }
}

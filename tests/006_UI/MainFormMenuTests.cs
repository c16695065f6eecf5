using System;
using System.Collections.Generic;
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

namespace Tests
{
    /// <summary>
    /// The menu jobs of the main window (006), each through its handler, with the main
    /// window made as Program.Main makes it (see MainFormTests) and the stand-in programming radio
    /// reached through the COM port setting (tcp://127.0.0.1:PORT). A dialog a handler shows is
    /// seen and closed from a timer that ticks in the dialog's own message loop; transformer
    /// messages are answered by silent mode and recorded from the NotifyUser event. Needs a
    /// display (xvfb-run).
    /// </summary>
    public class MainFormMenuTests : IDisposable
    {
        private static string RadioExe
        {
            get { return FindUp(Path.Combine("stubs", "ProgrammingRadio", "bin", "Debug", "ProgrammingRadio.exe")); }
        }

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "menu_" + Guid.NewGuid().ToString("N"));
        private readonly TransformerCore _transformer;
        private readonly MainForm _mainForm;
        private readonly List<string> _messages = new List<string>();
        private readonly List<string> _faults = new List<string>();
        private Process _radio;

        public MainFormMenuTests()
        {
            Directory.CreateDirectory(_folder);
            Application.ThreadException += OnThreadException;
            _transformer = new TransformerCore(new DatFilePath { RadioAssemblyPath = "RadioAssemblyData" }, CommonGlobals.ApplicationVersion);
            ProjectGlobals.TransformerInterface = _transformer;
            _mainForm = new MainForm(_transformer);
            _mainForm.SilentMode = SilentMode.EnabledDeclinePrompts;
            _transformer.NotifyUser += (sender, e) => _messages.Add(e.Prompt);
            _mainForm.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Application.ThreadException -= OnThreadException;
            _mainForm.Dispose();
            _transformer.Dispose();
            if (_radio != null)
            {
                _radio.Kill();
                _radio.Dispose();
            }
            Directory.Delete(_folder, true);
        }

        private void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            _faults.Add(e.Exception.GetType().Name + ": " + e.Exception.Message + Environment.NewLine + e.Exception.StackTrace);
        }

        /// <summary>
        /// The file at relative below the test assembly's folder or one of its parents (or the
        /// working folder's): the repository's stubs from a clone anywhere.
        /// </summary>
        private static string FindUp(string relative)
        {
            foreach (var start in new[] { AppDomain.CurrentDomain.BaseDirectory, Directory.GetCurrentDirectory() })
            {
                for (var folder = new DirectoryInfo(start); folder != null; folder = folder.Parent)
                {
                    var candidate = Path.Combine(folder.FullName, relative);
                    if (File.Exists(candidate))
                    {
                        return candidate;
                    }
                }
            }
            throw new FileNotFoundException(relative);
        }

        /// <summary>
        /// Starts the stand-in radio (with its options) and points the COM port setting at it, as
        /// the port drop-down does.
        /// </summary>
        private void ConnectRadio(string options = "")
        {
            _radio = Process.Start(new ProcessStartInfo("mono", "\"" + RadioExe + "\" --port 0 " + options)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            string line = _radio.StandardOutput.ReadLine();
            Assert.StartsWith("LISTENING ", line);
            // The stand-in logs each request: its output is drained so that it never blocks.
            var output = _radio.StandardOutput;
            new Thread(() => output.ReadToEnd()) { IsBackground = true }.Start();
            UI.Properties.Settings.Default.CommPort = "tcp://127.0.0.1:" + line.Substring("LISTENING ".Length).Trim();
            Call("SaveAndRefreshSettings");
        }

        private object Call(string handler, params object[] arguments)
        {
            var method = typeof(MainForm).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == handler && m.GetParameters().Length == arguments.Length);
            var result = method.Invoke(_mainForm, arguments);
            Application.DoEvents();
            return result;
        }

        private void Click(string handler)
        {
            Call(handler, _mainForm, EventArgs.Empty);
        }

        private static string Texts(Control control)
        {
            return control.Text + " " + string.Join(" ", control.Controls.Cast<Control>().Select(Texts));
        }

        /// <summary>
        /// Runs the handler; every dialog it shows is recorded (type and texts) and closed: a
        /// progress dialog once its work is done and its OK button shows (it closes itself
        /// otherwise). A dialog is handed to onDialog first, if given, to work or answer it;
        /// one it does not answer is cancelled.
        /// </summary>
        private List<string> ClickAndCloseDialogs(string handler, Action<Form> onDialog = null)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var stopwatch = Stopwatch.StartNew();
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    if (Environment.GetEnvironmentVariable("MENU_TRACE") != null)
                    {
                        File.AppendAllText(Environment.GetEnvironmentVariable("MENU_TRACE"), stopwatch.Elapsed + " " + string.Join(" | ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Modal ? "(modal) " : " ") + Texts(f))) + Environment.NewLine);
                    }
                    // A dialog being worked (its own dialogs tick here too) is not handled again.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != _mainForm && f.Visible && f.Modal && !handled.Contains(f)).ToList())
                    {
                        var progress = form as ProgressInfo;
                        if (progress != null)
                        {
                            var ok = (Button)typeof(ProgressInfo).GetField("cmdOK", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(progress);
                            var active = (bool)typeof(ProgressInfo).GetField("_active", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(progress);
                            // Until its worker has started, the dialog shows the designer's OK button.
                            var worker = (System.Threading.Thread)typeof(ProgressInfo).GetField("_workerThread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(progress);
                            if ((active || !ok.Visible || worker == null || worker.IsAlive) && stopwatch.Elapsed < TimeSpan.FromSeconds(90))
                            {
                                continue;
                            }
                        }
                        seen.Add(form.GetType().Name + ": " + Texts(form));
                        handled.Add(form);
                        if (onDialog != null)
                        {
                            onDialog(form);
                        }
                        if (form.DialogResult == DialogResult.None)
                        {
                            form.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
                Click(handler);
            }
            return seen;
        }

        private void AssertNoFaults()
        {
            Assert.True(_faults.Count == 0, string.Join(Environment.NewLine, _faults));
        }

        [Fact]
        public void InterrogateShowsTheRadioDetails()
        {
            ConnectRadio();

            var dialogs = ClickAndCloseDialogs("mnuInterrogateRadio_Click");

            AssertNoFaults();
            Assert.True(_messages.Count == 0, string.Join(Environment.NewLine, _messages));
            Assert.Contains(dialogs, d => d.StartsWith("ProgressInfo") && d.Contains("TM8200"));
        }

        [Fact]
        public void TransferMovesTheDataToAnotherModel()
        {
            Assert.True(_transformer.SetValueByUIID("ResetOnError", 1, 1));

            Call("mnuItemsTransfer_Click", new ToolStripMenuItem { Tag = TierType.TM9000 }, EventArgs.Empty);

            AssertNoFaults();
            Assert.Equal(TierType.TM9000, _transformer.TierType);
            Assert.Equal(1, Convert.ToInt32(_transformer.GetValueByUIID("ResetOnError", 1)));
        }

        [Fact]
        public void ToolsAndHelpDialogsOpen()
        {
            var expected = new Dictionary<string, string>
            {
                { "mnuOptions_Click", "Preferences" },
                { "mnuGenerateDataFiles_Click", "GenerateDataFiles" },
                { "mnuConfigureFleet_Click", "ConfigureFleet" },
                { "mnuAbout_Click", "About" },
            };
            foreach (var menu in expected)
            {
                var dialogs = ClickAndCloseDialogs(menu.Key);
                Assert.True(dialogs.Any(d => d.StartsWith(menu.Value + ":")), menu.Key + ": " + string.Join(" | ", dialogs) + string.Join(Environment.NewLine, _faults));
            }
            AssertNoFaults();
        }

        [Fact]
        public void DatabaseMenuOpensTheDatabaseViewer()
        {
            var before = Application.OpenForms.Cast<Form>().ToList();

            var dialogs = ClickAndCloseDialogs("mnuDatabase_Click");

            AssertNoFaults();
            var opened = Application.OpenForms.Cast<Form>().Except(before).Select(f => f.GetType().FullName).Concat(dialogs).ToList();
            Assert.True(opened.Any(), "no window opened");
            foreach (var form in Application.OpenForms.Cast<Form>().Except(before).ToList())
            {
                form.Close();
            }
        }

        /// <summary>
        /// Nothing listens on the port set: reading the radio stops with the transformer's
        /// message that the port cannot be opened, and the model's values stay.
        /// </summary>
        [Fact]
        public void ReadWithoutARadioTellsThePortCannotBeOpened()
        {
            UI.Properties.Settings.Default.CommPort = "tcp://127.0.0.1:1";
            Call("SaveAndRefreshSettings");
            Assert.True(_transformer.SetValueByUIID("ResetOnError", 1, 1));

            // The unsaved change is answered Yes (read), as only Yes reads over it.
            var dialogs = ClickAndCloseDialogs("mnuReadRadio_Click", form =>
            {
                if (Texts(form).Contains(TerminalSupportSoftwareResources.Properties.Resources.Confirmation_FormUnsavedChanges))
                {
                    form.DialogResult = DialogResult.Yes;
                }
            });

            AssertNoFaults();
            Assert.Contains(_messages.Concat(dialogs), m => m.Contains("Cannot open Comm Port"));
            Assert.Equal(1, Convert.ToInt32(_transformer.GetValueByUIID("ResetOnError", 1)));
        }

        private string StatusText(string name)
        {
            var statusBar = (StatusStrip)typeof(MainForm).GetField("StatusBar1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(_mainForm);
            return statusBar.Items[name].Text;
        }

        /// <summary>
        /// Program writes the model's data into the radio and the progress dialog
        /// closes when it is done; the status bar names the radio written. Read back into a model
        /// at its defaults, the radio gives the value programmed.
        /// </summary>
        [Fact]
        public void ProgramWritesTheConfigurationIntoTheRadio()
        {
            ConnectRadio("--serial 7654321");
            Assert.True(_transformer.SetValueByUIID("ResetOnError", 1, 1));

            var dialogs = ClickAndCloseDialogs("mnuProgramRadio_Click");

            AssertNoFaults();
            Assert.True(_messages.Count == 0, string.Join(Environment.NewLine, _messages));
            Assert.DoesNotContain(dialogs, d => !d.StartsWith("ProgressInfo"));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ProgressInfo);
            Assert.Contains("7654321", StatusText("StatusBar_LastOperatedSerialNumber"));

            _transformer.RequestLoadDefaults();
            Assert.Equal(0, Convert.ToInt32(_transformer.GetValueByUIID("ResetOnError", 1)));
            ClickAndCloseDialogs("mnuReadRadio_Click");

            AssertNoFaults();
            Assert.Equal(1, Convert.ToInt32(_transformer.GetValueByUIID("ResetOnError", 1)));
        }

        /// <summary>
        /// Read takes the configuration the radio holds (here one saved to a file and loaded into
        /// the stand-in) into the model.
        /// </summary>
        [Fact]
        public void ReadTakesTheRadiosConfiguration()
        {
            var file = Path.Combine(_folder, "saved" + _transformer.CurrentDataFileExtension);
            Assert.True(_transformer.SetValueByUIID("ResetOnError", 1, 1));
            Assert.True(_transformer.SaveFile(file, string.Empty, string.Empty, null, false, false));
            _transformer.RequestLoadDefaults();
            ConnectRadio("--image \"" + file + "\"");

            var dialogs = ClickAndCloseDialogs("mnuReadRadio_Click");

            AssertNoFaults();
            Assert.True(_messages.Count == 0, string.Join(Environment.NewLine, _messages) + string.Join(" | ", dialogs));
            Assert.Equal(1, Convert.ToInt32(_transformer.GetValueByUIID("ResetOnError", 1)));
        }

        /// <summary>
        /// The page open when Radio, Read is chosen shows the values read from the radio
        /// once the read is done.
        /// </summary>
        [Fact]
        public void ReadShowsTheRadiosValuesOnTheOpenPage()
        {
            const string Timer = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER";
            var file = Path.Combine(_folder, "timer" + _transformer.CurrentDataFileExtension);
            Assert.True(_transformer.SetValueByUIID(Timer, 7, 1));
            Assert.True(_transformer.SaveFile(file, string.Empty, string.Empty, null, false, false));
            _transformer.RequestLoadDefaults();
            ConnectRadio("--image \"" + file + "\"");
            Assert.True(_mainForm.OpenForm("usrctlUIPreferencesConv8200", "usrctlUIPreferencesConv8200", false));
            Assert.True(_mainForm.OpenForm("usrctlStartupMobile", "usrctlStartupMobile", false));
            Application.DoEvents();
            var page = (UserControl)typeof(MainForm).GetField("_userControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);
            var field = page.Controls.Find("fldAutoPowerDownTimer", true).OfType<fldTextField>().Single();
            Assert.Equal("0", field.Text);

            ClickAndCloseDialogs("mnuReadRadio_Click");

            AssertNoFaults();
            Assert.Equal(7, Convert.ToInt32(_transformer.GetValueByUIID(Timer, 1)));
            Assert.Equal("7", field.Text);
        }

        /// <summary>
        /// Programming a radio of another model than the one selected is refused with the
        /// transformer's message in a message box of the main window; nothing hangs.
        /// </summary>
        [Fact]
        public void ProgramOfAnotherModelIsRefusedWithItsMessage()
        {
            ConnectRadio();
            var tiers = (ToolStrip)typeof(MainForm).GetField("tbrTiers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);
            Call("tbrTiers_ItemClicked", tiers, new ToolStripItemClickedEventArgs(tiers.Items.OfType<ToolStripButton>().First(b => (TierType)b.Tag == TierType.TM9000)));
            _mainForm.SilentMode = SilentMode.Disabled;

            var dialogs = ClickAndCloseDialogs("mnuProgramRadio_Click");

            AssertNoFaults();
            Assert.Contains(dialogs, d => d.StartsWith("GartenoMessageBox") && d.Contains(TerminalSupportSoftwareResources.Properties.Resources.TheRadioConnectedDoesNotMatchTheRadioModelCurrentlySelectedInTheProgrammingApplication));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ProgressInfo);
            Assert.Equal(TierType.TM9000, _transformer.TierType);
        }

        /// <summary>
        /// Cal TCXO of the TMA STD model, chosen in the tree with the stand-in radio (a TMA board)
        /// connected, puts the radio in calibration mode and opens showing the TCXO test frequency
        /// the calibration parameters give the model's band (H5, 400-470 MHz); Cal Tx Power
        /// Control, chosen next, opens with its sliders' safety margin read for the radio.
        /// </summary>
        [Fact]
        public void CalibrationPageOpensWithTheRadioConnected()
        {
            ConnectRadio();
            var tiers = (ToolStrip)typeof(MainForm).GetField("tbrTiers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);
            Call("tbrTiers_ItemClicked", tiers, new ToolStripItemClickedEventArgs(tiers.Items.OfType<ToolStripButton>().First(b => (TierType)b.Tag == TierType.TMA_STD)));
            var tree = (TreeView)typeof(MainForm).GetField("FormTree", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);

            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Details().FormName == "usrctlCalTCXO");
            Application.DoEvents();

            AssertNoFaults();
            Assert.True(_messages.Count == 0, string.Join(Environment.NewLine, _messages));
            Assert.Equal("Cal TCXO", _transformer.TierCurrentForm);
            Assert.Equal("435 MHz", _transformer.GetValueByUIID("TCXOFrequency", 1));
            Assert.Equal(TierType.TMA_STD, _transformer.GetLastDecodedConfigData().TierType);

            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Details().FormName == "usrctlCalTxPowerControl");
            Application.DoEvents();

            AssertNoFaults();
            Assert.Equal("Cal Tx Power Control", _transformer.TierCurrentForm);
        }

        /// <summary>
        /// Tools > Optional Features, Read Radio: the radio's serial number and model show in the
        /// dialog with its feature list.
        /// </summary>
        [Fact]
        public void OptionalFeaturesReadsTheRadiosFeatures()
        {
            ConnectRadio("--serial 7654321");
            string serial = null, model = null;

            var dialogs = ClickAndCloseDialogs("mnuOptionalFeatures_Click", form =>
            {
                var features = form as OptionalFeatures;
                if (features != null)
                {
                    typeof(OptionalFeatures).GetMethod("cmdReadRadio_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(features, new object[] { features, EventArgs.Empty });
                    serial = features.lblRadioSerialFromRadio.Text;
                    model = features.lblRadioModel.Text;
                }
            });

            AssertNoFaults();
            Assert.True(_messages.Count == 0, string.Join(Environment.NewLine, _messages) + string.Join(" | ", dialogs));
            Assert.Equal("7654321", serial);
            Assert.Contains("TM8200", model);
        }
    }
}

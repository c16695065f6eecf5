using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Garteno.UpgradeApplication.UserInterface;
using Garteno.UpgradeApplication.UserInterface.Facade;
using Stubs.UpgradeRadio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The upgrade GUI (020) under Xvfb, against the stand-in radio on a loopback port.
    /// </summary>
    public class UpgradeGuiTests
    {
        private static object Field(MainForm form, string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private const string RadioHolds = @"{ 'devices': [ { 'networkId': 0, 'deviceId': 1,
    'flash': [ { 'start': '0x0000', 'blockSize': 4096, 'blocks': 4 } ],
    'components': [ { 'address': '0x0000', 'id': 'TMAB12_01' }, { 'address': '0x1000', 'id': 'QMABF00_R1.00' } ],
    'authorisations': [ { 'qcode': 'QMABF' } ] } ] }";

        [Fact]
        public void ReportButtonFillsTheGrid()
        {
            using (var radio = new RadioServer(new Radio(Holdings.Parse(RadioHolds)), 0))
            {
                var gui = typeof(MainForm).Assembly;
                var settings = (System.Configuration.SettingsBase)gui.GetType("Garteno.UpgradeApplication.UserInterface.Properties.Settings")
                    .GetProperty("Default").GetValue(null, null);
                settings["ComPort"] = radio.Address;

                var facade = new UpgradeApplicationFacade();
                var form = (MainForm)Activator.CreateInstance(typeof(MainForm), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { facade, "en-US" }, null);
                try
                {
                    form.Show();
                    typeof(MainForm).GetMethod("ButtonReportConfiguration_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { form, EventArgs.Empty });

                    var grid = (DataGridView)Field(form, "_dataGridViewConfig");
                    var report = (Button)Field(form, "_buttonReportConfiguration");
                    var watch = Stopwatch.StartNew();
                    // The report ends (the radio reset, the buttons enabled again) after the grid is
                    // filled; closing before would ask whether to abort it.
                    while ((grid.Rows.Count < 2 || facade.NonInterruptibleActionInProgress || !report.Enabled) && watch.Elapsed < TimeSpan.FromSeconds(60))
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }

                    var images = grid.Rows.Cast<DataGridViewRow>().Select(r => ((ConfigBindingSource)r.DataBoundItem).CodeAndVersion).ToList();
                    Assert.Equal(new[] { "TMAB12_01", "QMABF00_R1.00" }, images);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void DeviceConfigurationShowsAnAddedDeviceRow()
        {
            var faults = new List<Exception>();
            ThreadExceptionEventHandler onThreadException = (s, e) => faults.Add(e.Exception);
            Application.ThreadException += onThreadException;
            using (var facade = new UpgradeApplicationFacade())
            using (var form = (DeviceConfiguration)Activator.CreateInstance(typeof(DeviceConfiguration), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { facade, string.Empty }, null))
            {
                try
                {
                    form.Show();
                    var fields = BindingFlags.Instance | BindingFlags.NonPublic;
                    ((ToolStripMenuItem)typeof(DeviceConfiguration).GetField("addDeviceToolStripMenuItem", fields).GetValue(form)).PerformClick();
                    var grid = (DataGridView)typeof(DeviceConfiguration).GetField("_dataGridViewMultiDeviceConfig", fields).GetValue(form);
                    grid.Refresh();
                    Application.DoEvents();

                    Assert.Empty(faults);
                    Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => r.DataBoundItem is MultiDeviceConfigBindingSource);
                }
                finally
                {
                    Application.ThreadException -= onThreadException;
                }
            }
        }
    }
}

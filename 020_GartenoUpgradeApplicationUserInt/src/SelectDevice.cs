namespace Garteno.UpgradeApplication.UserInterface
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Garteno.ComponentModel.Full;
    using Garteno.UpgradeApplication.UserInterface.Facade;
    using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

    /// <summary>
    /// Lets the user pick which configured device a connected device is to take: the connected
    /// devices are listed for reference, the configured ones to choose from.
    /// </summary>
    internal class SelectDevice : Form
    {
        private readonly ListBox _listBoxConfiguration;
        private readonly BindingListView<MultiDeviceConfigBindingSource> _configurationDevices;

        public SelectDevice(BindingListView<MultiDeviceConfigBindingSource> existingDevices, BindingListView<MultiDeviceConfigBindingSource> configurationDevices)
        {
            _configurationDevices = configurationDevices;
            Cancelled = true;
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 260);

            var prompt = new Label { Text = Resources.SelectTargetDevice, Location = new Point(12, 12), Size = new Size(336, 48) };
            var existing = new Label
            {
                Text = string.Join(", ", existingDevices.Select(d => d.DeviceTypeDescription + " (" + d.NetworkId + ")")),
                Location = new Point(12, 64),
                Size = new Size(336, 20)
            };
            _listBoxConfiguration = new ListBox { Location = new Point(12, 88), Size = new Size(336, 124) };
            foreach (var device in configurationDevices)
            {
                _listBoxConfiguration.Items.Add(device.DeviceTypeDescription + " - NTID " + device.NetworkId + ", priority " + device.Priority);
            }

            if (_listBoxConfiguration.Items.Count > 0)
            {
                _listBoxConfiguration.SelectedIndex = 0;
            }

            var ok = new Button { Text = "OK", Location = new Point(192, 224), Size = new Size(75, 25) };
            ok.Click += (sender, e) =>
            {
                if (_listBoxConfiguration.SelectedIndex >= 0)
                {
                    SelectedNTID = _configurationDevices[_listBoxConfiguration.SelectedIndex].NetworkId;
                    Cancelled = false;
                    DialogResult = DialogResult.OK;
                }
            };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 224), Size = new Size(75, 25) };
            Controls.AddRange(new Control[] { prompt, existing, _listBoxConfiguration, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public bool Cancelled { get; private set; }

        public int SelectedNTID { get; private set; }
    }
}

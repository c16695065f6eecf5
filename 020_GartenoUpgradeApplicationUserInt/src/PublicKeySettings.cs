namespace Garteno.UpgradeApplication.UserInterface
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

    /// <summary>
    /// The Enable Fleet public key set-up: the key file (.xml, the key as Base64 text of its root
    /// element), the group id of the task key it belongs to, and whether a lock also installs it.
    /// </summary>
    internal class PublicKeySettings : Form
    {
        private const int GroupIdLength = 4;

        private readonly TextBox _textBoxKeyFile;
        private readonly TextBox _textBoxGroupId;
        private readonly CheckBox _checkBoxInstall;

        public PublicKeySettings()
        {
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 150);

            var keyLabel = new Label { Text = "Public key file", Location = new Point(12, 15), Size = new Size(90, 20) };
            _textBoxKeyFile = new TextBox { Location = new Point(108, 12), Size = new Size(200, 20) };
            var browse = new Button { Text = "...", Location = new Point(314, 10), Size = new Size(75, 25) };
            browse.Click += Browse_Click;
            var groupLabel = new Label { Text = "Group ID", Location = new Point(12, 45), Size = new Size(90, 20) };
            _textBoxGroupId = new TextBox { Location = new Point(108, 42), Size = new Size(80, 20), MaxLength = GroupIdLength };
            _checkBoxInstall = new CheckBox { Text = "Install Enable Fleet public key when locking", Location = new Point(12, 74), Size = new Size(376, 20) };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(233, 112), Size = new Size(75, 25) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(314, 112), Size = new Size(75, 25) };
            Controls.AddRange(new Control[] { keyLabel, _textBoxKeyFile, browse, groupLabel, _textBoxGroupId, _checkBoxInstall, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string GroupId
        {
            get { return _textBoxGroupId.Text.Trim(); }
        }

        public bool IsInstallEnableFleetPublicKeyChecked
        {
            get { return _checkBoxInstall.Checked; }
        }

        /// <summary>
        /// A key file and a group id of four characters are set.
        /// </summary>
        public bool IsEnableFleetPublicKeySetup
        {
            get { return File.Exists(_textBoxKeyFile.Text) && GroupId.Length == GroupIdLength; }
        }

        /// <summary>
        /// The key of the key file; false, after telling the user, when the file holds none.
        /// </summary>
        public bool TryGetPublicKey(out byte[] key)
        {
            key = null;
            try
            {
                key = Convert.FromBase64String(XDocument.Load(_textBoxKeyFile.Text).Root.Value.Trim());
            }
            catch (Exception e) when (e is IOException || e is FormatException || e is System.Xml.XmlException || e is ArgumentException || e is UnauthorizedAccessException)
            {
                key = null;
            }

            if (key == null || key.Length == 0 || key.Length > byte.MaxValue)
            {
                MessageBox.Show(Resources.InvalidEnableFleetPublicKey, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                key = null;
                return false;
            }

            return true;
        }

        private void Browse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = Resources.EnableFleetKeyFileFilter, RestoreDirectory = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _textBoxKeyFile.Text = dialog.FileName;
                }
            }
        }
    }
}

namespace Garteno.UpgradeApplication.UserInterface
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for a password: the prompt, a masked box, OK and Cancel.
    /// </summary>
    internal class PasswordDialog : Form
    {
        private readonly TextBox _textBoxPassword;

        public PasswordDialog(string title, string prompt)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 110);

            var label = new Label { Text = prompt, Location = new Point(12, 12), Size = new Size(296, 20) };
            _textBoxPassword = new TextBox { UseSystemPasswordChar = true, Location = new Point(12, 36), Size = new Size(296, 20) };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 72), Size = new Size(75, 25) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(233, 72), Size = new Size(75, 25) };
            Controls.AddRange(new Control[] { label, _textBoxPassword, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string Password
        {
            get { return _textBoxPassword.Text; }
        }
    }
}

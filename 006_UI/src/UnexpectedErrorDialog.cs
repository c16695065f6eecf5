using System.Drawing;
using System.Windows.Forms;
using TerminalSupportSoftwareResources.Properties;

namespace UI
{
    /// <summary>
    /// Tells the user of an error the program did not expect, with the details (where the error
    /// log is and what it holds) in a text box to copy from.
    /// </summary>
    public class UnexpectedErrorDialog : Form
    {
        private readonly Label _message;
        private readonly TextBox _details;

        public UnexpectedErrorDialog()
        {
            SuspendLayout();
            var icon = new PictureBox { Image = SystemIcons.Error.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(6) };
            _message = new Label { AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(3, 9, 3, 3) };
            _details = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
            var ok = new Button { Text = Resources.OK, DialogResult = DialogResult.OK, AutoSize = true, Anchor = AnchorStyles.Right };

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.Controls.Add(icon, 0, 0);
            layout.Controls.Add(_message, 1, 0);
            layout.Controls.Add(_details, 0, 1);
            layout.SetColumnSpan(_details, 2);
            layout.Controls.Add(ok, 1, 2);
            Controls.Add(layout);

            AcceptButton = ok;
            Text = Transformer.Branding.GetApplicationName();
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 320);
            MinimizeBox = false;
            MaximizeBox = false;
            ResumeLayout(false);
        }

        public string ErrorMessage
        {
            get { return _message.Text; }
            set { _message.Text = value; }
        }

        public string DetailedInformation
        {
            get { return _details.Text; }
            set { _details.Text = value; }
        }
    }
}

/*
 * A text field for encryption keys. The text box becomes multi-line, fills the control and uses
 * the fixed-width Lucida Console font, with the label aligned to the top right. Enter key-downs
 * are suppressed and an Escape character calls OnEscape.
 */
using System;
using System.Windows.Forms;
using Types;

namespace UI
{
    internal partial class EncryptionKeyField : fldTextField
    {
        public EncryptionKeyField()
        {
            InitializeComponent();
            Text1.Multiline = true;
            Text1.Dock = DockStyle.Fill;
            Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            var margin = Label1.Margin;
            Label1.Margin = new Padding(margin.Left, 5, margin.Right, margin.Bottom);
            Text1.Font = new System.Drawing.Font("Lucida Console", 8.5F);
        }

        protected override void OnTextKeyDown(KeyEventArgs e)
        {
            // suppress enter keypress so users can add new lines
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
            }
        }

        protected override void OnTextKeyPress(KeyPressEventArgs e)
        {
            // Character 27 is the ASCII escape character.
            if (e.KeyChar == (char)27)
            {
                OnEscape();
            }
        }
    }
}

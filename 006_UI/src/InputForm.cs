using System;
using System.Windows.Forms;
using Garteno.Utilities;

namespace UI
{
    /// <summary>
    /// Form that prompts the user for input, optionally as masked text
    /// </summary>
    public partial class InputForm : Form
    {
        /// <summary>
        /// Shows a dialog prompting the user for input
        /// </summary>
        public static void GetInput(InputRequiredEventArgs args)
        {
            var inputForm = new InputForm(args);
            // Blocks until closed; the result is read back from args, so the form is not disposed
            // here.
            inputForm.ShowDialog();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="args">Info for the form</param>
        public InputForm(InputRequiredEventArgs args)
        {
            InitializeComponent();

            _inputRequiredEventArgs = args;
            // Overrides the designer default, which always masks the box.
            _inputBox.UseSystemPasswordChar = args.Masked;
            Text = args.Prompt;
            _promptLabel.Text = args.Prompt;

            // Focus set here only takes effect once the dialog is shown.
            _inputBox.Focus();
        }

        #region EventHandlers
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Response is set only on OK; Cancel leaves it untouched.
            _inputRequiredEventArgs.Response = _inputBox.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler, because the button is the form's CancelButton.
            _inputRequiredEventArgs.Cancel = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void inputBox_TextChanged(object sender, EventArgs e)
        {
            // Keeps OK disabled while the box is empty, so an empty response is never accepted.
            OK_Button.Enabled = _inputBox.TextLength > 0;
        }
        #endregion
    }
}

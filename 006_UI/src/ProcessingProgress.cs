/*
 * Shows a fixed dialog with no title-bar control box, holding a progress bar and a description
 * label. Both are public so that the code which opens the form sets the bar's value and the text
 * directly, and then closes the form itself.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// Form for showing progress of processes that take a long time
    /// </summary>
    internal class ProcessingProgress : Form
    {
        private IContainer components;
        public ProgressBar ProgressBar1;
        public Label lblDescription;

        public ProcessingProgress()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the shared form setup applies to the controls
            // already created.
            FormExtensions.CommonInitialiseForm(this);
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ProcessingProgress));
            ProgressBar1 = new ProgressBar();
            lblDescription = new Label();
            SuspendLayout();

            resources.ApplyResources(ProgressBar1, "ProgressBar1");
            ProgressBar1.Name = "ProgressBar1";

            resources.ApplyResources(lblDescription, "lblDescription");
            lblDescription.BackColor = SystemColors.Control;
            lblDescription.Name = "lblDescription";

            resources.ApplyResources(this, "$this");
            ControlBox = false;
            Controls.Add(ProgressBar1);
            Controls.Add(lblDescription);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProcessingProgress";
            ResumeLayout(false);
        }
    }
}

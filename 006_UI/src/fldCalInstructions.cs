/*
 * Shows a list of instruction steps one at a time in a read-only text box, with Restart, Previous,
 * Next and go-to-step buttons that move a single zero-based position. Assigning Instructions
 * copies the steps and jumps to the first one. Every move goes through SetPosition, which fills
 * the text and recomputes all four button states. GoToStepNumber is one-based, and 0 or less hides
 * its button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;

namespace UI
{
    internal class fldCalInstructions : fldBaseField, ICalInstructions
    {
        public fldCalInstructions()
        {
            // InitializeComponent must run first because it creates the buttons that the following
            // lines change.
            InitializeComponent();
            btnRestart.Text = TerminalSupportSoftwareResources.Properties.Resources.Instructions_Restart;
            btnPrevious.Text = TerminalSupportSoftwareResources.Properties.Resources.Instructions_Previous;
            // GoToStepNumber is still 0 here, so this hides the go-to-step button.
            SetGoToStepEnableState();
            btnNext.Text = TerminalSupportSoftwareResources.Properties.Resources.Instructions_Next;
        }

        protected override void OnDisplayUiid(object sender, EventArgs<string[]> eventArgs)
        {
            // The base version does nothing, so Ctrl+Click would otherwise never reach DisplayUiid
            // subscribers.
            RaiseDisplayUiidEvent(sender, eventArgs);
        }

        public override EditFlags GetEditOperations()
        {
            // Copy is offered only while the user has text selected in the read-only box.
            if (TextBox1.SelectionLength > 0)
            {
                return EditFlags.Copy;
            }
            return EditFlags.None;
        }

        public override void Copy()
        {
            TextBox1.Copy();
        }

        public override void SelectAll()
        {
            TextBox1.SelectAll();
        }

        // this is here to allow times form to find all instruction sets
        // via its use of Findunknownfields, which needs a property name like Get____Id
        // instead of GetUiid()
        [Browsable(false)]
        public string InstructionSetId
        {
            get { return ID; }
        }

        /// <summary>
        /// Positions outside 0..Count-1 are ignored, leaving the text and buttons as they were.
        /// This covers an empty list and Next/Previous past either end.
        /// </summary>
        void SetPosition(int position)
        {
            if (position >= 0 & position < _instructions.Count())
            {
                _position = position;
                // For example, position 2 holding "Close valve" shows "3) Close valve".
                TextBox1.Text = string.Format("{0}) {1}", (_position + 1), _instructions[_position]);
                // Clears the selection so the new step is not shown highlighted, and Copy becomes
                // unavailable again.
                TextBox1.Select(0, 0);

                btnPrevious.Enabled = _position > 0;
                // With 4 steps, position 3 is the last one and disables Next.
                btnNext.Enabled = (_position < _instructions.Count() - 1);
                btnRestart.Enabled = _position > 0;
                // Disabled while the current step is already the target. For example,
                // GoToStepNumber 3 matches position 2.
                btnGoToStep.Enabled = !((_position + 1) == _goToStepNumber);
            }
        }

        public IEnumerable<string> Instructions
        {
            set
            {
                // An empty sequence leaves the previously shown step and button states unchanged,
                // because SetPosition(0) is then out of range.
                _instructions = value.ToArray();
                SetPosition(0);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            SetPosition(_position + 1);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            SetPosition(_position - 1);
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            SetPosition(0);
        }

        private void btnGoToStep_Click(object sender, EventArgs e)
        {
            // 0 means no target step. A step beyond the list is ignored by SetPosition.
            if (_goToStepNumber > 0)
            {
                SetPosition(_goToStepNumber - 1);
            }
        }

        string[] _instructions;
        int _position;

        /// <summary>
        /// 1-based step number
        /// </summary>
        [DefaultValue(0)]
        public int GoToStepNumber
        { 
            get
            {
                return _goToStepNumber;
            }
            set
            {
                // Only the button's visibility and text update here. Its Enabled state is
                // recomputed on the next SetPosition.
                _goToStepNumber = value;
                SetGoToStepEnableState();
            }
        }

        void SetGoToStepEnableState()
        {
            if (GoToStepNumber < 1)
            {
                btnGoToStep.Visible = false;
                return;
            }

            btnGoToStep.Visible = true;
            btnGoToStep.Text = string.Format(Resources.GoToStep_Tk0_, GoToStepNumber);
        }

        int _goToStepNumber;

        #region Components and controls
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button btnNext;
        internal System.Windows.Forms.Button btnPrevious;
        internal System.Windows.Forms.Button btnGoToStep;
        internal System.Windows.Forms.Button btnRestart;
        internal System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel1;
        internal System.Windows.Forms.TextBox TextBox1;
        internal fldFrame FldFrame1;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnGoToStep = new System.Windows.Forms.Button();
            this.btnRestart = new System.Windows.Forms.Button();
            this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.FldFrame1 = new UI.fldFrame();
            this.FlowLayoutPanel1.SuspendLayout();
            this.FldFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNext.Location = new System.Drawing.Point(321, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 23);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrevious.Location = new System.Drawing.Point(109, 3);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(100, 23);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.Text = "< Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnGoToStep
            // 
            this.btnGoToStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGoToStep.Location = new System.Drawing.Point(215, 3);
            this.btnGoToStep.Name = "btnGoToStep";
            this.btnGoToStep.Size = new System.Drawing.Size(100, 23);
            this.btnGoToStep.TabIndex = 3;
            this.btnGoToStep.Text = "(go to step)";
            this.btnGoToStep.UseVisualStyleBackColor = true;
            this.btnGoToStep.Click += new System.EventHandler(this.btnGoToStep_Click);
            // 
            // btnRestart
            // 
            this.btnRestart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRestart.Location = new System.Drawing.Point(3, 3);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(100, 23);
            this.btnRestart.TabIndex = 1;
            this.btnRestart.Text = "<< Restart";
            this.btnRestart.UseVisualStyleBackColor = true;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // FlowLayoutPanel1
            // 
            this.FlowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FlowLayoutPanel1.Controls.Add(this.btnRestart);
            this.FlowLayoutPanel1.Controls.Add(this.btnPrevious);
            this.FlowLayoutPanel1.Controls.Add(this.btnGoToStep);
            this.FlowLayoutPanel1.Controls.Add(this.btnNext);
            this.FlowLayoutPanel1.Location = new System.Drawing.Point(6, 287);
            this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            this.FlowLayoutPanel1.Size = new System.Drawing.Size(424, 29);
            this.FlowLayoutPanel1.TabIndex = 5;
            // 
            // TextBox1
            // 
            this.TextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.TextBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextBox1.Location = new System.Drawing.Point(6, 19);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new System.Drawing.Size(503, 262);
            this.TextBox1.TabIndex = 0;
            // 
            // FldFrame1
            // 
            this.FldFrame1.Controls.Add(this.TextBox1);
            this.FldFrame1.Controls.Add(this.FlowLayoutPanel1);
            this.FldFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FldFrame1.Location = new System.Drawing.Point(0, 0);
            this.FldFrame1.Name = "FldFrame1";
            this.FldFrame1.Size = new System.Drawing.Size(515, 322);
            this.FldFrame1.TabIndex = 6;
            this.FldFrame1.TabStop = false;
            this.FldFrame1.Text = "Instructions";
            // 
            // fldCalInstructions
            // 
            this.Controls.Add(this.FldFrame1);
            this.Name = "fldCalInstructions";
            this.Size = new System.Drawing.Size(515, 322);
            this.FlowLayoutPanel1.ResumeLayout(false);
            this.FldFrame1.ResumeLayout(false);
            this.FldFrame1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

using System.Windows.Forms;
using System.Security.Principal;
using System;

namespace UI
{
    class AutoAddTerminal : Form
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        public CheckBox cbxAutoAddForThisSession;
        public Button btnNo;
        public Button btnYes;
        public Label lblMessage;

        public AutoAddTerminal()
        {
            InitializeComponent();
            this.CommonInitialiseForm();
        }

        internal bool TurnOn
        {
            get;
            private set;
        }

        internal bool AskAgain
        {
            get;
            private set;
        }

        [System.Diagnostics.DebuggerNonUserCode]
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

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoAddTerminal));
            this.cbxAutoAddForThisSession = new CheckBox();
            this.btnNo = new Button();
            this.btnYes = new Button();
            this.lblMessage = new Label();
            this.SuspendLayout();
            // 
            // cbxAutoAddForThisSession
            // 
            this.cbxAutoAddForThisSession.BackColor = System.Drawing.SystemColors.Control;
            this.cbxAutoAddForThisSession.Checked = true;
            this.cbxAutoAddForThisSession.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbxAutoAddForThisSession, "cbxAutoAddForThisSession");
            this.cbxAutoAddForThisSession.Name = "cbxAutoAddForThisSession";
            this.cbxAutoAddForThisSession.UseVisualStyleBackColor = true;
            this.cbxAutoAddForThisSession.Click += new EventHandler(this.cbxAutoAddForThisSession_Click);
            // 
            // btnNo
            // 
            this.btnNo.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnNo, "btnNo");
            this.btnNo.Name = "btnNo";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnYes, "btnYes");
            this.btnYes.Name = "btnYes";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // AutoAddTerminal
            // 
            this.AcceptButton = this.btnYes;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cbxAutoAddForThisSession);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.lblMessage);
            this.Name = "AutoAddTerminal";
            this.ResumeLayout(false);
        }
        #endregion

        private void btnNo_Click(object sender, EventArgs e)
        {
            TurnOn = false;
            AskAgain = !cbxAutoAddForThisSession.Checked;
            this.Hide();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            TurnOn = true;
            AskAgain = !cbxAutoAddForThisSession.Checked;
            this.Hide();
        }

        private void cbxAutoAddForThisSession_Click(object sender, EventArgs e)
        {
            AskAgain = !cbxAutoAddForThisSession.Checked;
        }
    }
}

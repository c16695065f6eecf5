namespace UI
{
    internal class usrctlSubaudSignalling : XPAUserControlBase
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlSubaudSignalling()
        {
            InitializeComponent();
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlSubaudSignalling));
            this.grdSubaudSignalling = new fldGridField();
            this.SuspendLayout();
            // 
            // grdSubaudSignalling
            // 
            this.grdSubaudSignalling.AllowUserToDeleteRows = true;
            this.grdSubaudSignalling.BackColor = System.Drawing.SystemColors.Control;
            this.grdSubaudSignalling.ButtonAdd = true;
            this.grdSubaudSignalling.ButtonDelete = true;
            this.grdSubaudSignalling.ButtonRepeat = false;
            resources.ApplyResources(this.grdSubaudSignalling, "grdSubaudSignalling");
            this.grdSubaudSignalling.Fields = "|DSDBM_PROG_SIGNALLING_LABEL|2000  |Text|0||DSDBM_40_TX_SIGNALLING_UI|1000  |" +
    "Combo|0||DSDBM_40_RX_SIGNALLING_UI|0|Combo|0|";
            this.grdSubaudSignalling.ID = "SubAudSignalling";
            this.grdSubaudSignalling.Name = "grdSubaudSignalling";
            // 
            // usrctlSubaudSignalling
            // 
            this.Controls.Add(this.grdSubaudSignalling);
            this.Name = "usrctlSubaudSignalling";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.grdSubaudSignalling, 0);
            this.ResumeLayout(false);
        }

        #endregion

        private fldGridField grdSubaudSignalling;
    }
}

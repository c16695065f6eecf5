namespace UI
{
    internal partial class ValidationLog
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidationLog));
            this.txtErrorLog = new System.Windows.Forms.TextBox();
            this.chkSuppressWarnings = new System.Windows.Forms.CheckBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdSavetoFile = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.CDPrint = new System.Windows.Forms.PictureBox();
            this.lblError = new System.Windows.Forms.Label();
            this._helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.CDPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // txtErrorLog
            // 
            resources.ApplyResources(this.txtErrorLog, "txtErrorLog");
            this.txtErrorLog.Name = "txtErrorLog";
            // 
            // chkSuppressWarnings
            // 
            resources.ApplyResources(this.chkSuppressWarnings, "chkSuppressWarnings");
            this.chkSuppressWarnings.BackColor = System.Drawing.SystemColors.Control;
            this.chkSuppressWarnings.Name = "chkSuppressWarnings";
            this.chkSuppressWarnings.UseVisualStyleBackColor = true;
            this.chkSuppressWarnings.Click += new System.EventHandler(this.chkSuppressWarnings_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdSavetoFile
            // 
            resources.ApplyResources(this.cmdSavetoFile, "cmdSavetoFile");
            this.cmdSavetoFile.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSavetoFile.Name = "cmdSavetoFile";
            this.cmdSavetoFile.UseVisualStyleBackColor = true;
            this.cmdSavetoFile.Click += new System.EventHandler(this.cmdSavetoFile_Click);
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // CDPrint
            // 
            resources.ApplyResources(this.CDPrint, "CDPrint");
            this.CDPrint.BackColor = System.Drawing.SystemColors.Control;
            this.CDPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CDPrint.Name = "CDPrint";
            this.CDPrint.TabStop = false;
            // 
            // lblError
            // 
            resources.ApplyResources(this.lblError, "lblError");
            this.lblError.BackColor = System.Drawing.SystemColors.Control;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Name = "lblError";
            // 
            // ValidationLog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txtErrorLog);
            this.Controls.Add(this.chkSuppressWarnings);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdSavetoFile);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.CDPrint);
            this.Controls.Add(this.lblError);
            this._helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this._helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "ValidationLog";
            this._helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.Form_Activate);
            ((System.ComponentModel.ISupportInitialize)(this.CDPrint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox txtErrorLog;
        public System.Windows.Forms.CheckBox chkSuppressWarnings;
        public System.Windows.Forms.Button cmdCancel;
        public System.Windows.Forms.Button cmdSavetoFile;
        public System.Windows.Forms.Button cmdOK;
        public System.Windows.Forms.PictureBox CDPrint;
        public System.Windows.Forms.Label lblError;
        internal System.Windows.Forms.HelpProvider _helpProvider;
    }
}

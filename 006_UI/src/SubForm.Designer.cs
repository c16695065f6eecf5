namespace UI
{
    partial class SubForm : System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the Code Editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SubForm));
            cmdCancel = new System.Windows.Forms.Button();
            cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
            OKButton = new System.Windows.Forms.Button();
            OKButton.Click += new System.EventHandler(OKButton_Click);
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            _deleteButton = new System.Windows.Forms.Button();
            _deleteButton.Click += new System.EventHandler(DeleteButton_Click);
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // cmdCancel
            // 
            cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(cmdCancel, "cmdCancel");
            cmdCancel.Name = "cmdCancel";
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            OKButton.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(OKButton, "OKButton");
            OKButton.Name = "OKButton";
            OKButton.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(TableLayoutPanel1, "TableLayoutPanel1");
            TableLayoutPanel1.Controls.Add(_deleteButton, 3, 1);
            TableLayoutPanel1.Controls.Add(cmdCancel, 2, 1);
            TableLayoutPanel1.Controls.Add(OKButton, 1, 1);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // _deleteButton
            // 
            _deleteButton.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(_deleteButton, "_deleteButton");
            _deleteButton.Name = "_deleteButton";
            _deleteButton.UseVisualStyleBackColor = true;
            // 
            // SubForm
            // 
            AcceptButton = OKButton;
            resources.ApplyResources(this, "$this");
            CancelButton = cmdCancel;
            Controls.Add(TableLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SubForm";
            ShowInTaskbar = false;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(Form_FormClosed);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(OpenHelp);
            TableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        public System.Windows.Forms.Button cmdCancel;
        public System.Windows.Forms.Button OKButton;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        public System.Windows.Forms.Button _deleteButton;
    }
}

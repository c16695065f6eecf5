namespace UI
{
	internal class usrctlStatusLabels : XPAUserControlBase
	{
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		[System.Diagnostics.DebuggerNonUserCode]
		public usrctlStatusLabels()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlStatusLabels));
            this.fldFrame1 = new fldFrame();
            this.fldGridField1 = new fldGridField();
            this.fldCheckboxField1 = new fldCheckboxField();
            this.fldFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame1
            // 
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Controls.Add(this.fldGridField1);
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = true;
            this.fldGridField1.ButtonDelete = true;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = "|DSDBM_HOME_STATUS_VALUE|1200  |ID Tracker|0||DSDBM_HOME_STATUS_LABEL|1200  |Te" +
    "xt|0|";
            this.fldGridField1.ID = "NonControlStatus";
            this.fldGridField1.Name = "fldGridField1";
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldCheckboxField1.ID = "DSDBM_SELCALL_SHOW_ALL_STATUSES";
            this.fldCheckboxField1.LabelWidthFactor = 0.9;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 1;
            this.fldCheckboxField1.Value = 0;
            // 
            // usrctlStatusLabels
            // 
            this.Controls.Add(this.fldFrame1);
            this.Controls.Add(this.fldCheckboxField1);
            this.Name = "usrctlStatusLabels";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldCheckboxField1, 0);
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.fldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

		private fldFrame fldFrame1;
		private fldGridField fldGridField1;
		private fldCheckboxField fldCheckboxField1;
	}
}

#define CODE_ANALYSIS

namespace UI
{
	partial class usrctlType99

	{
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private fldFrame fldFrame11;

		private fldCheckboxField T99Custom_t9k;
		private fldFrame fldFrame4;
		private fldFrame fldFrame1;
		private fldPageNavigator fldPageNavigator1;
		internal System.Windows.Forms.Label Label4;
		private fldIdTrackerFieldLegacy T99ToneD_t9k;
		internal System.Windows.Forms.Label Label3;
		private fldIdTrackerFieldLegacy T99ToneC_t9k;
		internal System.Windows.Forms.Label Label2;
		private fldIdTrackerFieldLegacy T99ToneB_t9k;
		internal System.Windows.Forms.Label Label1;
		private fldIdTrackerFieldLegacy T99ToneA_t9k;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label7;
		private fldTextField T99CustomToneD_t9k;
		private fldTextField T99CustomToneC_t9k;
		internal System.Windows.Forms.Label Label6;
		private fldTextField T99CustomToneB_t9k;
		internal System.Windows.Forms.Label Label5;

		private fldTextField T99CustomToneA_t9k;
		internal System.Windows.Forms.Label Label12;
		private fldTextField T99MaxSecondTonePeriod_t9k;
		private fldTextField T99MinSecondTonePeriod_t9k;
		private fldTextField T99MaxGapPeriod_t9k;
		private fldTextField T99MinGapPeriod_t9k;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.Label Label10;
		private fldTextField T99MaxFirstTonePeriod_t9k;
		private fldTextField T99MinFirstTonePeriod_t9k;
		internal System.Windows.Forms.Label Label9;
		private fldTextField T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k;
		private fldTextField T99MinAllCallTonePeriod_t9k;
		private fldComboField T99TableFormat_t9k;
		internal System.Windows.Forms.Panel Panel1;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlType99));
			this.fldFrame11 = new UI.fldFrame();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.T99CustomToneD_t9k = new UI.fldTextField();
			this.T99CustomToneC_t9k = new UI.fldTextField();
			this.Label6 = new System.Windows.Forms.Label();
			this.T99CustomToneB_t9k = new UI.fldTextField();
			this.Label5 = new System.Windows.Forms.Label();
			this.T99CustomToneA_t9k = new UI.fldTextField();
			this.T99Custom_t9k = new UI.fldCheckboxField();
			this.fldFrame4 = new UI.fldFrame();
			this.Label12 = new System.Windows.Forms.Label();
			this.T99MaxSecondTonePeriod_t9k = new UI.fldTextField();
			this.T99MinSecondTonePeriod_t9k = new UI.fldTextField();
			this.T99MaxGapPeriod_t9k = new UI.fldTextField();
			this.T99MinGapPeriod_t9k = new UI.fldTextField();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.T99MaxFirstTonePeriod_t9k = new UI.fldTextField();
			this.T99MinFirstTonePeriod_t9k = new UI.fldTextField();
			this.Label9 = new System.Windows.Forms.Label();
			this.T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k = new UI.fldTextField();
			this.T99MinAllCallTonePeriod_t9k = new UI.fldTextField();
			this.fldFrame1 = new UI.fldFrame();
			this.Label4 = new System.Windows.Forms.Label();
			this.T99ToneD_t9k = new UI.fldIdTrackerFieldLegacy();
			this.Label3 = new System.Windows.Forms.Label();
			this.T99ToneC_t9k = new UI.fldIdTrackerFieldLegacy();
			this.Label2 = new System.Windows.Forms.Label();
			this.T99ToneB_t9k = new UI.fldIdTrackerFieldLegacy();
			this.Label1 = new System.Windows.Forms.Label();
			this.T99ToneA_t9k = new UI.fldIdTrackerFieldLegacy();
			this.fldPageNavigator1 = new UI.fldPageNavigator();
			this.T99TableFormat_t9k = new UI.fldComboField();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.fldFrame11.SuspendLayout();
			this.fldFrame4.SuspendLayout();
			this.fldFrame1.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			//
			//fldFrame11
			//
			this.fldFrame11.Controls.Add(this.Label8);
			this.fldFrame11.Controls.Add(this.Label7);
			this.fldFrame11.Controls.Add(this.T99CustomToneD_t9k);
			this.fldFrame11.Controls.Add(this.T99CustomToneC_t9k);
			this.fldFrame11.Controls.Add(this.Label6);
			this.fldFrame11.Controls.Add(this.T99CustomToneB_t9k);
			this.fldFrame11.Controls.Add(this.Label5);
			this.fldFrame11.Controls.Add(this.T99CustomToneA_t9k);
			this.fldFrame11.Controls.Add(this.T99Custom_t9k);
			resources.ApplyResources(this.fldFrame11, "fldFrame11");
			this.fldFrame11.Name = "fldFrame11";
			this.fldFrame11.TabStop = false;
			//
			//Label8
			//
			resources.ApplyResources(this.Label8, "Label8");
			this.Label8.Name = "Label8";
			//
			//Label7
			//
			resources.ApplyResources(this.Label7, "Label7");
			this.Label7.Name = "Label7";
			//
			//T99CustomToneD_t9k
			//
			this.T99CustomToneD_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99CustomToneD_t9k, "T99CustomToneD_t9k");
			this.T99CustomToneD_t9k.ID = "T99CustomToneD_t9k";
			this.T99CustomToneD_t9k.LabelWidthFactor = 0.015;
			this.T99CustomToneD_t9k.Name = "T99CustomToneD_t9k";
			this.T99CustomToneD_t9k.NavigatorStream = 1;
			this.T99CustomToneD_t9k.ReadOnly = false;
			//
			//T99CustomToneC_t9k
			//
			this.T99CustomToneC_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99CustomToneC_t9k, "T99CustomToneC_t9k");
			this.T99CustomToneC_t9k.ID = "T99CustomToneC_t9k";
			this.T99CustomToneC_t9k.LabelWidthFactor = 0.015;
			this.T99CustomToneC_t9k.Name = "T99CustomToneC_t9k";
			this.T99CustomToneC_t9k.NavigatorStream = 1;
			this.T99CustomToneC_t9k.ReadOnly = false;
			//
			//Label6
			//
			resources.ApplyResources(this.Label6, "Label6");
			this.Label6.Name = "Label6";
			//
			//T99CustomToneB_t9k
			//
			this.T99CustomToneB_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99CustomToneB_t9k, "T99CustomToneB_t9k");
			this.T99CustomToneB_t9k.ID = "T99CustomToneB_t9k";
			this.T99CustomToneB_t9k.LabelWidthFactor = 0.015;
			this.T99CustomToneB_t9k.Name = "T99CustomToneB_t9k";
			this.T99CustomToneB_t9k.NavigatorStream = 1;
			this.T99CustomToneB_t9k.ReadOnly = false;
			//
			//Label5
			//
			resources.ApplyResources(this.Label5, "Label5");
			this.Label5.Name = "Label5";
			//
			//T99CustomToneA_t9k
			//
			this.T99CustomToneA_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99CustomToneA_t9k, "T99CustomToneA_t9k");
			this.T99CustomToneA_t9k.ID = "T99CustomToneA_t9k";
			this.T99CustomToneA_t9k.LabelWidthFactor = 0.015;
			this.T99CustomToneA_t9k.Name = "T99CustomToneA_t9k";
			this.T99CustomToneA_t9k.NavigatorStream = 1;
			this.T99CustomToneA_t9k.ReadOnly = false;
			//
			//T99Custom_t9k
			//
			this.T99Custom_t9k.AllowDrop = true;
			this.T99Custom_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99Custom_t9k, "T99Custom_t9k");
			this.T99Custom_t9k.ID = "T99Custom_t9k";
			this.T99Custom_t9k.LabelWidthFactor = 0.58;
			this.T99Custom_t9k.Name = "T99Custom_t9k";
			this.T99Custom_t9k.NavigatorStream = 1;
			this.T99Custom_t9k.Value = 0;
			//
			//fldFrame4
			//
			this.fldFrame4.Controls.Add(this.Label12);
			this.fldFrame4.Controls.Add(this.T99MaxSecondTonePeriod_t9k);
			this.fldFrame4.Controls.Add(this.T99MinSecondTonePeriod_t9k);
			this.fldFrame4.Controls.Add(this.T99MaxGapPeriod_t9k);
			this.fldFrame4.Controls.Add(this.T99MinGapPeriod_t9k);
			this.fldFrame4.Controls.Add(this.Label11);
			this.fldFrame4.Controls.Add(this.Label10);
			this.fldFrame4.Controls.Add(this.T99MaxFirstTonePeriod_t9k);
			this.fldFrame4.Controls.Add(this.T99MinFirstTonePeriod_t9k);
			this.fldFrame4.Controls.Add(this.Label9);
			this.fldFrame4.Controls.Add(this.T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k);
			this.fldFrame4.Controls.Add(this.T99MinAllCallTonePeriod_t9k);
			resources.ApplyResources(this.fldFrame4, "fldFrame4");
			this.fldFrame4.Name = "fldFrame4";
			this.fldFrame4.TabStop = false;
			//
			//Label12
			//
			resources.ApplyResources(this.Label12, "Label12");
			this.Label12.Name = "Label12";
			//
			//T99MaxSecondTonePeriod_t9k
			//
			this.T99MaxSecondTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99MaxSecondTonePeriod_t9k, "T99MaxSecondTonePeriod_t9k");
			this.T99MaxSecondTonePeriod_t9k.ID = "T99MaxSecondTonePeriod_t9k";
			this.T99MaxSecondTonePeriod_t9k.LabelWidthFactor = 0.015;
			this.T99MaxSecondTonePeriod_t9k.Name = "T99MaxSecondTonePeriod_t9k";
			this.T99MaxSecondTonePeriod_t9k.NavigatorStream = 1;
			this.T99MaxSecondTonePeriod_t9k.ReadOnly = false;
			//
			//T99MinSecondTonePeriod_t9k
			//
			this.T99MinSecondTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99MinSecondTonePeriod_t9k, "T99MinSecondTonePeriod_t9k");
			this.T99MinSecondTonePeriod_t9k.ID = "T99MinSecondTonePeriod_t9k";
			this.T99MinSecondTonePeriod_t9k.LabelWidthFactor = 0.015;
			this.T99MinSecondTonePeriod_t9k.Name = "T99MinSecondTonePeriod_t9k";
			this.T99MinSecondTonePeriod_t9k.NavigatorStream = 1;
			this.T99MinSecondTonePeriod_t9k.ReadOnly = false;
			//
			//T99MaxGapPeriod_t9k
			//
			this.T99MaxGapPeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99MaxGapPeriod_t9k, "T99MaxGapPeriod_t9k");
			this.T99MaxGapPeriod_t9k.ID = "T99MaxGapPeriod_t9k";
			this.T99MaxGapPeriod_t9k.LabelWidthFactor = 0.015;
			this.T99MaxGapPeriod_t9k.Name = "T99MaxGapPeriod_t9k";
			this.T99MaxGapPeriod_t9k.NavigatorStream = 1;
			this.T99MaxGapPeriod_t9k.ReadOnly = false;
			//
			//T99MinGapPeriod_t9k
			//
			this.T99MinGapPeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99MinGapPeriod_t9k, "T99MinGapPeriod_t9k");
			this.T99MinGapPeriod_t9k.ID = "T99MinGapPeriod_t9k";
			this.T99MinGapPeriod_t9k.LabelWidthFactor = 0.015;
			this.T99MinGapPeriod_t9k.Name = "T99MinGapPeriod_t9k";
			this.T99MinGapPeriod_t9k.NavigatorStream = 1;
			this.T99MinGapPeriod_t9k.ReadOnly = false;
			//
			//Label11
			//
			resources.ApplyResources(this.Label11, "Label11");
			this.Label11.Name = "Label11";
			//
			//Label10
			//
			resources.ApplyResources(this.Label10, "Label10");
			this.Label10.Name = "Label10";
			//
			//T99MaxFirstTonePeriod_t9k
			//
			this.T99MaxFirstTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99MaxFirstTonePeriod_t9k, "T99MaxFirstTonePeriod_t9k");
			this.T99MaxFirstTonePeriod_t9k.ID = "T99MaxFirstTonePeriod_t9k";
			this.T99MaxFirstTonePeriod_t9k.LabelWidthFactor = 0.58;
			this.T99MaxFirstTonePeriod_t9k.Name = "T99MaxFirstTonePeriod_t9k";
			this.T99MaxFirstTonePeriod_t9k.NavigatorStream = 1;
			this.T99MaxFirstTonePeriod_t9k.ReadOnly = false;
			//
			//T99MinFirstTonePeriod_t9k
			//
			this.T99MinFirstTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99MinFirstTonePeriod_t9k, "T99MinFirstTonePeriod_t9k");
			this.T99MinFirstTonePeriod_t9k.ID = "T99MinFirstTonePeriod_t9k";
			this.T99MinFirstTonePeriod_t9k.LabelWidthFactor = 0.58;
			this.T99MinFirstTonePeriod_t9k.Name = "T99MinFirstTonePeriod_t9k";
			this.T99MinFirstTonePeriod_t9k.NavigatorStream = 1;
			this.T99MinFirstTonePeriod_t9k.ReadOnly = false;
			//
			//Label9
			//
			resources.ApplyResources(this.Label9, "Label9");
			this.Label9.Name = "Label9";
			//
			//T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k
			//
			this.T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k, "T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k");
			this.T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k.ID = "T99MaxAllCallTonePeriod_t9k";
			this.T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k.LabelWidthFactor = 0.015;
			this.T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k.Name = "T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k";
			this.T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k.NavigatorStream = 1;
			this.T99MaxAllCallTonePeriod_t9kT99MaxAllCallTonePeriod_t9k.ReadOnly = false;
			//
			//T99MinAllCallTonePeriod_t9k
			//
			this.T99MinAllCallTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99MinAllCallTonePeriod_t9k, "T99MinAllCallTonePeriod_t9k");
			this.T99MinAllCallTonePeriod_t9k.ID = "T99MinAllCallTonePeriod_t9k";
			this.T99MinAllCallTonePeriod_t9k.LabelWidthFactor = 0.015;
			this.T99MinAllCallTonePeriod_t9k.Name = "T99MinAllCallTonePeriod_t9k";
			this.T99MinAllCallTonePeriod_t9k.NavigatorStream = 1;
			this.T99MinAllCallTonePeriod_t9k.ReadOnly = false;
			//
			//fldFrame1
			//
			this.fldFrame1.Controls.Add(this.Label4);
			this.fldFrame1.Controls.Add(this.T99ToneD_t9k);
			this.fldFrame1.Controls.Add(this.Label3);
			this.fldFrame1.Controls.Add(this.T99ToneC_t9k);
			this.fldFrame1.Controls.Add(this.Label2);
			this.fldFrame1.Controls.Add(this.T99ToneB_t9k);
			this.fldFrame1.Controls.Add(this.Label1);
			this.fldFrame1.Controls.Add(this.T99ToneA_t9k);
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			//
			//Label4
			//
			resources.ApplyResources(this.Label4, "Label4");
			this.Label4.Name = "Label4";
			//
			//T99ToneD_t9k
			//
			this.T99ToneD_t9k.AllowDrop = true;
			this.T99ToneD_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99ToneD_t9k, "T99ToneD_t9k");
			this.T99ToneD_t9k.ID = "T99ToneD_t9k";
			this.T99ToneD_t9k.LabelWidthFactor = 0.015;
			this.T99ToneD_t9k.Name = "T99ToneD_t9k";
			this.T99ToneD_t9k.NavigatorStream = 1;
			//
			//Label3
			//
			resources.ApplyResources(this.Label3, "Label3");
			this.Label3.Name = "Label3";
			//
			//T99ToneC_t9k
			//
			this.T99ToneC_t9k.AllowDrop = true;
			this.T99ToneC_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99ToneC_t9k, "T99ToneC_t9k");
			this.T99ToneC_t9k.ID = "T99ToneC_t9k";
			this.T99ToneC_t9k.LabelWidthFactor = 0.015;
			this.T99ToneC_t9k.Name = "T99ToneC_t9k";
			this.T99ToneC_t9k.NavigatorStream = 1;
			//
			//Label2
			//
			resources.ApplyResources(this.Label2, "Label2");
			this.Label2.Name = "Label2";
			//
			//T99ToneB_t9k
			//
			this.T99ToneB_t9k.AllowDrop = true;
			this.T99ToneB_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99ToneB_t9k, "T99ToneB_t9k");
			this.T99ToneB_t9k.ID = "T99ToneB_t9k";
			this.T99ToneB_t9k.LabelWidthFactor = 0.015;
			this.T99ToneB_t9k.Name = "T99ToneB_t9k";
			this.T99ToneB_t9k.NavigatorStream = 1;
			//
			//Label1
			//
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.Name = "Label1";
			//
			//T99ToneA_t9k
			//
			this.T99ToneA_t9k.AllowDrop = true;
			this.T99ToneA_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99ToneA_t9k, "T99ToneA_t9k");
			this.T99ToneA_t9k.ID = "T99ToneA_t9k";
			this.T99ToneA_t9k.LabelWidthFactor = 0.015;
			this.T99ToneA_t9k.Name = "T99ToneA_t9k";
			this.T99ToneA_t9k.NavigatorStream = 1;
			//
			//fldPageNavigator1
			//
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
			this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
		    this.fldPageNavigator1.ButtonAdd = true;
			this.fldPageNavigator1.ButtonDelete = true;
			this.fldPageNavigator1.ButtonRepeat = false;
			this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
			this.fldPageNavigator1.GridID = "Type99";
			this.fldPageNavigator1.GuideUIID = "T99NetworkID_t9k";
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.PositionStorageUIID = "CurrentType99Nr";
			//
			//T99TableFormat_t9k
			//
			this.T99TableFormat_t9k.AllowDrop = true;
			this.T99TableFormat_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99TableFormat_t9k, "T99TableFormat_t9k");
			this.T99TableFormat_t9k.ID = "T99TableFormat_t9k";
			this.T99TableFormat_t9k.LabelWidthFactor = 0.425;
			this.T99TableFormat_t9k.Name = "T99TableFormat_t9k";
			this.T99TableFormat_t9k.NavigatorStream = 1;
			//
			//Panel1
			//
			this.Panel1.Controls.Add(this.T99TableFormat_t9k);
			resources.ApplyResources(this.Panel1, "Panel1");
			this.Panel1.Name = "Panel1";
			//
			//usrctlType99
			//
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.fldFrame11);
			this.Controls.Add(this.fldFrame4);
			this.Controls.Add(this.fldFrame1);
			this.Controls.Add(this.fldPageNavigator1);
			this.Name = "usrctlType99";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.fldFrame1, 0);
			this.Controls.SetChildIndex(this.fldFrame4, 0);
			this.Controls.SetChildIndex(this.fldFrame11, 0);
			this.Controls.SetChildIndex(this.Panel1, 0);
			this.fldFrame11.ResumeLayout(false);
			this.fldFrame11.PerformLayout();
			this.fldFrame4.ResumeLayout(false);
			this.fldFrame4.PerformLayout();
			this.fldFrame1.ResumeLayout(false);
			this.fldFrame1.PerformLayout();
			this.Panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}

}

namespace UI
{
	partial class usrctlDMRType99 : XPAUserControlBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRType99));
			this.fldPageNavigator1 = new global::UI.fldPageNavigator();
			this.T99TableFormat_t9k = new global::UI.fldComboField();
			this.Panel1 = new global::System.Windows.Forms.Panel();
			this.T99Custom_t9k = new global::UI.fldCheckboxField();
			this.TabControl2 = new global::System.Windows.Forms.TabControl();
			this.TabPage6 = new global::System.Windows.Forms.TabPage();
			this.FldFrame1 = new global::UI.fldFrame();
			this.fldFrame12 = new global::UI.fldFrame();
			this.FldTextField1 = new global::UI.fldTextField();
			this.fldFrame13 = new global::UI.fldFrame();
			this.FldTextField2 = new global::UI.fldTextField();
			this.fldFrame14 = new global::UI.fldFrame();
			this.FldTextField3 = new global::UI.fldTextField();
			this.fldFrame15 = new global::UI.fldFrame();
			this.FldTextField4 = new global::UI.fldTextField();
			this.fldFrame3 = new global::UI.fldFrame();
			this.FldFrame2 = new global::UI.fldFrame();
			this.T99ToneA_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame8 = new global::UI.fldFrame();
			this.fldIdTrackerField1 = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame9 = new global::UI.fldFrame();
			this.fldIdTrackerField2 = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame10 = new global::UI.fldFrame();
			this.fldIdTrackerField3 = new global::UI.fldIdTrackerFieldLegacy();
			this.TabPage7 = new global::System.Windows.Forms.TabPage();
			this.fldFrame27 = new global::UI.fldFrame();
			this.fldFrame28 = new global::UI.fldFrame();
			this.T99CustomToneD2_t9k = new global::UI.fldTextField();
			this.fldFrame29 = new global::UI.fldFrame();
			this.T99CustomToneC2_t9k = new global::UI.fldTextField();
			this.fldFrame30 = new global::UI.fldFrame();
			this.T99CustomToneB2_t9k = new global::UI.fldTextField();
			this.fldFrame31 = new global::UI.fldFrame();
			this.T99CustomToneA2_t9k = new global::UI.fldTextField();
			this.fldFrame22 = new global::UI.fldFrame();
			this.fldFrame23 = new global::UI.fldFrame();
			this.T99ToneA2_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame24 = new global::UI.fldFrame();
			this.T99ToneB2_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame25 = new global::UI.fldFrame();
			this.T99ToneC2_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame26 = new global::UI.fldFrame();
			this.T99ToneD2_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.TabPage8 = new global::System.Windows.Forms.TabPage();
			this.fldFrame37 = new global::UI.fldFrame();
			this.fldFrame38 = new global::UI.fldFrame();
			this.T99CustomToneD3_t9k = new global::UI.fldTextField();
			this.fldFrame39 = new global::UI.fldFrame();
			this.T99CustomToneC3_t9k = new global::UI.fldTextField();
			this.fldFrame40 = new global::UI.fldFrame();
			this.T99CustomToneB3_t9k = new global::UI.fldTextField();
			this.fldFrame41 = new global::UI.fldFrame();
			this.T99CustomToneA3_t9k = new global::UI.fldTextField();
			this.fldFrame32 = new global::UI.fldFrame();
			this.fldFrame33 = new global::UI.fldFrame();
			this.T99ToneA3_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame34 = new global::UI.fldFrame();
			this.T99ToneB3_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame35 = new global::UI.fldFrame();
			this.fldIdTrackerField10 = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame36 = new global::UI.fldFrame();
			this.T99ToneD3_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.TabPage9 = new global::System.Windows.Forms.TabPage();
			this.fldFrame47 = new global::UI.fldFrame();
			this.fldFrame48 = new global::UI.fldFrame();
			this.T99CustomToneD4_t9k = new global::UI.fldTextField();
			this.fldFrame49 = new global::UI.fldFrame();
			this.T99CustomToneC4_t9k = new global::UI.fldTextField();
			this.fldFrame50 = new global::UI.fldFrame();
			this.T99CustomToneB4_t9k = new global::UI.fldTextField();
			this.fldFrame51 = new global::UI.fldFrame();
			this.T99CustomToneA4_t9k = new global::UI.fldTextField();
			this.fldFrame42 = new global::UI.fldFrame();
			this.fldFrame43 = new global::UI.fldFrame();
			this.T99ToneA4_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame44 = new global::UI.fldFrame();
			this.T99ToneB4_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame45 = new global::UI.fldFrame();
			this.T99ToneC4_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame46 = new global::UI.fldFrame();
			this.T99ToneD4_t9k = new global::UI.fldIdTrackerFieldLegacy();
			this.fldFrame16 = new global::UI.fldFrame();
			this.fldFrame20 = new global::UI.fldFrame();
			this.T99MaxAllCallTonePeriod_t9k = new global::UI.fldTextField();
			this.T99MinAllCallTonePeriod_t9k = new global::UI.fldTextField();
			this.fldFrame19 = new global::UI.fldFrame();
			this.T99MaxSecondTonePeriod_t9k = new global::UI.fldTextField();
			this.T99MinSecondTonePeriod_t9k = new global::UI.fldTextField();
			this.fldFrame18 = new global::UI.fldFrame();
			this.T99MaxGapPeriod_t9k = new global::UI.fldTextField();
			this.T99MinGapPeriod_t9k = new global::UI.fldTextField();
			this.fldFrame17 = new global::UI.fldFrame();
			this.T99MaxFirstTonePeriod_t9k = new global::UI.fldTextField();
			this.T99MinFirstTonePeriod_t9k = new global::UI.fldTextField();
			this.Panel1.SuspendLayout();
			this.TabControl2.SuspendLayout();
			this.TabPage6.SuspendLayout();
			this.FldFrame1.SuspendLayout();
			this.fldFrame12.SuspendLayout();
			this.fldFrame13.SuspendLayout();
			this.fldFrame14.SuspendLayout();
			this.fldFrame15.SuspendLayout();
			this.fldFrame3.SuspendLayout();
			this.FldFrame2.SuspendLayout();
			this.fldFrame8.SuspendLayout();
			this.fldFrame9.SuspendLayout();
			this.fldFrame10.SuspendLayout();
			this.TabPage7.SuspendLayout();
			this.fldFrame27.SuspendLayout();
			this.fldFrame28.SuspendLayout();
			this.fldFrame29.SuspendLayout();
			this.fldFrame30.SuspendLayout();
			this.fldFrame31.SuspendLayout();
			this.fldFrame22.SuspendLayout();
			this.fldFrame23.SuspendLayout();
			this.fldFrame24.SuspendLayout();
			this.fldFrame25.SuspendLayout();
			this.fldFrame26.SuspendLayout();
			this.TabPage8.SuspendLayout();
			this.fldFrame37.SuspendLayout();
			this.fldFrame38.SuspendLayout();
			this.fldFrame39.SuspendLayout();
			this.fldFrame40.SuspendLayout();
			this.fldFrame41.SuspendLayout();
			this.fldFrame32.SuspendLayout();
			this.fldFrame33.SuspendLayout();
			this.fldFrame34.SuspendLayout();
			this.fldFrame35.SuspendLayout();
			this.fldFrame36.SuspendLayout();
			this.TabPage9.SuspendLayout();
			this.fldFrame47.SuspendLayout();
			this.fldFrame48.SuspendLayout();
			this.fldFrame49.SuspendLayout();
			this.fldFrame50.SuspendLayout();
			this.fldFrame51.SuspendLayout();
			this.fldFrame42.SuspendLayout();
			this.fldFrame43.SuspendLayout();
			this.fldFrame44.SuspendLayout();
			this.fldFrame45.SuspendLayout();
			this.fldFrame46.SuspendLayout();
			this.fldFrame16.SuspendLayout();
			this.fldFrame20.SuspendLayout();
			this.fldFrame19.SuspendLayout();
			this.fldFrame18.SuspendLayout();
			this.fldFrame17.SuspendLayout();
			this.SuspendLayout();
			// 
			// fldPageNavigator1
			// 
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
			this.fldPageNavigator1.BackColor = global::System.Drawing.SystemColors.Control;
			this.fldPageNavigator1.ButtonAdd = true;
			this.fldPageNavigator1.ButtonDelete = true;
			this.fldPageNavigator1.ButtonRepeat = false;
			this.fldPageNavigator1.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.fldPageNavigator1.GridControl = null;
			this.fldPageNavigator1.GridID = "Type99";
			this.fldPageNavigator1.GuideUIID = "T99NetworkID_t9k";
			this.fldPageNavigator1.NumberRecords = 0;
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.Position = 0;
			this.fldPageNavigator1.PositionStorageUIID = "CurrentType99Nr";
			this.fldPageNavigator1.SubNavigator = "";
			// 
			// T99TableFormat_t9k
			// 
			this.T99TableFormat_t9k.AllowDrop = true;
			this.T99TableFormat_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99TableFormat_t9k.Caption = "T99TableFormat_t9k";
			resources.ApplyResources(this.T99TableFormat_t9k, "T99TableFormat_t9k");
			this.T99TableFormat_t9k.ID = "T99TableFormat_t9k";
			this.T99TableFormat_t9k.LabelWidthFactor = 0.425D;
			this.T99TableFormat_t9k.Name = "T99TableFormat_t9k";
			this.T99TableFormat_t9k.NavigatorStream = 1;
			// 
			// Panel1
			// 
			this.Panel1.BackColor = global::System.Drawing.SystemColors.Control;
			this.Panel1.Controls.Add(this.T99Custom_t9k);
			this.Panel1.Controls.Add(this.TabControl2);
			this.Panel1.Controls.Add(this.T99TableFormat_t9k);
			resources.ApplyResources(this.Panel1, "Panel1");
			this.Panel1.Name = "Panel1";
			// 
			// T99Custom_t9k
			// 
			this.T99Custom_t9k.AllowDrop = true;
			this.T99Custom_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99Custom_t9k.Caption = "T99Custom_t9k";
			resources.ApplyResources(this.T99Custom_t9k, "T99Custom_t9k");
			this.T99Custom_t9k.ID = "T99Custom_t9k";
			this.T99Custom_t9k.LabelWidthFactor = 0.5D;
			this.T99Custom_t9k.Name = "T99Custom_t9k";
			this.T99Custom_t9k.NavigatorStream = 1;
			this.T99Custom_t9k.Value = global::System.Convert.ToInt16(0);
			// 
			// TabControl2
			// 
			this.TabControl2.Controls.Add(this.TabPage6);
			this.TabControl2.Controls.Add(this.TabPage7);
			this.TabControl2.Controls.Add(this.TabPage8);
			this.TabControl2.Controls.Add(this.TabPage9);
			resources.ApplyResources(this.TabControl2, "TabControl2");
			this.TabControl2.Name = "TabControl2";
			this.TabControl2.SelectedIndex = 0;
			// 
			// TabPage6
			// 
			this.TabPage6.BackColor = global::System.Drawing.SystemColors.Control;
			this.TabPage6.Controls.Add(this.FldFrame1);
			this.TabPage6.Controls.Add(this.fldFrame3);
			resources.ApplyResources(this.TabPage6, "TabPage6");
			this.TabPage6.Name = "TabPage6";
			// 
			// FldFrame1
			// 
			this.FldFrame1.Controls.Add(this.fldFrame12);
			this.FldFrame1.Controls.Add(this.fldFrame13);
			this.FldFrame1.Controls.Add(this.fldFrame14);
			this.FldFrame1.Controls.Add(this.fldFrame15);
			resources.ApplyResources(this.FldFrame1, "FldFrame1");
			this.FldFrame1.Name = "FldFrame1";
			this.FldFrame1.TabStop = false;
			// 
			// fldFrame12
			// 
			this.fldFrame12.Controls.Add(this.FldTextField1);
			resources.ApplyResources(this.fldFrame12, "fldFrame12");
			this.fldFrame12.Name = "fldFrame12";
			this.fldFrame12.TabStop = false;
			// 
			// FldTextField1
			// 
			this.FldTextField1.BackColor = global::System.Drawing.SystemColors.Control;
			this.FldTextField1.Caption = "T99CustomToneD_t9k";
			resources.ApplyResources(this.FldTextField1, "FldTextField1");
			this.FldTextField1.ID = "T99CustomToneD_t9k";
			this.FldTextField1.LabelWidthFactor = 0.01D;
			this.FldTextField1.Name = "FldTextField1";
			this.FldTextField1.NavigatorStream = 1;
			this.FldTextField1.ReadOnly = false;
			// 
			// fldFrame13
			// 
			this.fldFrame13.Controls.Add(this.FldTextField2);
			resources.ApplyResources(this.fldFrame13, "fldFrame13");
			this.fldFrame13.Name = "fldFrame13";
			this.fldFrame13.TabStop = false;
			// 
			// FldTextField2
			// 
			this.FldTextField2.BackColor = global::System.Drawing.SystemColors.Control;
			this.FldTextField2.Caption = "T99CustomToneC_t9k";
			resources.ApplyResources(this.FldTextField2, "FldTextField2");
			this.FldTextField2.ID = "T99CustomToneC_t9k";
			this.FldTextField2.LabelWidthFactor = 0.01D;
			this.FldTextField2.Name = "FldTextField2";
			this.FldTextField2.NavigatorStream = 1;
			this.FldTextField2.ReadOnly = false;
			// 
			// fldFrame14
			// 
			this.fldFrame14.Controls.Add(this.FldTextField3);
			resources.ApplyResources(this.fldFrame14, "fldFrame14");
			this.fldFrame14.Name = "fldFrame14";
			this.fldFrame14.TabStop = false;
			// 
			// FldTextField3
			// 
			this.FldTextField3.BackColor = global::System.Drawing.SystemColors.Control;
			this.FldTextField3.Caption = "T99CustomToneB_t9k";
			resources.ApplyResources(this.FldTextField3, "FldTextField3");
			this.FldTextField3.ID = "T99CustomToneB_t9k";
			this.FldTextField3.LabelWidthFactor = 0.01D;
			this.FldTextField3.Name = "FldTextField3";
			this.FldTextField3.NavigatorStream = 1;
			this.FldTextField3.ReadOnly = false;
			// 
			// fldFrame15
			// 
			this.fldFrame15.Controls.Add(this.FldTextField4);
			resources.ApplyResources(this.fldFrame15, "fldFrame15");
			this.fldFrame15.Name = "fldFrame15";
			this.fldFrame15.TabStop = false;
			// 
			// FldTextField4
			// 
			this.FldTextField4.BackColor = global::System.Drawing.SystemColors.Control;
			this.FldTextField4.Caption = "T99CustomToneA_t9k";
			resources.ApplyResources(this.FldTextField4, "FldTextField4");
			this.FldTextField4.ID = "T99CustomToneA_t9k";
			this.FldTextField4.LabelWidthFactor = 0.01D;
			this.FldTextField4.Name = "FldTextField4";
			this.FldTextField4.NavigatorStream = 1;
			this.FldTextField4.ReadOnly = false;
			// 
			// fldFrame3
			// 
			this.fldFrame3.Controls.Add(this.FldFrame2);
			this.fldFrame3.Controls.Add(this.fldFrame8);
			this.fldFrame3.Controls.Add(this.fldFrame9);
			this.fldFrame3.Controls.Add(this.fldFrame10);
			resources.ApplyResources(this.fldFrame3, "fldFrame3");
			this.fldFrame3.Name = "fldFrame3";
			this.fldFrame3.TabStop = false;
			// 
			// FldFrame2
			// 
			this.FldFrame2.Controls.Add(this.T99ToneA_t9k);
			resources.ApplyResources(this.FldFrame2, "FldFrame2");
			this.FldFrame2.Name = "FldFrame2";
			this.FldFrame2.TabStop = false;
			// 
			// T99ToneA_t9k
			// 
			this.T99ToneA_t9k.AllowDrop = true;
			this.T99ToneA_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneA_t9k.Caption = "T99ToneA_t9k";
			resources.ApplyResources(this.T99ToneA_t9k, "T99ToneA_t9k");
			this.T99ToneA_t9k.ID = "T99ToneA_t9k";
			this.T99ToneA_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneA_t9k.Name = "T99ToneA_t9k";
			this.T99ToneA_t9k.NavigatorStream = 1;
			// 
			// fldFrame8
			// 
			this.fldFrame8.Controls.Add(this.fldIdTrackerField1);
			resources.ApplyResources(this.fldFrame8, "fldFrame8");
			this.fldFrame8.Name = "fldFrame8";
			this.fldFrame8.TabStop = false;
			// 
			// fldIdTrackerField1
			// 
			this.fldIdTrackerField1.AllowDrop = true;
			this.fldIdTrackerField1.BackColor = global::System.Drawing.SystemColors.Control;
			this.fldIdTrackerField1.Caption = "T99ToneB_t9k";
			resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
			this.fldIdTrackerField1.ID = "T99ToneB_t9k";
			this.fldIdTrackerField1.LabelWidthFactor = 0.01D;
			this.fldIdTrackerField1.Name = "fldIdTrackerField1";
			this.fldIdTrackerField1.NavigatorStream = 1;
			// 
			// fldFrame9
			// 
			this.fldFrame9.Controls.Add(this.fldIdTrackerField2);
			resources.ApplyResources(this.fldFrame9, "fldFrame9");
			this.fldFrame9.Name = "fldFrame9";
			this.fldFrame9.TabStop = false;
			// 
			// fldIdTrackerField2
			// 
			this.fldIdTrackerField2.AllowDrop = true;
			this.fldIdTrackerField2.BackColor = global::System.Drawing.SystemColors.Control;
			this.fldIdTrackerField2.Caption = "T99ToneC_t9k";
			resources.ApplyResources(this.fldIdTrackerField2, "fldIdTrackerField2");
			this.fldIdTrackerField2.ID = "T99ToneC_t9k";
			this.fldIdTrackerField2.LabelWidthFactor = 0.01D;
			this.fldIdTrackerField2.Name = "fldIdTrackerField2";
			this.fldIdTrackerField2.NavigatorStream = 1;
			// 
			// fldFrame10
			// 
			this.fldFrame10.Controls.Add(this.fldIdTrackerField3);
			resources.ApplyResources(this.fldFrame10, "fldFrame10");
			this.fldFrame10.Name = "fldFrame10";
			this.fldFrame10.TabStop = false;
			// 
			// fldIdTrackerField3
			// 
			this.fldIdTrackerField3.AllowDrop = true;
			this.fldIdTrackerField3.BackColor = global::System.Drawing.SystemColors.Control;
			this.fldIdTrackerField3.Caption = "T99ToneD_t9k";
			resources.ApplyResources(this.fldIdTrackerField3, "fldIdTrackerField3");
			this.fldIdTrackerField3.ID = "T99ToneD_t9k";
			this.fldIdTrackerField3.LabelWidthFactor = 0.01D;
			this.fldIdTrackerField3.Name = "fldIdTrackerField3";
			this.fldIdTrackerField3.NavigatorStream = 1;
			// 
			// TabPage7
			// 
			this.TabPage7.BackColor = global::System.Drawing.SystemColors.Control;
			this.TabPage7.Controls.Add(this.fldFrame27);
			this.TabPage7.Controls.Add(this.fldFrame22);
			resources.ApplyResources(this.TabPage7, "TabPage7");
			this.TabPage7.Name = "TabPage7";
			// 
			// fldFrame27
			// 
			this.fldFrame27.Controls.Add(this.fldFrame28);
			this.fldFrame27.Controls.Add(this.fldFrame29);
			this.fldFrame27.Controls.Add(this.fldFrame30);
			this.fldFrame27.Controls.Add(this.fldFrame31);
			resources.ApplyResources(this.fldFrame27, "fldFrame27");
			this.fldFrame27.Name = "fldFrame27";
			this.fldFrame27.TabStop = false;
			// 
			// fldFrame28
			// 
			this.fldFrame28.Controls.Add(this.T99CustomToneD2_t9k);
			resources.ApplyResources(this.fldFrame28, "fldFrame28");
			this.fldFrame28.Name = "fldFrame28";
			this.fldFrame28.TabStop = false;
			// 
			// T99CustomToneD2_t9k
			// 
			this.T99CustomToneD2_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneD2_t9k.Caption = "T99CustomToneD2_t9k";
			resources.ApplyResources(this.T99CustomToneD2_t9k, "T99CustomToneD2_t9k");
			this.T99CustomToneD2_t9k.ID = "T99CustomToneD2_t9k";
			this.T99CustomToneD2_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneD2_t9k.Name = "T99CustomToneD2_t9k";
			this.T99CustomToneD2_t9k.NavigatorStream = 1;
			this.T99CustomToneD2_t9k.ReadOnly = false;
			// 
			// fldFrame29
			// 
			this.fldFrame29.Controls.Add(this.T99CustomToneC2_t9k);
			resources.ApplyResources(this.fldFrame29, "fldFrame29");
			this.fldFrame29.Name = "fldFrame29";
			this.fldFrame29.TabStop = false;
			// 
			// T99CustomToneC2_t9k
			// 
			this.T99CustomToneC2_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneC2_t9k.Caption = "T99CustomToneC2_t9k";
			resources.ApplyResources(this.T99CustomToneC2_t9k, "T99CustomToneC2_t9k");
			this.T99CustomToneC2_t9k.ID = "T99CustomToneC2_t9k";
			this.T99CustomToneC2_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneC2_t9k.Name = "T99CustomToneC2_t9k";
			this.T99CustomToneC2_t9k.NavigatorStream = 1;
			this.T99CustomToneC2_t9k.ReadOnly = false;
			// 
			// fldFrame30
			// 
			this.fldFrame30.Controls.Add(this.T99CustomToneB2_t9k);
			resources.ApplyResources(this.fldFrame30, "fldFrame30");
			this.fldFrame30.Name = "fldFrame30";
			this.fldFrame30.TabStop = false;
			// 
			// T99CustomToneB2_t9k
			// 
			this.T99CustomToneB2_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneB2_t9k.Caption = "T99CustomToneB2_t9k";
			resources.ApplyResources(this.T99CustomToneB2_t9k, "T99CustomToneB2_t9k");
			this.T99CustomToneB2_t9k.ID = "T99CustomToneB2_t9k";
			this.T99CustomToneB2_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneB2_t9k.Name = "T99CustomToneB2_t9k";
			this.T99CustomToneB2_t9k.NavigatorStream = 1;
			this.T99CustomToneB2_t9k.ReadOnly = false;
			// 
			// fldFrame31
			// 
			this.fldFrame31.Controls.Add(this.T99CustomToneA2_t9k);
			resources.ApplyResources(this.fldFrame31, "fldFrame31");
			this.fldFrame31.Name = "fldFrame31";
			this.fldFrame31.TabStop = false;
			// 
			// T99CustomToneA2_t9k
			// 
			this.T99CustomToneA2_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneA2_t9k.Caption = "T99CustomToneA2_t9k";
			resources.ApplyResources(this.T99CustomToneA2_t9k, "T99CustomToneA2_t9k");
			this.T99CustomToneA2_t9k.ID = "T99CustomToneA2_t9k";
			this.T99CustomToneA2_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneA2_t9k.Name = "T99CustomToneA2_t9k";
			this.T99CustomToneA2_t9k.NavigatorStream = 1;
			this.T99CustomToneA2_t9k.ReadOnly = false;
			// 
			// fldFrame22
			// 
			this.fldFrame22.Controls.Add(this.fldFrame23);
			this.fldFrame22.Controls.Add(this.fldFrame24);
			this.fldFrame22.Controls.Add(this.fldFrame25);
			this.fldFrame22.Controls.Add(this.fldFrame26);
			resources.ApplyResources(this.fldFrame22, "fldFrame22");
			this.fldFrame22.Name = "fldFrame22";
			this.fldFrame22.TabStop = false;
			// 
			// fldFrame23
			// 
			this.fldFrame23.Controls.Add(this.T99ToneA2_t9k);
			resources.ApplyResources(this.fldFrame23, "fldFrame23");
			this.fldFrame23.Name = "fldFrame23";
			this.fldFrame23.TabStop = false;
			// 
			// T99ToneA2_t9k
			// 
			this.T99ToneA2_t9k.AllowDrop = true;
			this.T99ToneA2_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneA2_t9k.Caption = "T99ToneA2_t9k";
			resources.ApplyResources(this.T99ToneA2_t9k, "T99ToneA2_t9k");
			this.T99ToneA2_t9k.ID = "T99ToneA2_t9k";
			this.T99ToneA2_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneA2_t9k.Name = "T99ToneA2_t9k";
			this.T99ToneA2_t9k.NavigatorStream = 1;
			// 
			// fldFrame24
			// 
			this.fldFrame24.Controls.Add(this.T99ToneB2_t9k);
			resources.ApplyResources(this.fldFrame24, "fldFrame24");
			this.fldFrame24.Name = "fldFrame24";
			this.fldFrame24.TabStop = false;
			// 
			// T99ToneB2_t9k
			// 
			this.T99ToneB2_t9k.AllowDrop = true;
			this.T99ToneB2_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneB2_t9k.Caption = "T99ToneB2_t9k";
			resources.ApplyResources(this.T99ToneB2_t9k, "T99ToneB2_t9k");
			this.T99ToneB2_t9k.ID = "T99ToneB2_t9k";
			this.T99ToneB2_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneB2_t9k.Name = "T99ToneB2_t9k";
			this.T99ToneB2_t9k.NavigatorStream = 1;
			// 
			// fldFrame25
			// 
			this.fldFrame25.Controls.Add(this.T99ToneC2_t9k);
			resources.ApplyResources(this.fldFrame25, "fldFrame25");
			this.fldFrame25.Name = "fldFrame25";
			this.fldFrame25.TabStop = false;
			// 
			// T99ToneC2_t9k
			// 
			this.T99ToneC2_t9k.AllowDrop = true;
			this.T99ToneC2_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneC2_t9k.Caption = "T99ToneC2_t9k";
			resources.ApplyResources(this.T99ToneC2_t9k, "T99ToneC2_t9k");
			this.T99ToneC2_t9k.ID = "T99ToneC2_t9k";
			this.T99ToneC2_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneC2_t9k.Name = "T99ToneC2_t9k";
			this.T99ToneC2_t9k.NavigatorStream = 1;
			// 
			// fldFrame26
			// 
			this.fldFrame26.Controls.Add(this.T99ToneD2_t9k);
			resources.ApplyResources(this.fldFrame26, "fldFrame26");
			this.fldFrame26.Name = "fldFrame26";
			this.fldFrame26.TabStop = false;
			// 
			// T99ToneD2_t9k
			// 
			this.T99ToneD2_t9k.AllowDrop = true;
			this.T99ToneD2_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneD2_t9k.Caption = "T99ToneD2_t9k";
			resources.ApplyResources(this.T99ToneD2_t9k, "T99ToneD2_t9k");
			this.T99ToneD2_t9k.ID = "T99ToneD2_t9k";
			this.T99ToneD2_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneD2_t9k.Name = "T99ToneD2_t9k";
			this.T99ToneD2_t9k.NavigatorStream = 1;
			// 
			// TabPage8
			// 
			this.TabPage8.BackColor = global::System.Drawing.SystemColors.Control;
			this.TabPage8.Controls.Add(this.fldFrame37);
			this.TabPage8.Controls.Add(this.fldFrame32);
			resources.ApplyResources(this.TabPage8, "TabPage8");
			this.TabPage8.Name = "TabPage8";
			// 
			// fldFrame37
			// 
			this.fldFrame37.Controls.Add(this.fldFrame38);
			this.fldFrame37.Controls.Add(this.fldFrame39);
			this.fldFrame37.Controls.Add(this.fldFrame40);
			this.fldFrame37.Controls.Add(this.fldFrame41);
			resources.ApplyResources(this.fldFrame37, "fldFrame37");
			this.fldFrame37.Name = "fldFrame37";
			this.fldFrame37.TabStop = false;
			// 
			// fldFrame38
			// 
			this.fldFrame38.Controls.Add(this.T99CustomToneD3_t9k);
			resources.ApplyResources(this.fldFrame38, "fldFrame38");
			this.fldFrame38.Name = "fldFrame38";
			this.fldFrame38.TabStop = false;
			// 
			// T99CustomToneD3_t9k
			// 
			this.T99CustomToneD3_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneD3_t9k.Caption = "T99CustomToneD3_t9k";
			resources.ApplyResources(this.T99CustomToneD3_t9k, "T99CustomToneD3_t9k");
			this.T99CustomToneD3_t9k.ID = "T99CustomToneD3_t9k";
			this.T99CustomToneD3_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneD3_t9k.Name = "T99CustomToneD3_t9k";
			this.T99CustomToneD3_t9k.NavigatorStream = 1;
			this.T99CustomToneD3_t9k.ReadOnly = false;
			// 
			// fldFrame39
			// 
			this.fldFrame39.Controls.Add(this.T99CustomToneC3_t9k);
			resources.ApplyResources(this.fldFrame39, "fldFrame39");
			this.fldFrame39.Name = "fldFrame39";
			this.fldFrame39.TabStop = false;
			// 
			// T99CustomToneC3_t9k
			// 
			this.T99CustomToneC3_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneC3_t9k.Caption = "T99CustomToneC3_t9k";
			resources.ApplyResources(this.T99CustomToneC3_t9k, "T99CustomToneC3_t9k");
			this.T99CustomToneC3_t9k.ID = "T99CustomToneC3_t9k";
			this.T99CustomToneC3_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneC3_t9k.Name = "T99CustomToneC3_t9k";
			this.T99CustomToneC3_t9k.NavigatorStream = 1;
			this.T99CustomToneC3_t9k.ReadOnly = false;
			// 
			// fldFrame40
			// 
			this.fldFrame40.Controls.Add(this.T99CustomToneB3_t9k);
			resources.ApplyResources(this.fldFrame40, "fldFrame40");
			this.fldFrame40.Name = "fldFrame40";
			this.fldFrame40.TabStop = false;
			// 
			// T99CustomToneB3_t9k
			// 
			this.T99CustomToneB3_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneB3_t9k.Caption = "T99CustomToneB3_t9k";
			resources.ApplyResources(this.T99CustomToneB3_t9k, "T99CustomToneB3_t9k");
			this.T99CustomToneB3_t9k.ID = "T99CustomToneB3_t9k";
			this.T99CustomToneB3_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneB3_t9k.Name = "T99CustomToneB3_t9k";
			this.T99CustomToneB3_t9k.NavigatorStream = 1;
			this.T99CustomToneB3_t9k.ReadOnly = false;
			// 
			// fldFrame41
			// 
			this.fldFrame41.Controls.Add(this.T99CustomToneA3_t9k);
			resources.ApplyResources(this.fldFrame41, "fldFrame41");
			this.fldFrame41.Name = "fldFrame41";
			this.fldFrame41.TabStop = false;
			// 
			// T99CustomToneA3_t9k
			// 
			this.T99CustomToneA3_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneA3_t9k.Caption = "T99CustomToneA3_t9k";
			resources.ApplyResources(this.T99CustomToneA3_t9k, "T99CustomToneA3_t9k");
			this.T99CustomToneA3_t9k.ID = "T99CustomToneA3_t9k";
			this.T99CustomToneA3_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneA3_t9k.Name = "T99CustomToneA3_t9k";
			this.T99CustomToneA3_t9k.NavigatorStream = 1;
			this.T99CustomToneA3_t9k.ReadOnly = false;
			// 
			// fldFrame32
			// 
			this.fldFrame32.Controls.Add(this.fldFrame33);
			this.fldFrame32.Controls.Add(this.fldFrame34);
			this.fldFrame32.Controls.Add(this.fldFrame35);
			this.fldFrame32.Controls.Add(this.fldFrame36);
			resources.ApplyResources(this.fldFrame32, "fldFrame32");
			this.fldFrame32.Name = "fldFrame32";
			this.fldFrame32.TabStop = false;
			// 
			// fldFrame33
			// 
			this.fldFrame33.Controls.Add(this.T99ToneA3_t9k);
			resources.ApplyResources(this.fldFrame33, "fldFrame33");
			this.fldFrame33.Name = "fldFrame33";
			this.fldFrame33.TabStop = false;
			// 
			// T99ToneA3_t9k
			// 
			this.T99ToneA3_t9k.AllowDrop = true;
			this.T99ToneA3_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneA3_t9k.Caption = "T99ToneA3_t9k";
			resources.ApplyResources(this.T99ToneA3_t9k, "T99ToneA3_t9k");
			this.T99ToneA3_t9k.ID = "T99ToneA3_t9k";
			this.T99ToneA3_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneA3_t9k.Name = "T99ToneA3_t9k";
			this.T99ToneA3_t9k.NavigatorStream = 1;
			// 
			// fldFrame34
			// 
			this.fldFrame34.Controls.Add(this.T99ToneB3_t9k);
			resources.ApplyResources(this.fldFrame34, "fldFrame34");
			this.fldFrame34.Name = "fldFrame34";
			this.fldFrame34.TabStop = false;
			// 
			// T99ToneB3_t9k
			// 
			this.T99ToneB3_t9k.AllowDrop = true;
			this.T99ToneB3_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneB3_t9k.Caption = "T99ToneB3_t9k";
			resources.ApplyResources(this.T99ToneB3_t9k, "T99ToneB3_t9k");
			this.T99ToneB3_t9k.ID = "T99ToneB3_t9k";
			this.T99ToneB3_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneB3_t9k.Name = "T99ToneB3_t9k";
			this.T99ToneB3_t9k.NavigatorStream = 1;
			// 
			// fldFrame35
			// 
			this.fldFrame35.Controls.Add(this.fldIdTrackerField10);
			resources.ApplyResources(this.fldFrame35, "fldFrame35");
			this.fldFrame35.Name = "fldFrame35";
			this.fldFrame35.TabStop = false;
			// 
			// fldIdTrackerField10
			// 
			this.fldIdTrackerField10.AllowDrop = true;
			this.fldIdTrackerField10.BackColor = global::System.Drawing.SystemColors.Control;
			this.fldIdTrackerField10.Caption = "T99ToneC_t9k";
			resources.ApplyResources(this.fldIdTrackerField10, "fldIdTrackerField10");
			this.fldIdTrackerField10.ID = "T99ToneC3_t9k";
			this.fldIdTrackerField10.LabelWidthFactor = 0.01D;
			this.fldIdTrackerField10.Name = "fldIdTrackerField10";
			this.fldIdTrackerField10.NavigatorStream = 1;
			// 
			// fldFrame36
			// 
			this.fldFrame36.Controls.Add(this.T99ToneD3_t9k);
			resources.ApplyResources(this.fldFrame36, "fldFrame36");
			this.fldFrame36.Name = "fldFrame36";
			this.fldFrame36.TabStop = false;
			// 
			// T99ToneD3_t9k
			// 
			this.T99ToneD3_t9k.AllowDrop = true;
			this.T99ToneD3_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneD3_t9k.Caption = "T99ToneD3_t9k";
			resources.ApplyResources(this.T99ToneD3_t9k, "T99ToneD3_t9k");
			this.T99ToneD3_t9k.ID = "T99ToneD3_t9k";
			this.T99ToneD3_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneD3_t9k.Name = "T99ToneD3_t9k";
			this.T99ToneD3_t9k.NavigatorStream = 1;
			// 
			// TabPage9
			// 
			this.TabPage9.BackColor = global::System.Drawing.SystemColors.Control;
			this.TabPage9.Controls.Add(this.fldFrame47);
			this.TabPage9.Controls.Add(this.fldFrame42);
			resources.ApplyResources(this.TabPage9, "TabPage9");
			this.TabPage9.Name = "TabPage9";
			// 
			// fldFrame47
			// 
			this.fldFrame47.Controls.Add(this.fldFrame48);
			this.fldFrame47.Controls.Add(this.fldFrame49);
			this.fldFrame47.Controls.Add(this.fldFrame50);
			this.fldFrame47.Controls.Add(this.fldFrame51);
			resources.ApplyResources(this.fldFrame47, "fldFrame47");
			this.fldFrame47.Name = "fldFrame47";
			this.fldFrame47.TabStop = false;
			// 
			// fldFrame48
			// 
			this.fldFrame48.Controls.Add(this.T99CustomToneD4_t9k);
			resources.ApplyResources(this.fldFrame48, "fldFrame48");
			this.fldFrame48.Name = "fldFrame48";
			this.fldFrame48.TabStop = false;
			// 
			// T99CustomToneD4_t9k
			// 
			this.T99CustomToneD4_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneD4_t9k.Caption = "T99CustomToneD4_t9k";
			resources.ApplyResources(this.T99CustomToneD4_t9k, "T99CustomToneD4_t9k");
			this.T99CustomToneD4_t9k.ID = "T99CustomToneD4_t9k";
			this.T99CustomToneD4_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneD4_t9k.Name = "T99CustomToneD4_t9k";
			this.T99CustomToneD4_t9k.NavigatorStream = 1;
			this.T99CustomToneD4_t9k.ReadOnly = false;
			// 
			// fldFrame49
			// 
			this.fldFrame49.Controls.Add(this.T99CustomToneC4_t9k);
			resources.ApplyResources(this.fldFrame49, "fldFrame49");
			this.fldFrame49.Name = "fldFrame49";
			this.fldFrame49.TabStop = false;
			// 
			// T99CustomToneC4_t9k
			// 
			this.T99CustomToneC4_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneC4_t9k.Caption = "T99CustomToneC4_t9k";
			resources.ApplyResources(this.T99CustomToneC4_t9k, "T99CustomToneC4_t9k");
			this.T99CustomToneC4_t9k.ID = "T99CustomToneC4_t9k";
			this.T99CustomToneC4_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneC4_t9k.Name = "T99CustomToneC4_t9k";
			this.T99CustomToneC4_t9k.NavigatorStream = 1;
			this.T99CustomToneC4_t9k.ReadOnly = false;
			// 
			// fldFrame50
			// 
			this.fldFrame50.Controls.Add(this.T99CustomToneB4_t9k);
			resources.ApplyResources(this.fldFrame50, "fldFrame50");
			this.fldFrame50.Name = "fldFrame50";
			this.fldFrame50.TabStop = false;
			// 
			// T99CustomToneB4_t9k
			// 
			this.T99CustomToneB4_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneB4_t9k.Caption = "T99CustomToneB4_t9k";
			resources.ApplyResources(this.T99CustomToneB4_t9k, "T99CustomToneB4_t9k");
			this.T99CustomToneB4_t9k.ID = "T99CustomToneB4_t9k";
			this.T99CustomToneB4_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneB4_t9k.Name = "T99CustomToneB4_t9k";
			this.T99CustomToneB4_t9k.NavigatorStream = 1;
			this.T99CustomToneB4_t9k.ReadOnly = false;
			// 
			// fldFrame51
			// 
			this.fldFrame51.Controls.Add(this.T99CustomToneA4_t9k);
			resources.ApplyResources(this.fldFrame51, "fldFrame51");
			this.fldFrame51.Name = "fldFrame51";
			this.fldFrame51.TabStop = false;
			// 
			// T99CustomToneA4_t9k
			// 
			this.T99CustomToneA4_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99CustomToneA4_t9k.Caption = "T99CustomToneA4_t9k";
			resources.ApplyResources(this.T99CustomToneA4_t9k, "T99CustomToneA4_t9k");
			this.T99CustomToneA4_t9k.ID = "T99CustomToneA4_t9k";
			this.T99CustomToneA4_t9k.LabelWidthFactor = 0.01D;
			this.T99CustomToneA4_t9k.Name = "T99CustomToneA4_t9k";
			this.T99CustomToneA4_t9k.NavigatorStream = 1;
			this.T99CustomToneA4_t9k.ReadOnly = false;
			// 
			// fldFrame42
			// 
			this.fldFrame42.Controls.Add(this.fldFrame43);
			this.fldFrame42.Controls.Add(this.fldFrame44);
			this.fldFrame42.Controls.Add(this.fldFrame45);
			this.fldFrame42.Controls.Add(this.fldFrame46);
			resources.ApplyResources(this.fldFrame42, "fldFrame42");
			this.fldFrame42.Name = "fldFrame42";
			this.fldFrame42.TabStop = false;
			// 
			// fldFrame43
			// 
			this.fldFrame43.Controls.Add(this.T99ToneA4_t9k);
			resources.ApplyResources(this.fldFrame43, "fldFrame43");
			this.fldFrame43.Name = "fldFrame43";
			this.fldFrame43.TabStop = false;
			// 
			// T99ToneA4_t9k
			// 
			this.T99ToneA4_t9k.AllowDrop = true;
			this.T99ToneA4_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneA4_t9k.Caption = "T99ToneA4_t9k";
			resources.ApplyResources(this.T99ToneA4_t9k, "T99ToneA4_t9k");
			this.T99ToneA4_t9k.ID = "T99ToneA4_t9k";
			this.T99ToneA4_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneA4_t9k.Name = "T99ToneA4_t9k";
			this.T99ToneA4_t9k.NavigatorStream = 1;
			// 
			// fldFrame44
			// 
			this.fldFrame44.Controls.Add(this.T99ToneB4_t9k);
			resources.ApplyResources(this.fldFrame44, "fldFrame44");
			this.fldFrame44.Name = "fldFrame44";
			this.fldFrame44.TabStop = false;
			// 
			// T99ToneB4_t9k
			// 
			this.T99ToneB4_t9k.AllowDrop = true;
			this.T99ToneB4_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneB4_t9k.Caption = "T99ToneB4_t9k";
			resources.ApplyResources(this.T99ToneB4_t9k, "T99ToneB4_t9k");
			this.T99ToneB4_t9k.ID = "T99ToneB4_t9k";
			this.T99ToneB4_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneB4_t9k.Name = "T99ToneB4_t9k";
			this.T99ToneB4_t9k.NavigatorStream = 1;
			// 
			// fldFrame45
			// 
			this.fldFrame45.Controls.Add(this.T99ToneC4_t9k);
			resources.ApplyResources(this.fldFrame45, "fldFrame45");
			this.fldFrame45.Name = "fldFrame45";
			this.fldFrame45.TabStop = false;
			// 
			// T99ToneC4_t9k
			// 
			this.T99ToneC4_t9k.AllowDrop = true;
			this.T99ToneC4_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneC4_t9k.Caption = "T99ToneC4_t9k";
			resources.ApplyResources(this.T99ToneC4_t9k, "T99ToneC4_t9k");
			this.T99ToneC4_t9k.ID = "T99ToneC4_t9k";
			this.T99ToneC4_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneC4_t9k.Name = "T99ToneC4_t9k";
			this.T99ToneC4_t9k.NavigatorStream = 1;
			// 
			// fldFrame46
			// 
			this.fldFrame46.Controls.Add(this.T99ToneD4_t9k);
			resources.ApplyResources(this.fldFrame46, "fldFrame46");
			this.fldFrame46.Name = "fldFrame46";
			this.fldFrame46.TabStop = false;
			// 
			// T99ToneD4_t9k
			// 
			this.T99ToneD4_t9k.AllowDrop = true;
			this.T99ToneD4_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99ToneD4_t9k.Caption = "T99ToneD4_t9k";
			resources.ApplyResources(this.T99ToneD4_t9k, "T99ToneD4_t9k");
			this.T99ToneD4_t9k.ID = "T99ToneD4_t9k";
			this.T99ToneD4_t9k.LabelWidthFactor = 0.01D;
			this.T99ToneD4_t9k.Name = "T99ToneD4_t9k";
			this.T99ToneD4_t9k.NavigatorStream = 1;
			// 
			// fldFrame16
			// 
			this.fldFrame16.Controls.Add(this.fldFrame20);
			this.fldFrame16.Controls.Add(this.fldFrame19);
			this.fldFrame16.Controls.Add(this.fldFrame18);
			this.fldFrame16.Controls.Add(this.fldFrame17);
			resources.ApplyResources(this.fldFrame16, "fldFrame16");
			this.fldFrame16.Name = "fldFrame16";
			this.fldFrame16.TabStop = false;
			// 
			// fldFrame20
			// 
			this.fldFrame20.Controls.Add(this.T99MaxAllCallTonePeriod_t9k);
			this.fldFrame20.Controls.Add(this.T99MinAllCallTonePeriod_t9k);
			resources.ApplyResources(this.fldFrame20, "fldFrame20");
			this.fldFrame20.Name = "fldFrame20";
			this.fldFrame20.TabStop = false;
			// 
			// T99MaxAllCallTonePeriod_t9k
			// 
			this.T99MaxAllCallTonePeriod_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99MaxAllCallTonePeriod_t9k.Caption = "T99MaxAllCallTonePeriod_t9k";
			resources.ApplyResources(this.T99MaxAllCallTonePeriod_t9k, "T99MaxAllCallTonePeriod_t9k");
			this.T99MaxAllCallTonePeriod_t9k.ID = "T99MaxAllCallTonePeriod_t9k";
			this.T99MaxAllCallTonePeriod_t9k.LabelWidthFactor = 0.01D;
			this.T99MaxAllCallTonePeriod_t9k.Name = "T99MaxAllCallTonePeriod_t9k";
			this.T99MaxAllCallTonePeriod_t9k.NavigatorStream = 1;
			this.T99MaxAllCallTonePeriod_t9k.ReadOnly = false;
			// 
			// T99MinAllCallTonePeriod_t9k
			// 
			this.T99MinAllCallTonePeriod_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99MinAllCallTonePeriod_t9k.Caption = "T99MinAllCallTonePeriod_t9k";
			resources.ApplyResources(this.T99MinAllCallTonePeriod_t9k, "T99MinAllCallTonePeriod_t9k");
			this.T99MinAllCallTonePeriod_t9k.ID = "T99MinAllCallTonePeriod_t9k";
			this.T99MinAllCallTonePeriod_t9k.LabelWidthFactor = 0.01D;
			this.T99MinAllCallTonePeriod_t9k.Name = "T99MinAllCallTonePeriod_t9k";
			this.T99MinAllCallTonePeriod_t9k.NavigatorStream = 1;
			this.T99MinAllCallTonePeriod_t9k.ReadOnly = false;
			// 
			// fldFrame19
			// 
			this.fldFrame19.Controls.Add(this.T99MaxSecondTonePeriod_t9k);
			this.fldFrame19.Controls.Add(this.T99MinSecondTonePeriod_t9k);
			resources.ApplyResources(this.fldFrame19, "fldFrame19");
			this.fldFrame19.Name = "fldFrame19";
			this.fldFrame19.TabStop = false;
			// 
			// T99MaxSecondTonePeriod_t9k
			// 
			this.T99MaxSecondTonePeriod_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99MaxSecondTonePeriod_t9k.Caption = "T99MaxSecondTonePeriod_t9k";
			resources.ApplyResources(this.T99MaxSecondTonePeriod_t9k, "T99MaxSecondTonePeriod_t9k");
			this.T99MaxSecondTonePeriod_t9k.ID = "T99MaxSecondTonePeriod_t9k";
			this.T99MaxSecondTonePeriod_t9k.LabelWidthFactor = 0.01D;
			this.T99MaxSecondTonePeriod_t9k.Name = "T99MaxSecondTonePeriod_t9k";
			this.T99MaxSecondTonePeriod_t9k.NavigatorStream = 1;
			this.T99MaxSecondTonePeriod_t9k.ReadOnly = false;
			// 
			// T99MinSecondTonePeriod_t9k
			// 
			this.T99MinSecondTonePeriod_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99MinSecondTonePeriod_t9k.Caption = "T99MinSecondTonePeriod_t9k";
			resources.ApplyResources(this.T99MinSecondTonePeriod_t9k, "T99MinSecondTonePeriod_t9k");
			this.T99MinSecondTonePeriod_t9k.ID = "T99MinSecondTonePeriod_t9k";
			this.T99MinSecondTonePeriod_t9k.LabelWidthFactor = 0.01D;
			this.T99MinSecondTonePeriod_t9k.Name = "T99MinSecondTonePeriod_t9k";
			this.T99MinSecondTonePeriod_t9k.NavigatorStream = 1;
			this.T99MinSecondTonePeriod_t9k.ReadOnly = false;
			// 
			// fldFrame18
			// 
			this.fldFrame18.Controls.Add(this.T99MaxGapPeriod_t9k);
			this.fldFrame18.Controls.Add(this.T99MinGapPeriod_t9k);
			resources.ApplyResources(this.fldFrame18, "fldFrame18");
			this.fldFrame18.Name = "fldFrame18";
			this.fldFrame18.TabStop = false;
			// 
			// T99MaxGapPeriod_t9k
			// 
			this.T99MaxGapPeriod_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99MaxGapPeriod_t9k.Caption = "T99MaxGapPeriod_t9k";
			resources.ApplyResources(this.T99MaxGapPeriod_t9k, "T99MaxGapPeriod_t9k");
			this.T99MaxGapPeriod_t9k.ID = "T99MaxGapPeriod_t9k";
			this.T99MaxGapPeriod_t9k.LabelWidthFactor = 0.01D;
			this.T99MaxGapPeriod_t9k.Name = "T99MaxGapPeriod_t9k";
			this.T99MaxGapPeriod_t9k.NavigatorStream = 1;
			this.T99MaxGapPeriod_t9k.ReadOnly = false;
			// 
			// T99MinGapPeriod_t9k
			// 
			this.T99MinGapPeriod_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99MinGapPeriod_t9k.Caption = "T99MinGapPeriod_t9k";
			resources.ApplyResources(this.T99MinGapPeriod_t9k, "T99MinGapPeriod_t9k");
			this.T99MinGapPeriod_t9k.ID = "T99MinGapPeriod_t9k";
			this.T99MinGapPeriod_t9k.LabelWidthFactor = 0.01D;
			this.T99MinGapPeriod_t9k.Name = "T99MinGapPeriod_t9k";
			this.T99MinGapPeriod_t9k.NavigatorStream = 1;
			this.T99MinGapPeriod_t9k.ReadOnly = false;
			// 
			// fldFrame17
			// 
			this.fldFrame17.Controls.Add(this.T99MaxFirstTonePeriod_t9k);
			this.fldFrame17.Controls.Add(this.T99MinFirstTonePeriod_t9k);
			resources.ApplyResources(this.fldFrame17, "fldFrame17");
			this.fldFrame17.Name = "fldFrame17";
			this.fldFrame17.TabStop = false;
			// 
			// T99MaxFirstTonePeriod_t9k
			// 
			this.T99MaxFirstTonePeriod_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99MaxFirstTonePeriod_t9k.Caption = "T99MaxFirstTonePeriod_t9k";
			resources.ApplyResources(this.T99MaxFirstTonePeriod_t9k, "T99MaxFirstTonePeriod_t9k");
			this.T99MaxFirstTonePeriod_t9k.ID = "T99MaxFirstTonePeriod_t9k";
			this.T99MaxFirstTonePeriod_t9k.LabelWidthFactor = 0.58D;
			this.T99MaxFirstTonePeriod_t9k.Name = "T99MaxFirstTonePeriod_t9k";
			this.T99MaxFirstTonePeriod_t9k.NavigatorStream = 1;
			this.T99MaxFirstTonePeriod_t9k.ReadOnly = false;
			// 
			// T99MinFirstTonePeriod_t9k
			// 
			this.T99MinFirstTonePeriod_t9k.BackColor = global::System.Drawing.SystemColors.Control;
			this.T99MinFirstTonePeriod_t9k.Caption = "T99MinFirstTonePeriod_t9k";
			resources.ApplyResources(this.T99MinFirstTonePeriod_t9k, "T99MinFirstTonePeriod_t9k");
			this.T99MinFirstTonePeriod_t9k.ID = "T99MinFirstTonePeriod_t9k";
			this.T99MinFirstTonePeriod_t9k.LabelWidthFactor = 0.58D;
			this.T99MinFirstTonePeriod_t9k.Name = "T99MinFirstTonePeriod_t9k";
			this.T99MinFirstTonePeriod_t9k.NavigatorStream = 1;
			this.T99MinFirstTonePeriod_t9k.ReadOnly = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.fldFrame16);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.fldPageNavigator1);
			this.Name = "usrctlDMRType99";
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.Panel1, 0);
			this.Controls.SetChildIndex(this.fldFrame16, 0);
			this.Panel1.ResumeLayout(false);
			this.TabControl2.ResumeLayout(false);
			this.TabPage6.ResumeLayout(false);
			this.FldFrame1.ResumeLayout(false);
			this.fldFrame12.ResumeLayout(false);
			this.fldFrame13.ResumeLayout(false);
			this.fldFrame14.ResumeLayout(false);
			this.fldFrame15.ResumeLayout(false);
			this.fldFrame3.ResumeLayout(false);
			this.FldFrame2.ResumeLayout(false);
			this.fldFrame8.ResumeLayout(false);
			this.fldFrame9.ResumeLayout(false);
			this.fldFrame10.ResumeLayout(false);
			this.TabPage7.ResumeLayout(false);
			this.fldFrame27.ResumeLayout(false);
			this.fldFrame28.ResumeLayout(false);
			this.fldFrame29.ResumeLayout(false);
			this.fldFrame30.ResumeLayout(false);
			this.fldFrame31.ResumeLayout(false);
			this.fldFrame22.ResumeLayout(false);
			this.fldFrame23.ResumeLayout(false);
			this.fldFrame24.ResumeLayout(false);
			this.fldFrame25.ResumeLayout(false);
			this.fldFrame26.ResumeLayout(false);
			this.TabPage8.ResumeLayout(false);
			this.fldFrame37.ResumeLayout(false);
			this.fldFrame38.ResumeLayout(false);
			this.fldFrame39.ResumeLayout(false);
			this.fldFrame40.ResumeLayout(false);
			this.fldFrame41.ResumeLayout(false);
			this.fldFrame32.ResumeLayout(false);
			this.fldFrame33.ResumeLayout(false);
			this.fldFrame34.ResumeLayout(false);
			this.fldFrame35.ResumeLayout(false);
			this.fldFrame36.ResumeLayout(false);
			this.TabPage9.ResumeLayout(false);
			this.fldFrame47.ResumeLayout(false);
			this.fldFrame48.ResumeLayout(false);
			this.fldFrame49.ResumeLayout(false);
			this.fldFrame50.ResumeLayout(false);
			this.fldFrame51.ResumeLayout(false);
			this.fldFrame42.ResumeLayout(false);
			this.fldFrame43.ResumeLayout(false);
			this.fldFrame44.ResumeLayout(false);
			this.fldFrame45.ResumeLayout(false);
			this.fldFrame46.ResumeLayout(false);
			this.fldFrame16.ResumeLayout(false);
			this.fldFrame20.ResumeLayout(false);
			this.fldFrame19.ResumeLayout(false);
			this.fldFrame18.ResumeLayout(false);
			this.fldFrame17.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		internal global::System.Windows.Forms.Panel Panel1;
		internal global::System.Windows.Forms.TabControl TabControl2;
		internal global::System.Windows.Forms.TabPage TabPage6;
		private global::UI.fldFrame FldFrame1;
		private global::UI.fldFrame fldFrame12;
		private global::UI.fldTextField FldTextField1;
		private global::UI.fldFrame fldFrame13;
		private global::UI.fldTextField FldTextField2;
		private global::UI.fldFrame fldFrame14;
		private global::UI.fldTextField FldTextField3;
		private global::UI.fldFrame fldFrame15;
		private global::UI.fldTextField FldTextField4;
		private global::UI.fldFrame fldFrame3;
		private global::UI.fldFrame FldFrame2;
		private global::UI.fldIdTrackerFieldLegacy T99ToneA_t9k;
		private global::UI.fldFrame fldFrame8;
		private global::UI.fldIdTrackerFieldLegacy fldIdTrackerField1;
		private global::UI.fldFrame fldFrame9;
		private global::UI.fldIdTrackerFieldLegacy fldIdTrackerField2;
		private global::UI.fldFrame fldFrame10;
		private global::UI.fldIdTrackerFieldLegacy fldIdTrackerField3;
		internal global::System.Windows.Forms.TabPage TabPage7;
		private global::UI.fldFrame fldFrame27;
		private global::UI.fldFrame fldFrame28;
		private global::UI.fldTextField T99CustomToneD2_t9k;
		private global::UI.fldFrame fldFrame29;
		private global::UI.fldTextField T99CustomToneC2_t9k;
		private global::UI.fldFrame fldFrame30;
		private global::UI.fldTextField T99CustomToneB2_t9k;
		private global::UI.fldFrame fldFrame31;
		private global::UI.fldTextField T99CustomToneA2_t9k;
		private global::UI.fldFrame fldFrame22;
		private global::UI.fldFrame fldFrame23;
		private global::UI.fldIdTrackerFieldLegacy T99ToneA2_t9k;
		private global::UI.fldFrame fldFrame24;
		private global::UI.fldIdTrackerFieldLegacy T99ToneB2_t9k;
		private global::UI.fldFrame fldFrame25;
		private global::UI.fldIdTrackerFieldLegacy T99ToneC2_t9k;
		private global::UI.fldFrame fldFrame26;
		private global::UI.fldIdTrackerFieldLegacy T99ToneD2_t9k;
		internal global::System.Windows.Forms.TabPage TabPage8;
		private global::UI.fldFrame fldFrame37;
		private global::UI.fldFrame fldFrame38;
		private global::UI.fldTextField T99CustomToneD3_t9k;
		private global::UI.fldFrame fldFrame39;
		private global::UI.fldTextField T99CustomToneC3_t9k;
		private global::UI.fldFrame fldFrame40;
		private global::UI.fldTextField T99CustomToneB3_t9k;
		private global::UI.fldFrame fldFrame41;
		private global::UI.fldTextField T99CustomToneA3_t9k;
		private global::UI.fldFrame fldFrame32;
		private global::UI.fldFrame fldFrame33;
		private global::UI.fldIdTrackerFieldLegacy T99ToneA3_t9k;
		private global::UI.fldFrame fldFrame34;
		private global::UI.fldIdTrackerFieldLegacy T99ToneB3_t9k;
		private global::UI.fldFrame fldFrame35;
		private global::UI.fldIdTrackerFieldLegacy fldIdTrackerField10;
		private global::UI.fldFrame fldFrame36;
		private global::UI.fldIdTrackerFieldLegacy T99ToneD3_t9k;
		internal global::System.Windows.Forms.TabPage TabPage9;
		private global::UI.fldFrame fldFrame47;
		private global::UI.fldFrame fldFrame48;
		private global::UI.fldTextField T99CustomToneD4_t9k;
		private global::UI.fldFrame fldFrame49;
		private global::UI.fldTextField T99CustomToneC4_t9k;
		private global::UI.fldFrame fldFrame50;
		private global::UI.fldTextField T99CustomToneB4_t9k;
		private global::UI.fldFrame fldFrame51;
		private global::UI.fldTextField T99CustomToneA4_t9k;
		private global::UI.fldFrame fldFrame42;
		private global::UI.fldFrame fldFrame43;
		private global::UI.fldIdTrackerFieldLegacy T99ToneA4_t9k;
		private global::UI.fldFrame fldFrame44;
		private global::UI.fldIdTrackerFieldLegacy T99ToneB4_t9k;
		private global::UI.fldFrame fldFrame45;
		private global::UI.fldIdTrackerFieldLegacy T99ToneC4_t9k;
		private global::UI.fldFrame fldFrame46;
		private global::UI.fldIdTrackerFieldLegacy T99ToneD4_t9k;
		private fldPageNavigator fldPageNavigator1;
		private fldComboField T99TableFormat_t9k;
		private global::UI.fldCheckboxField T99Custom_t9k;
		private fldFrame fldFrame16;
		private fldFrame fldFrame20;
		private fldTextField T99MaxAllCallTonePeriod_t9k;
		private fldTextField T99MinAllCallTonePeriod_t9k;
		private fldFrame fldFrame19;
		private fldTextField T99MaxSecondTonePeriod_t9k;
		private fldTextField T99MinSecondTonePeriod_t9k;
		private fldFrame fldFrame18;
		private fldTextField T99MaxGapPeriod_t9k;
		private fldTextField T99MinGapPeriod_t9k;
		private fldFrame fldFrame17;
		private fldTextField T99MaxFirstTonePeriod_t9k;
		private fldTextField T99MinFirstTonePeriod_t9k;
	}
}

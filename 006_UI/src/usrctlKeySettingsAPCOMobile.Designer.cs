using GlobalUI = UI.GlobalUI;

namespace UI
{
	internal partial class usrctlKeySettingsAPCOMobile : XPAUserControlBase
	{
		#region Windows Form Designer generated code
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough, System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]  //The method is required for Windows forms designer.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlKeySettingsAPCOMobile));
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabPage0 = new System.Windows.Forms.TabPage();
			this.apcoAndConventionalFunctionKeys1 = new UI.GlobalUI.FunctionKeys();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.fldFrame3 = new fldFrame();
			this.fldFrame6 = new fldFrame();
			this.DSDBM_3WAY_KEYTYPE = new fldCheckboxField();
			this.DSDBM_16WAY_KEYTYPE = new fldCheckboxField();
			this.fldFrame5 = new fldFrame();
			this.DSDBM_FUNCTIONKEY1_KEYTYPE = new fldCheckboxField();
			this.DSDBM_FUNCTIONKEY2_KEYTYPE = new fldCheckboxField();
			this.DSDBM_FUNCTIONKEY3_KEYTYPE = new fldCheckboxField();
			this.DSDBM_FUNCTIONKEY4_KEYTYPE = new fldCheckboxField();
			this.DSDBM_FUNCTIONKEY5_KEYTYPE = new fldCheckboxField();
			this.DSDBM_FUNCTIONKEY6_KEYTYPE = new fldCheckboxField();
			this.DSDBM_NUMERIC_KEYTYPE = new fldCheckboxField();
			this.DSDBM_EXT_PTT_KEYTYPE = new fldCheckboxField();
			this.DSDBM_PTT_KEYTYPE = new fldCheckboxField();
			this.DSDBM_MENU_KEYTYPE = new fldCheckboxField();

			this.TabControl.SuspendLayout();
			this.TabPage0.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.fldFrame3.SuspendLayout();
			this.fldFrame6.SuspendLayout();
			this.fldFrame5.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabControl
			// 
			resources.ApplyResources(this.TabControl, "TabControl");
			this.TabControl.Controls.Add(this.TabPage0);
			this.TabControl.Controls.Add(this.TabPage1);
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedIndex = 0;
			// 
			// TabPage0
			// 
			this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage0.Controls.Add(this.apcoAndConventionalFunctionKeys1);
			resources.ApplyResources(this.TabPage0, "TabPage0");
			this.TabPage0.Name = "TabPage0";
			// 
			// apcoAndConventionalFunctionKeys1
			// 
			resources.ApplyResources(this.apcoAndConventionalFunctionKeys1, "apcoAndConventionalFunctionKeys1");
			this.apcoAndConventionalFunctionKeys1.Name = "apcoAndConventionalFunctionKeys1";
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.fldFrame3);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// fldFrame3
			// 
			this.fldFrame3.Controls.Add(this.fldFrame6);
			this.fldFrame3.Controls.Add(this.fldFrame5);
			this.fldFrame3.Controls.Add(this.DSDBM_NUMERIC_KEYTYPE);
			this.fldFrame3.Controls.Add(this.DSDBM_EXT_PTT_KEYTYPE);
			this.fldFrame3.Controls.Add(this.DSDBM_PTT_KEYTYPE);
			this.fldFrame3.Controls.Add(this.DSDBM_MENU_KEYTYPE);
			resources.ApplyResources(this.fldFrame3, "fldFrame3");
			this.fldFrame3.Name = "fldFrame3";
			this.fldFrame3.TabStop = false;
			// 
			// fldFrame6
			// 
			this.fldFrame6.Controls.Add(this.DSDBM_3WAY_KEYTYPE);
			this.fldFrame6.Controls.Add(this.DSDBM_16WAY_KEYTYPE);
			resources.ApplyResources(this.fldFrame6, "fldFrame6");
			this.fldFrame6.Name = "fldFrame6";
			this.fldFrame6.TabStop = false;
			// 
			// DSDBM_3WAY_KEYTYPE
			// 
			this.DSDBM_3WAY_KEYTYPE.AllowDrop = true;
			this.DSDBM_3WAY_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_3WAY_KEYTYPE, "DSDBM_3WAY_KEYTYPE");
			this.DSDBM_3WAY_KEYTYPE.ID = "DSDBM_3WAY_KEYTYPE";
			this.DSDBM_3WAY_KEYTYPE.LabelWidthFactor = 0.7D;
			this.DSDBM_3WAY_KEYTYPE.Name = "DSDBM_3WAY_KEYTYPE";
			this.DSDBM_3WAY_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_3WAY_KEYTYPE.Value = 0;
			// 
			// DSDBM_16WAY_KEYTYPE
			// 
			this.DSDBM_16WAY_KEYTYPE.AllowDrop = true;
			this.DSDBM_16WAY_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_16WAY_KEYTYPE, "DSDBM_16WAY_KEYTYPE");
			this.DSDBM_16WAY_KEYTYPE.ID = "DSDBM_16WAY_KEYTYPE";
			this.DSDBM_16WAY_KEYTYPE.LabelWidthFactor = 0.7D;
			this.DSDBM_16WAY_KEYTYPE.Name = "DSDBM_16WAY_KEYTYPE";
			this.DSDBM_16WAY_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_16WAY_KEYTYPE.Value = 0;
			// 
			// fldFrame5
			// 
			this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY1_KEYTYPE);
			this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY2_KEYTYPE);
			this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY3_KEYTYPE);
			this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY4_KEYTYPE);
			this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY5_KEYTYPE);
			this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY6_KEYTYPE);
			resources.ApplyResources(this.fldFrame5, "fldFrame5");
			this.fldFrame5.Name = "fldFrame5";
			this.fldFrame5.TabStop = false;
			// 
			// DSDBM_FUNCTIONKEY1_KEYTYPE
			// 
			this.DSDBM_FUNCTIONKEY1_KEYTYPE.AllowDrop = true;
			this.DSDBM_FUNCTIONKEY1_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_FUNCTIONKEY1_KEYTYPE, "DSDBM_FUNCTIONKEY1_KEYTYPE");
			this.DSDBM_FUNCTIONKEY1_KEYTYPE.ID = "DSDBM_FUNCTIONKEY1_KEYTYPE";
			this.DSDBM_FUNCTIONKEY1_KEYTYPE.LabelWidthFactor = 0.9D;
			this.DSDBM_FUNCTIONKEY1_KEYTYPE.Name = "DSDBM_FUNCTIONKEY1_KEYTYPE";
			this.DSDBM_FUNCTIONKEY1_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_FUNCTIONKEY1_KEYTYPE.Value = 0;
			// 
			// DSDBM_FUNCTIONKEY2_KEYTYPE
			// 
			this.DSDBM_FUNCTIONKEY2_KEYTYPE.AllowDrop = true;
			this.DSDBM_FUNCTIONKEY2_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_FUNCTIONKEY2_KEYTYPE, "DSDBM_FUNCTIONKEY2_KEYTYPE");
			this.DSDBM_FUNCTIONKEY2_KEYTYPE.ID = "DSDBM_FUNCTIONKEY2_KEYTYPE";
			this.DSDBM_FUNCTIONKEY2_KEYTYPE.LabelWidthFactor = 0.9D;
			this.DSDBM_FUNCTIONKEY2_KEYTYPE.Name = "DSDBM_FUNCTIONKEY2_KEYTYPE";
			this.DSDBM_FUNCTIONKEY2_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_FUNCTIONKEY2_KEYTYPE.Value = 0;
			// 
			// DSDBM_FUNCTIONKEY3_KEYTYPE
			// 
			this.DSDBM_FUNCTIONKEY3_KEYTYPE.AllowDrop = true;
			this.DSDBM_FUNCTIONKEY3_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_FUNCTIONKEY3_KEYTYPE, "DSDBM_FUNCTIONKEY3_KEYTYPE");
			this.DSDBM_FUNCTIONKEY3_KEYTYPE.ID = "DSDBM_FUNCTIONKEY3_KEYTYPE";
			this.DSDBM_FUNCTIONKEY3_KEYTYPE.LabelWidthFactor = 0.9D;
			this.DSDBM_FUNCTIONKEY3_KEYTYPE.Name = "DSDBM_FUNCTIONKEY3_KEYTYPE";
			this.DSDBM_FUNCTIONKEY3_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_FUNCTIONKEY3_KEYTYPE.Value = 0;
			// 
			// DSDBM_FUNCTIONKEY4_KEYTYPE
			// 
			this.DSDBM_FUNCTIONKEY4_KEYTYPE.AllowDrop = true;
			this.DSDBM_FUNCTIONKEY4_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_FUNCTIONKEY4_KEYTYPE, "DSDBM_FUNCTIONKEY4_KEYTYPE");
			this.DSDBM_FUNCTIONKEY4_KEYTYPE.ID = "DSDBM_FUNCTIONKEY4_KEYTYPE";
			this.DSDBM_FUNCTIONKEY4_KEYTYPE.LabelWidthFactor = 0.9D;
			this.DSDBM_FUNCTIONKEY4_KEYTYPE.Name = "DSDBM_FUNCTIONKEY4_KEYTYPE";
			this.DSDBM_FUNCTIONKEY4_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_FUNCTIONKEY4_KEYTYPE.Value = 0;
			// 
			// DSDBM_FUNCTIONKEY5_KEYTYPE
			// 
			this.DSDBM_FUNCTIONKEY5_KEYTYPE.AllowDrop = true;
			this.DSDBM_FUNCTIONKEY5_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_FUNCTIONKEY5_KEYTYPE, "DSDBM_FUNCTIONKEY5_KEYTYPE");
			this.DSDBM_FUNCTIONKEY5_KEYTYPE.ID = "DSDBM_FUNCTIONKEY5_KEYTYPE";
			this.DSDBM_FUNCTIONKEY5_KEYTYPE.LabelWidthFactor = 0.9D;
			this.DSDBM_FUNCTIONKEY5_KEYTYPE.Name = "DSDBM_FUNCTIONKEY5_KEYTYPE";
			this.DSDBM_FUNCTIONKEY5_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_FUNCTIONKEY5_KEYTYPE.Value = 0;
			// 
			// DSDBM_FUNCTIONKEY6_KEYTYPE
			// 
			this.DSDBM_FUNCTIONKEY6_KEYTYPE.AllowDrop = true;
			this.DSDBM_FUNCTIONKEY6_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_FUNCTIONKEY6_KEYTYPE, "DSDBM_FUNCTIONKEY6_KEYTYPE");
			this.DSDBM_FUNCTIONKEY6_KEYTYPE.ID = "DSDBM_FUNCTIONKEY6_KEYTYPE";
			this.DSDBM_FUNCTIONKEY6_KEYTYPE.LabelWidthFactor = 0.9D;
			this.DSDBM_FUNCTIONKEY6_KEYTYPE.Name = "DSDBM_FUNCTIONKEY6_KEYTYPE";
			this.DSDBM_FUNCTIONKEY6_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_FUNCTIONKEY6_KEYTYPE.Value = 0;
			// 
			// DSDBM_NUMERIC_KEYTYPE
			// 
			this.DSDBM_NUMERIC_KEYTYPE.AllowDrop = true;
			this.DSDBM_NUMERIC_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NUMERIC_KEYTYPE, "DSDBM_NUMERIC_KEYTYPE");
			this.DSDBM_NUMERIC_KEYTYPE.ID = "DSDBM_NUMERIC_KEYTYPE";
			this.DSDBM_NUMERIC_KEYTYPE.LabelWidthFactor = 0.7D;
			this.DSDBM_NUMERIC_KEYTYPE.Name = "DSDBM_NUMERIC_KEYTYPE";
			this.DSDBM_NUMERIC_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_NUMERIC_KEYTYPE.Value = 0;
			// 
			// DSDBM_EXT_PTT_KEYTYPE
			// 
			this.DSDBM_EXT_PTT_KEYTYPE.AllowDrop = true;
			this.DSDBM_EXT_PTT_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EXT_PTT_KEYTYPE, "DSDBM_EXT_PTT_KEYTYPE");
			this.DSDBM_EXT_PTT_KEYTYPE.ID = "DSDBM_EXT_PTT_KEYTYPE";
			this.DSDBM_EXT_PTT_KEYTYPE.LabelWidthFactor = 0.7D;
			this.DSDBM_EXT_PTT_KEYTYPE.Name = "DSDBM_EXT_PTT_KEYTYPE";
			this.DSDBM_EXT_PTT_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_EXT_PTT_KEYTYPE.Value = 0;
			// 
			// DSDBM_PTT_KEYTYPE
			// 
			this.DSDBM_PTT_KEYTYPE.AllowDrop = true;
			this.DSDBM_PTT_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_PTT_KEYTYPE, "DSDBM_PTT_KEYTYPE");
			this.DSDBM_PTT_KEYTYPE.ID = "DSDBM_PTT_KEYTYPE";
			this.DSDBM_PTT_KEYTYPE.LabelWidthFactor = 0.7D;
			this.DSDBM_PTT_KEYTYPE.Name = "DSDBM_PTT_KEYTYPE";
			this.DSDBM_PTT_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_PTT_KEYTYPE.Value = 0;
			// 
			// DSDBM_MENU_KEYTYPE
			// 
			this.DSDBM_MENU_KEYTYPE.AllowDrop = true;
			this.DSDBM_MENU_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MENU_KEYTYPE, "DSDBM_MENU_KEYTYPE");
			this.DSDBM_MENU_KEYTYPE.ID = "DSDBM_MENU_KEYTYPE";
			this.DSDBM_MENU_KEYTYPE.LabelWidthFactor = 0.7D;
			this.DSDBM_MENU_KEYTYPE.Name = "DSDBM_MENU_KEYTYPE";
			this.DSDBM_MENU_KEYTYPE.NavigatorStream = ((byte)(0));
			this.DSDBM_MENU_KEYTYPE.Value = 0;
			// 
			// usrctlKeySettingsAPCOMobile
			// 
			this.Controls.Add(this.TabControl);
			this.Name = "usrctlKeySettingsAPCOMobile";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TabControl, 0);
			this.TabControl.ResumeLayout(false);
			this.TabPage0.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.fldFrame3.ResumeLayout(false);
			this.fldFrame6.ResumeLayout(false);
			this.fldFrame5.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		#region Windows Form Designer generated variables
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl TabControl;
		private System.Windows.Forms.TabPage TabPage0;
		private System.Windows.Forms.TabPage TabPage1;
		private fldFrame fldFrame3;
		private fldFrame fldFrame6;
		private fldCheckboxField DSDBM_3WAY_KEYTYPE;
		private fldCheckboxField DSDBM_16WAY_KEYTYPE;
		private fldFrame fldFrame5;
		private fldCheckboxField DSDBM_FUNCTIONKEY1_KEYTYPE;
		private fldCheckboxField DSDBM_FUNCTIONKEY2_KEYTYPE;
		private fldCheckboxField DSDBM_FUNCTIONKEY3_KEYTYPE;
		private fldCheckboxField DSDBM_FUNCTIONKEY4_KEYTYPE;
		private fldCheckboxField DSDBM_FUNCTIONKEY5_KEYTYPE;
		private fldCheckboxField DSDBM_FUNCTIONKEY6_KEYTYPE;
		private fldCheckboxField DSDBM_NUMERIC_KEYTYPE;
		private fldCheckboxField DSDBM_EXT_PTT_KEYTYPE;
		private fldCheckboxField DSDBM_PTT_KEYTYPE;
		private fldCheckboxField DSDBM_MENU_KEYTYPE;
		private GlobalUI.FunctionKeys apcoAndConventionalFunctionKeys1;
		#endregion
	}
}

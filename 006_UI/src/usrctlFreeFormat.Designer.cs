using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Garteno.Utilities;

namespace UI
{
	partial class usrctlFreeFormat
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance",
			"CA1811:AvoidUncalledPrivateCode", Justification = "Not Applicable")]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlFreeFormat));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fldGridSelcallNetworkPresetCalls = new UI.fldGridField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldGridSelcallAniSequences = new UI.fldGridField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldGridField1 = new UI.fldGridField();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.fldGridField2 = new UI.fldGridField();
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Controls.Add(this.TabPage3);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fldGridSelcallNetworkPresetCalls);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fldGridSelcallNetworkPresetCalls
            // 
            this.fldGridSelcallNetworkPresetCalls.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridSelcallNetworkPresetCalls, "fldGridSelcallNetworkPresetCalls");
            this.fldGridSelcallNetworkPresetCalls.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridSelcallNetworkPresetCalls.ButtonAdd = true;
            this.fldGridSelcallNetworkPresetCalls.ButtonDelete = true;
            this.fldGridSelcallNetworkPresetCalls.ButtonRepeat = false;
            this.fldGridSelcallNetworkPresetCalls.Fields = resources.GetString("fldGridSelcallNetworkPresetCalls.Fields");
            this.fldGridSelcallNetworkPresetCalls.ID = "SelcallNetworkPresetCalls";
            this.fldGridSelcallNetworkPresetCalls.Name = "fldGridSelcallNetworkPresetCalls";
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldGridSelcallAniSequences);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldGridSelcallAniSequences
            // 
            this.fldGridSelcallAniSequences.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridSelcallAniSequences, "fldGridSelcallAniSequences");
            this.fldGridSelcallAniSequences.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridSelcallAniSequences.ButtonAdd = true;
            this.fldGridSelcallAniSequences.ButtonDelete = true;
            this.fldGridSelcallAniSequences.ButtonRepeat = false;
            this.fldGridSelcallAniSequences.Fields = resources.GetString("fldGridSelcallAniSequences.Fields");
            this.fldGridSelcallAniSequences.ID = "SelcallANISequences";
            this.fldGridSelcallAniSequences.Name = "fldGridSelcallAniSequences";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldGridField1);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = true;
            this.fldGridField1.ButtonDelete = true;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = resources.GetString("fldGridField1.Fields");
            this.fldGridField1.ID = "SecallAutoAckSequences";
            this.fldGridField1.Name = "fldGridField1";
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fldGridField2);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // fldGridField2
            // 
            this.fldGridField2.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField2, "fldGridField2");
            this.fldGridField2.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField2.ButtonAdd = true;
            this.fldGridField2.ButtonDelete = true;
            this.fldGridField2.ButtonRepeat = false;
            this.fldGridField2.Fields = resources.GetString("fldGridField2.Fields");
            this.fldGridField2.ID = "SelcallEmergencySequences";
            this.fldGridField2.Name = "fldGridField2";
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = null;
            this.fldPageNavigator1.GridID = null;
            this.fldPageNavigator1.GuideUIID = "SignalSystemId_t9k";
            this.fldPageNavigator1.NumberRecords = 0;
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = NavigatorStreamType.Config;
            this.fldPageNavigator1.Position = 0;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentSelcallNumber";
            this.fldPageNavigator1.SubNavigator = "";
            // 
            // usrctlFreeFormat
            // 
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlFreeFormat";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private TabControl TabControl;
		private TabPage TabPage0;
		private fldGridField fldGridSelcallNetworkPresetCalls;
		private System.Windows.Forms.TabPage TabPage1;
		private fldGridField fldGridSelcallAniSequences;
        private TabPage TabPage2;
        private fldGridField fldGridField1;
        private TabPage TabPage3;
        private fldGridField fldGridField2;
        private UI.fldPageNavigator fldPageNavigator1;
	}
}

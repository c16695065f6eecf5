/*
 * Builds an MDC1200 settings page: a page navigator with add and delete buttons above two tabs.
 * The first tab has decode, inhibit and parameter frames of fields, and the second has a grid of
 * ANI IDs. The constructor lays out every field through InitializeComponent and then sets the
 * grid's help id. Dispose frees the components container if present, then the base.
 */
namespace UI
{
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows.Forms;


	using GeneratedLabels;

	internal class usrctlDmrMdc1200 : XPAUserControlBase
	{
		#region Fields

		private System.ComponentModel.IContainer components;

		private fldPageNavigator fldPageNavigator1;
		private fldFrame fraRadioInhibitSettings;
		private fldCheckboxField DSDBM_MDC1200_UNINHIBIT_ENABLE;
		private fldCheckboxField DSDBM_MDC1200_INHIBIT_ENABLE;
		private fldFrame fraParameters;
		private fldTextField DSDBM_MDC1200_LEAD_OUT_DELAY;
		private fldTextField DSDBM_MDC1200_RADIO_ID_HEX;
		private fldTextField DSDBM_MDC1200_LEAD_IN_DELAY;
		private TabControl TabControl;
		private TabPage TabPage0;
		private TabPage TabPage1;
		private fldFrame fldFrameDecode;
		private fldCheckboxField DSDBM_NETWORK_MDC_DECODE_ENABLED_UI;
		private fldCheckboxField DSDBM_MDC_TONE_BLANKING_ENABLED_UI;
		private fldGridField grdANIIDs;
		#endregion Fields

		public usrctlDmrMdc1200()
			: base()
		{
			// The grid exists only after InitializeComponent, so the help id call must come after
			// it.
			this.InitializeComponent();

			// Set the custom help id
			this.grdANIIDs.SetCustomHelpId(6206);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
				// Runs even if disposing the container throws, so the base cleanup is never
				// skipped.
				base.Dispose(disposing);
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDmrMdc1200));
			this.fldPageNavigator1 = new fldPageNavigator();
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabPage0 = new System.Windows.Forms.TabPage();
			this.fldFrameDecode = new fldFrame();
			this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI = new fldCheckboxField();
			this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI = new fldCheckboxField();
			this.fraRadioInhibitSettings = new fldFrame();
			this.DSDBM_MDC1200_UNINHIBIT_ENABLE = new fldCheckboxField();
			this.DSDBM_MDC1200_INHIBIT_ENABLE = new fldCheckboxField();
			this.fraParameters = new fldFrame();
			this.DSDBM_MDC1200_LEAD_OUT_DELAY = new fldTextField();
			this.DSDBM_MDC1200_RADIO_ID_HEX = new fldTextField();
			this.DSDBM_MDC1200_LEAD_IN_DELAY = new fldTextField();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.grdANIIDs = new fldGridField();
			this.TabControl.SuspendLayout();
			this.TabPage0.SuspendLayout();
			this.fldFrameDecode.SuspendLayout();
			this.fraRadioInhibitSettings.SuspendLayout();
			this.fraParameters.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// fldPageNavigator1
			// 
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
			this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
			this.fldPageNavigator1.ButtonAdd = true;
			this.fldPageNavigator1.ButtonDelete = true;
			this.fldPageNavigator1.ButtonRepeat = false;
			this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
			this.fldPageNavigator1.GridID = "MDC1200";
			this.fldPageNavigator1.GuideUIID = "DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID";
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MDC1200_NR";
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
			this.TabPage0.Controls.Add(this.fldFrameDecode);
			this.TabPage0.Controls.Add(this.fraRadioInhibitSettings);
			this.TabPage0.Controls.Add(this.fraParameters);
			resources.ApplyResources(this.TabPage0, "TabPage0");
			this.TabPage0.Name = "TabPage0";
			// 
			// fldFrameDecode
			// 
			this.fldFrameDecode.Controls.Add(this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI);
			this.fldFrameDecode.Controls.Add(this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI);
			resources.ApplyResources(this.fldFrameDecode, "fldFrameDecode");
			this.fldFrameDecode.Name = "fldFrameDecode";
			this.fldFrameDecode.TabStop = false;
			// 
			// DSDBM_NETWORK_MDC_DECODE_ENABLED_UI
			// 
			this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI.AllowDrop = true;
			this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI.Caption = "DSDBM_NETWORK_MDC_DECODE_ENABLED_UI";
			resources.ApplyResources(this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI, "DSDBM_NETWORK_MDC_DECODE_ENABLED_UI");
			this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI.ID = "DSDBM_NETWORK_MDC_DECODE_ENABLED_UI";
			this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI.LabelWidthFactor = 0.7;
			this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI.Name = "DSDBM_NETWORK_MDC_DECODE_ENABLED_UI";
			this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI.NavigatorStream = 1;
			this.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI.Value = 0;
			// 
			// DSDBM_MDC_TONE_BLANKING_ENABLED_UI
			// 
			this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI.AllowDrop = true;
			this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI.Caption = "DSDBM_MDC_TONE_BLANKING_ENABLED_UI";
			resources.ApplyResources(this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI, "DSDBM_MDC_TONE_BLANKING_ENABLED_UI");
			this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI.ID = "DSDBM_MDC_TONE_BLANKING_ENABLED_UI";
			this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI.LabelWidthFactor = 0.7;
			this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI.Name = "DSDBM_MDC_TONE_BLANKING_ENABLED_UI";
			this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI.NavigatorStream = 1;
			this.DSDBM_MDC_TONE_BLANKING_ENABLED_UI.Value = 0;
			// 
			// fraRadioInhibitSettings
			// 
			this.fraRadioInhibitSettings.Controls.Add(this.DSDBM_MDC1200_UNINHIBIT_ENABLE);
			this.fraRadioInhibitSettings.Controls.Add(this.DSDBM_MDC1200_INHIBIT_ENABLE);
			resources.ApplyResources(this.fraRadioInhibitSettings, "fraRadioInhibitSettings");
			this.fraRadioInhibitSettings.Name = "fraRadioInhibitSettings";
			this.fraRadioInhibitSettings.TabStop = false;
			// 
			// DSDBM_MDC1200_UNINHIBIT_ENABLE
			// 
			this.DSDBM_MDC1200_UNINHIBIT_ENABLE.AllowDrop = true;
			this.DSDBM_MDC1200_UNINHIBIT_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_MDC1200_UNINHIBIT_ENABLE.Caption = "DSDBM_MDC1200_UNINHIBIT_ENABLE";
			resources.ApplyResources(this.DSDBM_MDC1200_UNINHIBIT_ENABLE, "DSDBM_MDC1200_UNINHIBIT_ENABLE");
			this.DSDBM_MDC1200_UNINHIBIT_ENABLE.ID = "DSDBM_MDC1200_UNINHIBIT_ENABLE";
			this.DSDBM_MDC1200_UNINHIBIT_ENABLE.LabelWidthFactor = 0.7;
			this.DSDBM_MDC1200_UNINHIBIT_ENABLE.Name = "DSDBM_MDC1200_UNINHIBIT_ENABLE";
			this.DSDBM_MDC1200_UNINHIBIT_ENABLE.NavigatorStream = 1;
			this.DSDBM_MDC1200_UNINHIBIT_ENABLE.Value = 0;
			// 
			// DSDBM_MDC1200_INHIBIT_ENABLE
			// 
			this.DSDBM_MDC1200_INHIBIT_ENABLE.AllowDrop = true;
			this.DSDBM_MDC1200_INHIBIT_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_MDC1200_INHIBIT_ENABLE.Caption = "DSDBM_MDC1200_INHIBIT_ENABLE";
			resources.ApplyResources(this.DSDBM_MDC1200_INHIBIT_ENABLE, "DSDBM_MDC1200_INHIBIT_ENABLE");
			this.DSDBM_MDC1200_INHIBIT_ENABLE.ID = "DSDBM_MDC1200_INHIBIT_ENABLE";
			this.DSDBM_MDC1200_INHIBIT_ENABLE.LabelWidthFactor = 0.7;
			this.DSDBM_MDC1200_INHIBIT_ENABLE.Name = "DSDBM_MDC1200_INHIBIT_ENABLE";
			this.DSDBM_MDC1200_INHIBIT_ENABLE.NavigatorStream = 1;
			this.DSDBM_MDC1200_INHIBIT_ENABLE.Value = 0;
			// 
			// fraParameters
			// 
			this.fraParameters.Controls.Add(this.DSDBM_MDC1200_LEAD_OUT_DELAY);
			this.fraParameters.Controls.Add(this.DSDBM_MDC1200_RADIO_ID_HEX);
			this.fraParameters.Controls.Add(this.DSDBM_MDC1200_LEAD_IN_DELAY);
			resources.ApplyResources(this.fraParameters, "fraParameters");
			this.fraParameters.Name = "fraParameters";
			this.fraParameters.TabStop = false;
			// 
			// DSDBM_MDC1200_LEAD_OUT_DELAY
			// 
			this.DSDBM_MDC1200_LEAD_OUT_DELAY.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_MDC1200_LEAD_OUT_DELAY.Caption = "DSDBM_MDC1200_LEAD_OUT_DELAY";
			resources.ApplyResources(this.DSDBM_MDC1200_LEAD_OUT_DELAY, "DSDBM_MDC1200_LEAD_OUT_DELAY");
			this.DSDBM_MDC1200_LEAD_OUT_DELAY.ID = "DSDBM_MDC1200_LEAD_OUT_DELAY";
			this.DSDBM_MDC1200_LEAD_OUT_DELAY.LabelWidthFactor = 0.7;
			this.DSDBM_MDC1200_LEAD_OUT_DELAY.Name = "DSDBM_MDC1200_LEAD_OUT_DELAY";
			this.DSDBM_MDC1200_LEAD_OUT_DELAY.NavigatorStream = 1;
			this.DSDBM_MDC1200_LEAD_OUT_DELAY.ReadOnly = false;
			// 
			// DSDBM_MDC1200_RADIO_ID_HEX
			// 
			this.DSDBM_MDC1200_RADIO_ID_HEX.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_MDC1200_RADIO_ID_HEX.Caption = "DSDBM_MDC1200_RADIO_ID_HEX";
			resources.ApplyResources(this.DSDBM_MDC1200_RADIO_ID_HEX, "DSDBM_MDC1200_RADIO_ID_HEX");
			this.DSDBM_MDC1200_RADIO_ID_HEX.ID = "DSDBM_MDC1200_RADIO_ID_HEX";
			this.DSDBM_MDC1200_RADIO_ID_HEX.LabelWidthFactor = 0.7;
			this.DSDBM_MDC1200_RADIO_ID_HEX.Name = "DSDBM_MDC1200_RADIO_ID_HEX";
			this.DSDBM_MDC1200_RADIO_ID_HEX.NavigatorStream = 1;
			this.DSDBM_MDC1200_RADIO_ID_HEX.ReadOnly = false;
			// 
			// DSDBM_MDC1200_LEAD_IN_DELAY
			// 
			this.DSDBM_MDC1200_LEAD_IN_DELAY.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_MDC1200_LEAD_IN_DELAY.Caption = "DSDBM_MDC1200_LEAD_IN_DELAY";
			resources.ApplyResources(this.DSDBM_MDC1200_LEAD_IN_DELAY, "DSDBM_MDC1200_LEAD_IN_DELAY");
			this.DSDBM_MDC1200_LEAD_IN_DELAY.ID = "DSDBM_MDC1200_LEAD_IN_DELAY";
			this.DSDBM_MDC1200_LEAD_IN_DELAY.LabelWidthFactor = 0.7;
			this.DSDBM_MDC1200_LEAD_IN_DELAY.Name = "DSDBM_MDC1200_LEAD_IN_DELAY";
			this.DSDBM_MDC1200_LEAD_IN_DELAY.NavigatorStream = 1;
			this.DSDBM_MDC1200_LEAD_IN_DELAY.ReadOnly = false;
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.grdANIIDs);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// grdANIIDs
			// 
			this.grdANIIDs.AllowUserToDeleteRows = true;
			this.grdANIIDs.BackColor = System.Drawing.SystemColors.Control;
			this.grdANIIDs.ButtonAdd = true;
			this.grdANIIDs.ButtonDelete = true;
			this.grdANIIDs.ButtonRepeat = false;
			resources.ApplyResources(this.grdANIIDs, "grdANIIDs");
			this.grdANIIDs.Fields = "|DSDBM_MDC_VIRTUAL_ANI_ID_HEX|1500  |Text|0|0\r\n|DSDBM_MDC_VIRTUAL_ANIID_LABEL|0     |Text|0|0";
			this.grdANIIDs.ID = "ANIIDs";
			this.grdANIIDs.Name = "grdANIIDs";
			// 
			// usrctlDmrMdc1200
			// 
			this.Controls.Add(this.fldPageNavigator1);
			this.Controls.Add(this.TabControl);
			this.Name = "usrctlDmrMdc1200";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TabControl, 0);
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.TabControl.ResumeLayout(false);
			this.TabPage0.ResumeLayout(false);
			this.fldFrameDecode.ResumeLayout(false);
			this.fraRadioInhibitSettings.ResumeLayout(false);
			this.fraParameters.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

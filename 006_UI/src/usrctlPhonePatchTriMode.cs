/*
 * Builds a settings page with a page navigator and two framed groups: seven tone fields (six text
 * fields and one checkbox) and two call-dialling fields. Each field gets an ID string and
 * navigator stream 1. Position, size and label text come from the resource file.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;


namespace UI
{
	internal class usrctlPhonePatchTriMode : XPAUserControlBase
	{
		private IContainer components;

		private fldPageNavigator fldPageNavigator1;


		private fldFrame fraToneSettings;

		private fldTextField DTMFPatchTonesSpecialTonePeriod;

		private fldTextField DTMFPatchTonesIntertoneGapPeriod;

		private fldTextField DTMFPatchTonesLeadInDelay;

		private fldTextField DTMFPatchTonesFirstTonePeriodMultiplier;

		private fldTextField DTMFPatchTonesLeadOutDelay;

		private fldCheckboxField DTMFPatchAudibleSideTones;

		private fldTextField DTMFPatchTonesStandardTonePeriod;

		private fldFrame fraCallDialling;

		private fldCheckboxField DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED;

	    /// <summary>
	    /// Its ID is "DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME" rather than its control name.
	    /// </summary>
	    private fldTextField fldTextField1;

		[DebuggerNonUserCode]
		public usrctlPhonePatchTriMode()
		{

			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// The finally block runs the base disposal even if disposing the components throws.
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

		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
		    var resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlPhonePatchTriMode));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.fraToneSettings = new fldFrame();
            this.DTMFPatchTonesSpecialTonePeriod = new fldTextField();
            this.DTMFPatchTonesIntertoneGapPeriod = new fldTextField();
            this.DTMFPatchTonesLeadInDelay = new fldTextField();
            this.DTMFPatchTonesFirstTonePeriodMultiplier = new fldTextField();
            this.DTMFPatchTonesLeadOutDelay = new fldTextField();
            this.DTMFPatchAudibleSideTones = new fldCheckboxField();
            this.DTMFPatchTonesStandardTonePeriod = new fldTextField();
            this.fraCallDialling = new fldFrame();
		    this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED = new fldCheckboxField();
	        this.fldTextField1 = new fldTextField();
            this.fraToneSettings.SuspendLayout();
			this.fraCallDialling.SuspendLayout();
			this.SuspendLayout();
			// 
			// fldPageNavigator1
			// 
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");

			this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
			this.fldPageNavigator1.ButtonAdd = false;
			this.fldPageNavigator1.ButtonDelete = false;
			this.fldPageNavigator1.ButtonRepeat = false;
			this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
			this.fldPageNavigator1.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";

			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = (byte)1;

			this.fldPageNavigator1.PositionStorageUIID = "CurrentNetworkNr";

			// 
			// fraToneSettings
			// 

			this.fraToneSettings.Controls.Add(this.DTMFPatchTonesSpecialTonePeriod);
			this.fraToneSettings.Controls.Add(this.DTMFPatchTonesIntertoneGapPeriod);
			this.fraToneSettings.Controls.Add(this.DTMFPatchTonesLeadInDelay);
			this.fraToneSettings.Controls.Add(this.DTMFPatchTonesFirstTonePeriodMultiplier);
			this.fraToneSettings.Controls.Add(this.DTMFPatchTonesLeadOutDelay);
			this.fraToneSettings.Controls.Add(this.DTMFPatchAudibleSideTones);
			this.fraToneSettings.Controls.Add(this.DTMFPatchTonesStandardTonePeriod);
			resources.ApplyResources(this.fraToneSettings, "fraToneSettings");

			this.fraToneSettings.Name = "fraToneSettings";
			this.fraToneSettings.TabStop = false;
			// 
			// DTMFPatchTonesSpecialTonePeriod
			// 
			this.DTMFPatchTonesSpecialTonePeriod.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DTMFPatchTonesSpecialTonePeriod, "DTMFPatchTonesSpecialTonePeriod");

			this.DTMFPatchTonesSpecialTonePeriod.ID = "DTMFPatchTonesSpecialTonePeriod";

			this.DTMFPatchTonesSpecialTonePeriod.LabelWidthFactor = 0.675D;
			this.DTMFPatchTonesSpecialTonePeriod.Name = "DTMFPatchTonesSpecialTonePeriod";
			this.DTMFPatchTonesSpecialTonePeriod.NavigatorStream = (byte)1;

			this.DTMFPatchTonesSpecialTonePeriod.ReadOnly = false;
			// 
			// DTMFPatchTonesIntertoneGapPeriod
			// 
			this.DTMFPatchTonesIntertoneGapPeriod.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DTMFPatchTonesIntertoneGapPeriod, "DTMFPatchTonesIntertoneGapPeriod");

			this.DTMFPatchTonesIntertoneGapPeriod.ID = "DTMFPatchTonesIntertoneGapPeriod";

			this.DTMFPatchTonesIntertoneGapPeriod.LabelWidthFactor = 0.675D;
			this.DTMFPatchTonesIntertoneGapPeriod.Name = "DTMFPatchTonesIntertoneGapPeriod";
			this.DTMFPatchTonesIntertoneGapPeriod.NavigatorStream = (byte)1;

			this.DTMFPatchTonesIntertoneGapPeriod.ReadOnly = false;
			// 
			// DTMFPatchTonesLeadInDelay
			// 
			this.DTMFPatchTonesLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DTMFPatchTonesLeadInDelay, "DTMFPatchTonesLeadInDelay");

			this.DTMFPatchTonesLeadInDelay.ID = "DTMFPatchTonesLeadInDelay";

			this.DTMFPatchTonesLeadInDelay.LabelWidthFactor = 0.500D;
			this.DTMFPatchTonesLeadInDelay.Name = "DTMFPatchTonesLeadInDelay";
			this.DTMFPatchTonesLeadInDelay.NavigatorStream = (byte)1;

			this.DTMFPatchTonesLeadInDelay.ReadOnly = false;
			// 
			// DTMFPatchTonesFirstTonePeriodMultiplier
			// 
			this.DTMFPatchTonesFirstTonePeriodMultiplier.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DTMFPatchTonesFirstTonePeriodMultiplier, "DTMFPatchTonesFirstTonePeriodMultiplier");

			this.DTMFPatchTonesFirstTonePeriodMultiplier.ID = "DTMFPatchTonesFirstTonePeriodMultiplier";

			this.DTMFPatchTonesFirstTonePeriodMultiplier.LabelWidthFactor = 0.500D;
			this.DTMFPatchTonesFirstTonePeriodMultiplier.Name = "DTMFPatchTonesFirstTonePeriodMultiplier";
			this.DTMFPatchTonesFirstTonePeriodMultiplier.NavigatorStream = (byte)1;

			this.DTMFPatchTonesFirstTonePeriodMultiplier.ReadOnly = false;
			// 
			// DTMFPatchTonesLeadOutDelay
			// 
			this.DTMFPatchTonesLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DTMFPatchTonesLeadOutDelay, "DTMFPatchTonesLeadOutDelay");

			this.DTMFPatchTonesLeadOutDelay.ID = "DTMFPatchTonesLeadOutDelay";

			this.DTMFPatchTonesLeadOutDelay.LabelWidthFactor = 0.500D;
			this.DTMFPatchTonesLeadOutDelay.Name = "DTMFPatchTonesLeadOutDelay";
			this.DTMFPatchTonesLeadOutDelay.NavigatorStream = (byte)1;

			this.DTMFPatchTonesLeadOutDelay.ReadOnly = false;
			// 
			// DTMFPatchAudibleSideTones
			// 
			this.DTMFPatchAudibleSideTones.AllowDrop = true;
			this.DTMFPatchAudibleSideTones.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DTMFPatchAudibleSideTones, "DTMFPatchAudibleSideTones");

			this.DTMFPatchAudibleSideTones.ID = "DTMFPatchAudibleSideTones";

			this.DTMFPatchAudibleSideTones.LabelWidthFactor = 0.675D;
			this.DTMFPatchAudibleSideTones.Name = "DTMFPatchAudibleSideTones";
			this.DTMFPatchAudibleSideTones.NavigatorStream = (byte)1;

			this.DTMFPatchAudibleSideTones.Value = 0;
			// 
			// DTMFPatchTonesStandardTonePeriod
			// 
			this.DTMFPatchTonesStandardTonePeriod.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DTMFPatchTonesStandardTonePeriod, "DTMFPatchTonesStandardTonePeriod");

			this.DTMFPatchTonesStandardTonePeriod.ID = "DTMFPatchTonesStandardTonePeriod";

			this.DTMFPatchTonesStandardTonePeriod.LabelWidthFactor = 0.675D;
			this.DTMFPatchTonesStandardTonePeriod.Name = "DTMFPatchTonesStandardTonePeriod";
			this.DTMFPatchTonesStandardTonePeriod.NavigatorStream = (byte)1;

			this.DTMFPatchTonesStandardTonePeriod.ReadOnly = false;
			// 
			// fraCallDialling
			// 
			this.fraCallDialling.Controls.Add(this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED);
			this.fraCallDialling.Controls.Add(this.fldTextField1);
			resources.ApplyResources(this.fraCallDialling, "fraCallDialling");

			this.fraCallDialling.Name = "fraCallDialling";
			this.fraCallDialling.TabStop = false;

            // 
            // DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED
            // 
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.AllowDrop = true;
			this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED, "DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED");

			this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.ID = "DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED";

			this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.LabelWidthFactor = 0.675D;
			this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.Name = "DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED";
			this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.NavigatorStream = (byte)1;

			this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.Value = 0;
			// 
			// fldTextField1
			// 
			this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField1, "fldTextField1");

			this.fldTextField1.ID = "DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME";

			this.fldTextField1.LabelWidthFactor = 0.675D;
			this.fldTextField1.Name = "fldTextField1";
			this.fldTextField1.NavigatorStream = (byte)1;

			this.fldTextField1.ReadOnly = false;
			// 
			// usrctlPhonePatchTriMode
			// 
			this.Controls.Add(this.fraToneSettings);
			this.Controls.Add(this.fraCallDialling);
			this.Controls.Add(this.fldPageNavigator1);
			this.Name = "usrctlPhonePatchTriMode";
			resources.ApplyResources(this, "$this");

			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.fraCallDialling, 0);
			this.Controls.SetChildIndex(this.fraToneSettings, 0);
			this.fraToneSettings.ResumeLayout(false);
			this.fraCallDialling.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}

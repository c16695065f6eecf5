/*
 * Builds a Windows Forms user control that lays out trunked-system setting fields over seven tab
 * pages, with a page navigator docked beside them. Each field's ID string names the data item it
 * edits, and most fields set NavigatorStream to 1, the same value as the navigator. Text, sizes
 * and positions come from the control's resource file through ApplyResources. The define keeps the
 * SuppressMessage attribute below in the build, since that attribute is conditional on
 * CODE_ANALYSIS.
 */
#define CODE_ANALYSIS

using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using Garteno.Utilities;
using Garteno.DataSchema;
using Transformer;
using log4net;
using Types;
using Tiers;

namespace UI
{
	///
	/// Summary description for usrctlAPCOP25Trunked.
	///
	internal class usrctlAPCOP25Trunked : XPAUserControlBase
	{
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null unless other code
		/// sets it; Dispose checks for that.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl TabControl;
		private System.Windows.Forms.TabPage TabPage0;
		private fldFrame fldFrame4;
		private fldCheckboxField DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING;
		private fldCheckboxField DSDBM_APCO_TRUNKED_SITE_ALIAS;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_SITE_LIST_ID;
		private fldFrame fldFrame3;
		/// <summary>
		/// Bound to the GO_INTO_FALLBACK item, so the field name does not match the data it edits.
		/// </summary>
		private fldTextField fldTextField2;
		private fldFrame fldFrame2;
		private fldIdTrackerField DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL;
		private fldIdTrackerField DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE;
		private fldFrame fldFrame1;
		private fldCheckboxField DSDBM_ANTI_CLONING_ENABLED;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX;
		/// <summary>
		/// Bound to the announcement group ID item, and the two combo fields below are bound to the
		/// power level and modulation type items.
		/// </summary>
		private fldTextField fldTextField1;
		private fldComboField fldComboField2;
		private fldComboField fldComboField1;
		private System.Windows.Forms.TabPage TabPage1;
		/// <summary>
		/// Its columns come from a resource string, and rows can be added and deleted but not
		/// repeated.
		/// </summary>
		private fldGridField fldTrunkChannels9000;
		private System.Windows.Forms.TabPage TabPage3;
		private System.Windows.Forms.TabPage TabPage4;
		private fldFrame fldFrame6;
		private fldTextField DSDBM_APCO_TRUNKED_RESP_PENDING_TIME;
		private fldTextField DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME;
		private fldTextField DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT;
		private fldTextField DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME;
		private fldTextField DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH;
		private System.Windows.Forms.TabPage TabPage5;
		private fldFrame fldFrame7;
		private fldTextField DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME;
		private fldComboField DSDBM_NETWORK_SNDCP_VERSION;
		private fldComboField DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION;
		private fldCheckboxField fldCheckboxField1;
		private System.Windows.Forms.TabPage TabPage6;
		private fldFrame fldFrame9;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE;
		/// <summary>
		/// Its ID omits the trailing "Mode" that appears in the field name.
		/// </summary>
		private fldComboField DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode;
		private fldFrame fldFrame8;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE;
		private fldComboField DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE;
		private System.Windows.Forms.TabPage TabPage7;
		private fldFrame fldFrame10;
		private fldComboField DSDBM_NETWORK_PHONE_CALL;
		private fldCheckboxField DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE;
		private fldIdTrackerField DSDBM_NETWORK_PHONE_CALLID_SET_ID;
		/// <summary>
		/// Its add, delete and repeat buttons are all turned off, and it keeps its position under
		/// the CurrentNetworkNr ID.
		/// </summary>
		private fldPageNavigator fldCPNav;
		/// <summary>
		/// Its ID joins four data IDs with '|'.
		/// </summary>
		internal fldIpAddressField FldIpAddressField1;
		private fldTextField DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH;
		internal fldCheckboxField DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC;
		private fldTextField DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX;
		private fldFrame _controlChannelsFrame;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX;
		/// <summary>
		/// Given no ID here.
		/// </summary>
		private HuntingParameters huntingParameters1;
        #region Methods
		[DebuggerNonUserCode]
		public usrctlAPCOP25Trunked()
		{
			// This call is required by the Win Form Designer.
			InitializeComponent();
		}
		///
		/// Clean up any resources being used.
		///
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// The finally block runs the base cleanup even if disposing the container throws.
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

		#region Component Designer generated code
		///
		///Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		///
		#pragma warning disable CA1811 //this method is called from designer generated code
		[DebuggerStepThrough]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof (usrctlAPCOP25Trunked));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this._controlChannelsFrame = new UI.fldFrame();
            this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID =
                new UI.fldIdTrackerField();
            this.fldFrame4 = new UI.fldFrame();
            this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING =
                new UI.fldCheckboxField();
            this.DSDBM_APCO_TRUNKED_SITE_ALIAS = new UI.fldCheckboxField();
            this.DSDBM_APCO_TRUNKED_SITE_LIST_ID =
                new UI.fldIdTrackerField();
            this.fldFrame3 = new UI.fldFrame();
            this.fldTextField2 = new UI.fldTextField();
            this.fldFrame2 = new UI.fldFrame();
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL =
                new UI.fldIdTrackerField();
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE =
                new UI.fldIdTrackerField();
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX =
                new UI.fldIdTrackerField();
            this.DSDBM_ANTI_CLONING_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX =
                new UI.fldIdTrackerField();
            this.fldTextField1 = new UI.fldTextField();
            this.fldComboField2 = new UI.fldComboField();
            this.fldComboField1 = new UI.fldComboField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldTrunkChannels9000 = new UI.fldGridField();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.huntingParameters1 = new UI.HuntingParameters();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.fldFrame6 = new UI.fldFrame();
            this.DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC =
                new UI.fldCheckboxField();
            this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH = new UI.fldTextField();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.fldFrame7 = new UI.fldFrame();
            this.FldIpAddressField1 = new UI.fldIpAddressField();
            this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME =
                new UI.fldTextField();
            this.DSDBM_NETWORK_SNDCP_VERSION = new UI.fldComboField();
            this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION =
                new UI.fldComboField();
            this.fldCheckboxField1 = new UI.fldCheckboxField();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.fldFrame9 = new UI.fldFrame();
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE =
                new UI.fldIdTrackerField();
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode =
                new UI.fldComboField();
            this.fldFrame8 = new UI.fldFrame();
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE =
                new UI.fldIdTrackerField();
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE =
                new UI.fldComboField();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.fldFrame10 = new UI.fldFrame();
            this.DSDBM_NETWORK_PHONE_CALL = new UI.fldComboField();
            this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE =
                new UI.fldCheckboxField();
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID =
                new UI.fldIdTrackerField();
            this.fldCPNav = new UI.fldPageNavigator();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this._controlChannelsFrame.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.fldFrame7.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.fldFrame9.SuspendLayout();
            this.fldFrame8.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this.fldFrame10.SuspendLayout();
            this.SuspendLayout();
            //
            // TabControl
            //
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage3);
            this.TabControl.Controls.Add(this.TabPage4);
            this.TabControl.Controls.Add(this.TabPage5);
            this.TabControl.Controls.Add(this.TabPage6);
            this.TabControl.Controls.Add(this.TabPage7);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            //
            // TabPage0
            //
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this._controlChannelsFrame);
            this.TabPage0.Controls.Add(this.fldFrame4);
            this.TabPage0.Controls.Add(this.fldFrame3);
            this.TabPage0.Controls.Add(this.fldFrame2);
            this.TabPage0.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            //
            // _controlChannelsFrame
            //
            this._controlChannelsFrame.Controls.Add(this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID);
            resources.ApplyResources(this._controlChannelsFrame, "_controlChannelsFrame");
            this._controlChannelsFrame.Name = "_controlChannelsFrame";
            this._controlChannelsFrame.TabStop = false;
            //
            // DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID
            //
            this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.AllowDrop =
                true;
            this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID,
                "DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID");
            this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.ID =
                "DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID";
            this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.
                LabelWidthFactor = 0.5;
            this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.Name =
                "DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID";
            this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.NavigatorStream =
                1;
            //
            // fldFrame4
            //
            this.fldFrame4.Controls.Add(
                this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING);
            this.fldFrame4.Controls.Add(this.DSDBM_APCO_TRUNKED_SITE_ALIAS);
            this.fldFrame4.Controls.Add(this.DSDBM_APCO_TRUNKED_SITE_LIST_ID);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            //
            // DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING
            //
            this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING,
                "DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING");
            this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.ID =
                "DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING";
            this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.LabelWidthFactor =
                0.5;
            this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.Name =
                "DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING";
            this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.NavigatorStream =
                1;
            this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.Value = 0;
            //
            // DSDBM_APCO_TRUNKED_SITE_ALIAS
            //
            this.DSDBM_APCO_TRUNKED_SITE_ALIAS.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_SITE_ALIAS.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_SITE_ALIAS,
                                     "DSDBM_APCO_TRUNKED_SITE_ALIAS");
            this.DSDBM_APCO_TRUNKED_SITE_ALIAS.ID =
                "DSDBM_APCO_TRUNKED_SITE_ALIAS";
            this.DSDBM_APCO_TRUNKED_SITE_ALIAS.LabelWidthFactor = 0.5;
            this.DSDBM_APCO_TRUNKED_SITE_ALIAS.Name =
                "DSDBM_APCO_TRUNKED_SITE_ALIAS";
            this.DSDBM_APCO_TRUNKED_SITE_ALIAS.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_SITE_ALIAS.Value = 0;
            //
            // DSDBM_APCO_TRUNKED_SITE_LIST_ID
            //
            this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_SITE_LIST_ID,
                                     "DSDBM_APCO_TRUNKED_SITE_LIST_ID");
            this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.ID =
                "DSDBM_APCO_TRUNKED_SITE_LIST_ID";
            this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.LabelWidthFactor = 0.5;
            this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.Name =
                "DSDBM_APCO_TRUNKED_SITE_LIST_ID";
            this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.NavigatorStream = 1;
            //
            // fldFrame3
            //
            this.fldFrame3.Controls.Add(this.fldTextField2);
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            //
            // fldTextField2
            //
            this.fldTextField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField2, "fldTextField2");
            this.fldTextField2.ID = "DSDBM_APCO_TRUNKED_GO_INTO_FALLBACK";
            this.fldTextField2.LabelWidthFactor = 0.5;
            this.fldTextField2.Name = "fldTextField2";
            this.fldTextField2.NavigatorStream = 1;
            this.fldTextField2.ReadOnly = false;
            //
            // fldFrame2
            //
            this.fldFrame2.Controls.Add(
                this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL);
            this.fldFrame2.Controls.Add(
                this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            //
            // DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL
            //
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.AllowDrop = true;
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL,
                "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL");
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.ID =
                "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL";
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.
                LabelWidthFactor = 0.5;
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.Name =
                "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL";
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.NavigatorStream =
                1;
            //
            // DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE
            //
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.AllowDrop = true;
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE,
                "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE");
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.ID =
                "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE";
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.LabelWidthFactor = 0.5;
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.Name =
                "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE";
            this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.NavigatorStream = 1;
            //
            // fldFrame1
            //
            this.fldFrame1.Controls.Add(
                this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX);
            this.fldFrame1.Controls.Add(this.DSDBM_ANTI_CLONING_ENABLED);
            this.fldFrame1.Controls.Add(this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX);
            this.fldFrame1.Controls.Add(this.fldTextField1);
            this.fldFrame1.Controls.Add(this.fldComboField2);
            this.fldFrame1.Controls.Add(this.fldComboField1);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            //
            // DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX
            //
            this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX,
                "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX");
            this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.ID =
                "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX";
            this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.LabelWidthFactor = 0.5;
            this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.Name =
                "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX";
            this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.NavigatorStream = 1;
            //
            // DSDBM_ANTI_CLONING_ENABLED
            //
            this.DSDBM_ANTI_CLONING_ENABLED.AllowDrop = true;
            this.DSDBM_ANTI_CLONING_ENABLED.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANTI_CLONING_ENABLED,
                                     "DSDBM_ANTI_CLONING_ENABLED");
            this.DSDBM_ANTI_CLONING_ENABLED.ID = "DSDBM_ANTI_CLONING_ENABLED";
            this.DSDBM_ANTI_CLONING_ENABLED.LabelWidthFactor = 0.5;
            this.DSDBM_ANTI_CLONING_ENABLED.Name = "DSDBM_ANTI_CLONING_ENABLED";
            this.DSDBM_ANTI_CLONING_ENABLED.NavigatorStream = 1;
            this.DSDBM_ANTI_CLONING_ENABLED.Value = 0;
            //
            // DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX
            //
            this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX,
                "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX");
            this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.ID =
                "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX";
            this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.LabelWidthFactor = 0.5;
            this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.Name =
                "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX";
            this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.NavigatorStream = 1;
            //
            // fldTextField1
            //
            this.fldTextField1.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX";
            this.fldTextField1.LabelWidthFactor = 0.5;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = 1;
            this.fldTextField1.ReadOnly = false;
            //
            // fldComboField2
            //
            this.fldComboField2.AllowDrop = true;
            this.fldComboField2.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField2, "fldComboField2");
            this.fldComboField2.ID = "DSDBM_APCO_TRUNKED_POWER_LEVEL";
            this.fldComboField2.LabelWidthFactor = 0.5;
            this.fldComboField2.Name = "fldComboField2";
            this.fldComboField2.NavigatorStream = 1;
            //
            // fldComboField1
            //
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "DSDBM_APCO_TRUNKED_MODULATION_TYPE";
            this.fldComboField1.LabelWidthFactor = 0.5;
            this.fldComboField1.Name = "fldComboField1";
            this.fldComboField1.NavigatorStream = 1;
            //
            // TabPage1
            //
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldTrunkChannels9000);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            //
            // fldTrunkChannels9000
            //
            this.fldTrunkChannels9000.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldTrunkChannels9000,
                                     "fldTrunkChannels9000");
            this.fldTrunkChannels9000.BackColor =
                System.Drawing.SystemColors.Control;
            this.fldTrunkChannels9000.ButtonAdd = true;
            this.fldTrunkChannels9000.ButtonDelete = true;
            this.fldTrunkChannels9000.ButtonRepeat = false;
            this.fldTrunkChannels9000.Fields =
                resources.GetString("fldTrunkChannels9000.Fields");
            this.fldTrunkChannels9000.ID = "TrunkedChannelIDs";
            this.fldTrunkChannels9000.Name = "fldTrunkChannels9000";
            //
            // TabPage3
            //
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.huntingParameters1);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            //
            // huntingParameters1
            //
            resources.ApplyResources(this.huntingParameters1,
                                     "huntingParameters1");
            this.huntingParameters1.Name = "huntingParameters1";
            //
            // TabPage4
            //
            this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage4.Controls.Add(this.fldFrame6);
            resources.ApplyResources(this.TabPage4, "TabPage4");
            this.TabPage4.Name = "TabPage4";
            //
            // fldFrame6
            //
            this.fldFrame6.Controls.Add(
                this.DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX);
            this.fldFrame6.Controls.Add(
                this.DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC);
            this.fldFrame6.Controls.Add(this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH);
            this.fldFrame6.Controls.Add(this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME);
            this.fldFrame6.Controls.Add(this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME);
            this.fldFrame6.Controls.Add(this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT);
            this.fldFrame6.Controls.Add(this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME);
            this.fldFrame6.Controls.Add(this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            //
            // DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX
            //
            this.DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX,
                "DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX");
            this.DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX.ID = "DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX";
            this.DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX.LabelWidthFactor = 0.7;
            this.DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX.Name = "DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX";
            this.DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX.ReadOnly = false;
            //
            // DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC
            //
            this.DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC.ID = "DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC";
            this.DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC.LabelWidthFactor = 0.7;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC,
                "DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC");
            this.DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC.Name = "DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC";
            this.DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC.Value = 0;
            //
            // DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH
            //
            this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH,
                                     "DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH");
            this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.ID = "DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH";
            this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.LabelWidthFactor = 0.7;
            this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.Name = "DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH";
            this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.ReadOnly = false;
            //
            // DSDBM_APCO_TRUNKED_RESP_PENDING_TIME
            //
            this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME,
                "DSDBM_APCO_TRUNKED_RESP_PENDING_TIME");
            this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.ID = "DSDBM_APCO_TRUNKED_RESP_PENDING_TIME";
            this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.LabelWidthFactor = 0.7;
            this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.Name = "DSDBM_APCO_TRUNKED_RESP_PENDING_TIME";
            this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.ReadOnly = false;
            //
            // DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME
            //
            this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME,
                                     "DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME");
            this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.ID = "DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME";
            this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.LabelWidthFactor = 0.7;
            this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.Name = "DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME";
            this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.ReadOnly = false;
            //
            // DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT
            //
            this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT,
                "DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT");
            this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.ID = "DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT";
            this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.LabelWidthFactor = 0.7;
            this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.Name = "DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT";
            this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.ReadOnly = false;
            //
            // DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME
            //
            this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME,
                                     "DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME");
            this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.ID = "DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME";
            this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.LabelWidthFactor = 0.7;
            this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.Name = "DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME";
            this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.ReadOnly = false;
            //
            // DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH
            //
            this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH,
                "DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH");
            this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.ID = "DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH";
            this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.LabelWidthFactor = 0.7;
            this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.Name = "DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH";
            this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.ReadOnly = false;
            //
            // TabPage5
            //
            this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage5.Controls.Add(this.fldFrame7);
            resources.ApplyResources(this.TabPage5, "TabPage5");
            this.TabPage5.Name = "TabPage5";
            //
            // fldFrame7
            //
            this.fldFrame7.Controls.Add(this.FldIpAddressField1);
            this.fldFrame7.Controls.Add(
                this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME);
            this.fldFrame7.Controls.Add(this.DSDBM_NETWORK_SNDCP_VERSION);
            this.fldFrame7.Controls.Add(
                this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION);
            this.fldFrame7.Controls.Add(this.fldCheckboxField1);
            resources.ApplyResources(this.fldFrame7, "fldFrame7");
            this.fldFrame7.Name = "fldFrame7";
            this.fldFrame7.TabStop = false;
            //
            // FldIpAddressField1
            //
            this.FldIpAddressField1.ID =
                "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1|" +
                "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2|" +
                "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3|" +
                "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4";
            this.FldIpAddressField1.LabelWidthFactor = 0.55;
            resources.ApplyResources(this.FldIpAddressField1,
                                     "FldIpAddressField1");
            this.FldIpAddressField1.Name = "FldIpAddressField1";
            this.FldIpAddressField1.NavigatorStream = 1;
            //
            // DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME
            //
            this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME,
                "DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME");
            this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.ID = "DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME";
            this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.LabelWidthFactor = 0.55;
            this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.Name = "DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME";
            this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.NavigatorStream = 1;
            this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.ReadOnly = false;
            //
            // DSDBM_NETWORK_SNDCP_VERSION
            //
            this.DSDBM_NETWORK_SNDCP_VERSION.AllowDrop = true;
            this.DSDBM_NETWORK_SNDCP_VERSION.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_SNDCP_VERSION,
                                     "DSDBM_NETWORK_SNDCP_VERSION");
            this.DSDBM_NETWORK_SNDCP_VERSION.ID = "DSDBM_NETWORK_SNDCP_VERSION";
            this.DSDBM_NETWORK_SNDCP_VERSION.LabelWidthFactor = 0.55;
            this.DSDBM_NETWORK_SNDCP_VERSION.Name = "DSDBM_NETWORK_SNDCP_VERSION";
            this.DSDBM_NETWORK_SNDCP_VERSION.NavigatorStream = 1;
            //
            // DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION
            //
            this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.AllowDrop = true;
            this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION,
                "DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION");
            this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.ID =
                "DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION";
            this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.LabelWidthFactor = 0.55;
            this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.Name =
                "DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION";
            this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.NavigatorStream = 1;
            //
            // fldCheckboxField1
            //
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_NETWORK_PACKET_DATA_SERVICES";
            this.fldCheckboxField1.LabelWidthFactor = 0.55;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 1;
            this.fldCheckboxField1.Value = 0;
            //
            // TabPage6
            //
            this.TabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage6.Controls.Add(this.fldFrame9);
            this.TabPage6.Controls.Add(this.fldFrame8);
            resources.ApplyResources(this.TabPage6, "TabPage6");
            this.TabPage6.Name = "TabPage6";
            //
            // fldFrame9
            //
            this.fldFrame9.Controls.Add(
                this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE);
            this.fldFrame9.Controls.Add(
                this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode);
            resources.ApplyResources(this.fldFrame9, "fldFrame9");
            this.fldFrame9.Name = "fldFrame9";
            this.fldFrame9.TabStop = false;
            //
            // DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE
            //
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.
                AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.
                BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE,
                "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE");
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.
                ID = "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE";
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.
                LabelWidthFactor = 0.5;
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.
                Name = "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE";
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.
                NavigatorStream = 1;
            //
            // DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode
            //
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.AllowDrop =
                true;
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode,
                "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode");
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.ID =
                "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE";
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.
                LabelWidthFactor = 0.5;
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.Name =
                "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode";
            this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.NavigatorStream =
                1;
            //
            // fldFrame8
            //
            this.fldFrame8.Controls.Add(
                this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE);
            this.fldFrame8.Controls.Add(
                this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE);
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            //
            // DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE
            //
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.
                AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.
                BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE,
                "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE");
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.ID =
                "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE";
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.
                LabelWidthFactor = 0.5;
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.Name =
                "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE";
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.
                NavigatorStream = 1;
            //
            // DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE
            //
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE,
                "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE");
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.ID =
                "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE";
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.LabelWidthFactor =
                0.5;
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.Name =
                "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE";
            this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.NavigatorStream =
                1;
            //
            // TabPage7
            //
            this.TabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage7.Controls.Add(this.fldFrame10);
            resources.ApplyResources(this.TabPage7, "TabPage7");
            this.TabPage7.Name = "TabPage7";
            //
            // fldFrame10
            //
            this.fldFrame10.Controls.Add(this.DSDBM_NETWORK_PHONE_CALL);
            this.fldFrame10.Controls.Add(
                this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE);
            this.fldFrame10.Controls.Add(
                this.DSDBM_NETWORK_PHONE_CALLID_SET_ID);
            resources.ApplyResources(this.fldFrame10, "fldFrame10");
            this.fldFrame10.Name = "fldFrame10";
            this.fldFrame10.TabStop = false;
            //
            // DSDBM_NETWORK_PHONE_CALL
            //
            this.DSDBM_NETWORK_PHONE_CALL.AllowDrop = true;
            this.DSDBM_NETWORK_PHONE_CALL.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALL,
                                     "DSDBM_NETWORK_PHONE_CALL");
            this.DSDBM_NETWORK_PHONE_CALL.ID = "DSDBM_NETWORK_PHONE_CALL";
            this.DSDBM_NETWORK_PHONE_CALL.LabelWidthFactor = 0.55;
            this.DSDBM_NETWORK_PHONE_CALL.Name = "DSDBM_NETWORK_PHONE_CALL";
            this.DSDBM_NETWORK_PHONE_CALL.NavigatorStream = 1;
            //
            // DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE
            //
            this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.AllowDrop = true;
            this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(
                this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE,
                "DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE");
            this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.ID =
                "DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE";
            this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.LabelWidthFactor =
                0.55;
            this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.Name =
                "DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE";
            this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.NavigatorStream =
                1;
            this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.Value = 0;
            //
            // DSDBM_NETWORK_PHONE_CALLID_SET_ID
            //
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.AllowDrop = true;
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.BackColor =
                System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALLID_SET_ID,
                                     "DSDBM_NETWORK_PHONE_CALLID_SET_ID");
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.ID =
                "DSDBM_NETWORK_PHONE_CALLID_SET_ID";
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.LabelWidthFactor = 0.55;
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.Name =
                "DSDBM_NETWORK_PHONE_CALLID_SET_ID";
            this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.NavigatorStream = 1;
            //
            // fldCPNav
            //
            resources.ApplyResources(this.fldCPNav, "fldCPNav");
            this.fldCPNav.BackColor = System.Drawing.SystemColors.Control;
            this.fldCPNav.ButtonAdd = false;
            this.fldCPNav.ButtonDelete = false;
            this.fldCPNav.ButtonRepeat = false;
            this.fldCPNav.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldCPNav.GridID = "Network";
            this.fldCPNav.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
            this.fldCPNav.Name = "fldCPNav";
            this.fldCPNav.NavigatorStream = 1;
            this.fldCPNav.PositionStorageUIID = "CurrentNetworkNr";
            //
            // usrctlAPCOP25Trunked
            //
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.fldCPNav);
            this.Name = "usrctlAPCOP25Trunked";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldCPNav, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this._controlChannelsFrame.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.fldFrame9.ResumeLayout(false);
            this.fldFrame8.ResumeLayout(false);
            this.TabPage7.ResumeLayout(false);
            this.fldFrame10.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#pragma warning restore CA1811
		#endregion
		#endregion
	}
}

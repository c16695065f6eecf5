/*
 * Builds a tabbed settings editor. A page navigator sits beside a TabControl of eight pages, and
 * each page holds frames of field controls. Each field's ID string, not its member name, names the
 * setting it shows. Sizes, positions and captions come from the control's resource file through
 * ApplyResources, so the code sets only IDs, label widths and defaults. Nearly every field and the
 * navigator share NavigatorStream 1.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace UI
{
	internal class usrctlAPCOP25Trunked9400: XPAUserControlBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Every child field stays null until InitializeComponent runs, so any code added here must
		/// come after that call.
		/// </summary>
		public usrctlAPCOP25Trunked9400()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose sits in the finally block, so the base class is still cleaned up if
			// disposing the component container throws.
			try
			{
				if (disposing)
				{
					// InitializeComponent never assigns components, so this check is what lets
					// disposal skip it.
					if (components != null)
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAPCOP25Trunked9400));
			this.fldCPNav = new fldPageNavigator();
			this.TabPage7 = new System.Windows.Forms.TabPage();
			this.fldFrame10 = new fldFrame();
			this.DSDBM_NETWORK_PHONE_CALL = new fldComboField();
			this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE = new fldCheckboxField();
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID = new fldIdTrackerField();
			this.TabPage6 = new System.Windows.Forms.TabPage();
			this.fldFrame9 = new fldFrame();
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE = new fldIdTrackerField();
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode = new fldComboField();
			this.fldFrame8 = new fldFrame();
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE = new fldIdTrackerField();
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE = new fldComboField();
			this.TabPage5 = new System.Windows.Forms.TabPage();
			this._frameOtap = new fldFrame();
			this.DSDBM_NETWORK_TRU_PROFILE_ID = new fldIdTrackerField();
			this.fldFrame7 = new fldFrame();
			this.FldIpAddressField1 = new fldIpAddressField();
			this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME = new fldTextField();
			this.DSDBM_NETWORK_SNDCP_VERSION = new fldComboField();
			this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION = new fldComboField();
			this.fldCheckboxField1 = new fldCheckboxField();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.fldFrame6 = new fldFrame();
			this.DSDBM_APCO_TRUNKED_MIN_TX_TIME = new fldTextField();
			this.DSDBM_APCO_TRUNKED_RESTRICT_NAC = new fldCheckboxField();
			this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH = new fldTextField();
			this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME = new fldTextField();
			this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME = new fldTextField();
			this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT = new fldTextField();
			this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME = new fldTextField();
			this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH = new fldTextField();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.huntingParameters1 = new UI.HuntingParameters();
			this._phase2Tab = new System.Windows.Forms.TabPage();
			this._phase2SettingsFrame = new fldFrame();
			this.DSDBM_APCO_TRUNKED_PHASE2_OPERATION = new fldCheckboxField();
			this.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT = new fldTextField();
			this.TabPage0 = new System.Windows.Forms.TabPage();
			this.fldFrame5 = new fldFrame();
			this.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION = new fldCheckboxField();
			this._channelListsFrame = new fldFrame();
			this.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID = new fldIdTrackerField();
			this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID = new fldIdTrackerField();
			this.fldFrame4 = new fldFrame();
			this.DSDBM_APCO_TRUNKED_SITE_ALIAS = new fldCheckboxField();
			this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING = new fldCheckboxField();
			this.DSDBM_APCO_TRUNKED_SITE_LIST_ID = new fldIdTrackerField();
			this.fldFrame3 = new fldFrame();
			this.fldTextField2 = new fldTextField();
			this.fldFrame2 = new fldFrame();
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL = new fldIdTrackerField();
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE = new fldIdTrackerField();
			this.fldFrame1 = new fldFrame();
			this.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING = new fldCheckboxField();
			this.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK = new fldCheckboxField();
			this.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK = new fldCheckboxField();
			this.DSDBM_APCO_TRUNKED_ROAMING_ENABLED = new fldCheckboxField();
			this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX = new fldIdTrackerField();
			this.DSDBM_ANTI_CLONING_ENABLED = new fldCheckboxField();
			this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX = new fldIdTrackerField();
			this.fldTextField1 = new fldTextField();
			this.fldComboField2 = new fldComboField();
			this.fldComboField1 = new fldComboField();
			this.TabControl = new System.Windows.Forms.TabControl();
			this._roamSystemsTab = new System.Windows.Forms.TabPage();
			this._roamSystemsGrid = new fldGridField();
			this.TabPage7.SuspendLayout();
			this.fldFrame10.SuspendLayout();
			this.TabPage6.SuspendLayout();
			this.fldFrame9.SuspendLayout();
			this.fldFrame8.SuspendLayout();
			this.TabPage5.SuspendLayout();
			this._frameOtap.SuspendLayout();
			this.fldFrame7.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.fldFrame6.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this._phase2Tab.SuspendLayout();
			this._phase2SettingsFrame.SuspendLayout();
			this.TabPage0.SuspendLayout();
			this.fldFrame5.SuspendLayout();
			this._channelListsFrame.SuspendLayout();
			this.fldFrame4.SuspendLayout();
			this.fldFrame3.SuspendLayout();
			this.fldFrame2.SuspendLayout();
			this.fldFrame1.SuspendLayout();
			this.TabControl.SuspendLayout();
			this._roamSystemsTab.SuspendLayout();
			this.SuspendLayout();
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
			this.fldFrame10.Controls.Add(this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE);
			this.fldFrame10.Controls.Add(this.DSDBM_NETWORK_PHONE_CALLID_SET_ID);
			resources.ApplyResources(this.fldFrame10, "fldFrame10");
			this.fldFrame10.Name = "fldFrame10";
			this.fldFrame10.TabStop = false;
			// 
			// DSDBM_NETWORK_PHONE_CALL
			// 
			this.DSDBM_NETWORK_PHONE_CALL.AllowDrop = true;
			this.DSDBM_NETWORK_PHONE_CALL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALL, "DSDBM_NETWORK_PHONE_CALL");
			this.DSDBM_NETWORK_PHONE_CALL.ID = "DSDBM_NETWORK_PHONE_CALL";
			this.DSDBM_NETWORK_PHONE_CALL.LabelWidthFactor = 0.55F;
			this.DSDBM_NETWORK_PHONE_CALL.Name = "DSDBM_NETWORK_PHONE_CALL";
			this.DSDBM_NETWORK_PHONE_CALL.NavigatorStream = 1;
			// 
			// DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE
			// 
			this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE, "DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE");
			this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.ID = "DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE";
			this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.LabelWidthFactor = 0.55F;
			this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.Name = "DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE";
			this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE.Value = 0;
			// 
			// DSDBM_NETWORK_PHONE_CALLID_SET_ID
			// 
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.AllowDrop = true;
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALLID_SET_ID, "DSDBM_NETWORK_PHONE_CALLID_SET_ID");
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.ID = "DSDBM_NETWORK_PHONE_CALLID_SET_ID";
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.LabelWidthFactor = 0.55F;
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.Name = "DSDBM_NETWORK_PHONE_CALLID_SET_ID";
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.NavigatorStream = 1;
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
			this.fldFrame9.Controls.Add(this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE);
			this.fldFrame9.Controls.Add(this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode);
			resources.ApplyResources(this.fldFrame9, "fldFrame9");
			this.fldFrame9.Name = "fldFrame9";
			this.fldFrame9.TabStop = false;
			// 
			// DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE
			// 
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE, "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE");
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.ID = "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE";
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.Name = "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE";
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE.NavigatorStream = 1;
			// 
			// DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode
			// 
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode, "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode");
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.ID = "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE";
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.Name = "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode";
			this.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode.NavigatorStream = 1;
			// 
			// fldFrame8
			// 
			this.fldFrame8.Controls.Add(this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE);
			this.fldFrame8.Controls.Add(this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE);
			resources.ApplyResources(this.fldFrame8, "fldFrame8");
			this.fldFrame8.Name = "fldFrame8";
			this.fldFrame8.TabStop = false;
			// 
			// DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE
			// 
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE, "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE");
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.ID = "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE";
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.Name = "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE";
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE.NavigatorStream = 1;
			// 
			// DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE
			// 
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE, "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE");
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.ID = "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE";
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.Name = "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE";
			this.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE.NavigatorStream = 1;
			// 
			// TabPage5
			// 
			this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage5.Controls.Add(this._frameOtap);
			this.TabPage5.Controls.Add(this.fldFrame7);
			resources.ApplyResources(this.TabPage5, "TabPage5");
			this.TabPage5.Name = "TabPage5";
			// 
			// _frameOtap
			// 
			this._frameOtap.Controls.Add(this.DSDBM_NETWORK_TRU_PROFILE_ID);
			resources.ApplyResources(this._frameOtap, "_frameOtap");
			this._frameOtap.Name = "_frameOtap";
			this._frameOtap.TabStop = false;
			// 
			// DSDBM_NETWORK_TRU_PROFILE_ID
			// 
			this.DSDBM_NETWORK_TRU_PROFILE_ID.AllowDrop = true;
			this.DSDBM_NETWORK_TRU_PROFILE_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_TRU_PROFILE_ID, "DSDBM_NETWORK_TRU_PROFILE_ID");
			this.DSDBM_NETWORK_TRU_PROFILE_ID.ID = "DSDBM_NETWORK_TRU_PROFILE_ID";
			this.DSDBM_NETWORK_TRU_PROFILE_ID.LabelWidthFactor = 0.55F;
			this.DSDBM_NETWORK_TRU_PROFILE_ID.Name = "DSDBM_NETWORK_TRU_PROFILE_ID";
			this.DSDBM_NETWORK_TRU_PROFILE_ID.NavigatorStream = 1;
			// 
			// fldFrame7
			// 
			this.fldFrame7.Controls.Add(this.FldIpAddressField1);
			this.fldFrame7.Controls.Add(this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME);
			this.fldFrame7.Controls.Add(this.DSDBM_NETWORK_SNDCP_VERSION);
			this.fldFrame7.Controls.Add(this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION);
			this.fldFrame7.Controls.Add(this.fldCheckboxField1);
			resources.ApplyResources(this.fldFrame7, "fldFrame7");
			this.fldFrame7.Name = "fldFrame7";
			this.fldFrame7.TabStop = false;
			// 
			// FldIpAddressField1
			// 
			this.FldIpAddressField1.ID = "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1|DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2|DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_" +
				"ADDRESS_NUM3|DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4";
			this.FldIpAddressField1.LabelWidthFactor = 0.55F;
			resources.ApplyResources(this.FldIpAddressField1, "FldIpAddressField1");
			this.FldIpAddressField1.Name = "FldIpAddressField1";
			this.FldIpAddressField1.NavigatorStream = 1;
			// 
			// DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME
			// 
			this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME, "DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME");
			this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.ID = "DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME";
			this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.LabelWidthFactor = 0.55F;
			this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.Name = "DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME";
			this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.NavigatorStream = 1;
			this.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.ReadOnly = false;
			// 
			// DSDBM_NETWORK_SNDCP_VERSION
			// 
			this.DSDBM_NETWORK_SNDCP_VERSION.AllowDrop = true;
			this.DSDBM_NETWORK_SNDCP_VERSION.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_SNDCP_VERSION, "DSDBM_NETWORK_SNDCP_VERSION");
			this.DSDBM_NETWORK_SNDCP_VERSION.ID = "DSDBM_NETWORK_SNDCP_VERSION";
			this.DSDBM_NETWORK_SNDCP_VERSION.LabelWidthFactor = 0.55F;
			this.DSDBM_NETWORK_SNDCP_VERSION.Name = "DSDBM_NETWORK_SNDCP_VERSION";
			this.DSDBM_NETWORK_SNDCP_VERSION.NavigatorStream = 1;
			// 
			// DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION
			// 
			this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.AllowDrop = true;
			this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION, "DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION");
			this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.ID = "DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION";
			this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.LabelWidthFactor = 0.55F;
			this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.Name = "DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION";
			this.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.NavigatorStream = 1;
			// 
			// fldCheckboxField1
			// 
			this.fldCheckboxField1.AllowDrop = true;
			this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
			this.fldCheckboxField1.ID = "DSDBM_NETWORK_PACKET_DATA_SERVICES";
			this.fldCheckboxField1.LabelWidthFactor = 0.55F;
			this.fldCheckboxField1.Name = "fldCheckboxField1";
			this.fldCheckboxField1.NavigatorStream = 1;
			this.fldCheckboxField1.Value = 0;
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
			this.fldFrame6.Controls.Add(this.DSDBM_APCO_TRUNKED_MIN_TX_TIME);
			this.fldFrame6.Controls.Add(this.DSDBM_APCO_TRUNKED_RESTRICT_NAC);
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
			// DSDBM_APCO_TRUNKED_MIN_TX_TIME
			// 
			this.DSDBM_APCO_TRUNKED_MIN_TX_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_MIN_TX_TIME, "DSDBM_APCO_TRUNKED_MIN_TX_TIME");
			this.DSDBM_APCO_TRUNKED_MIN_TX_TIME.ID = "DSDBM_APCO_TRUNKED_MIN_TX_TIME";
			this.DSDBM_APCO_TRUNKED_MIN_TX_TIME.LabelWidthFactor = 0.7F;
			this.DSDBM_APCO_TRUNKED_MIN_TX_TIME.Name = "DSDBM_APCO_TRUNKED_MIN_TX_TIME";
			this.DSDBM_APCO_TRUNKED_MIN_TX_TIME.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_MIN_TX_TIME.ReadOnly = false;
			// 
			// DSDBM_APCO_TRUNKED_RESTRICT_NAC
			// 
			this.DSDBM_APCO_TRUNKED_RESTRICT_NAC.ID = "DSDBM_APCO_TRUNKED_RESTRICT_NAC";
			this.DSDBM_APCO_TRUNKED_RESTRICT_NAC.LabelWidthFactor = 0.7F;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_RESTRICT_NAC, "DSDBM_APCO_TRUNKED_RESTRICT_NAC");
			this.DSDBM_APCO_TRUNKED_RESTRICT_NAC.Name = "DSDBM_APCO_TRUNKED_RESTRICT_NAC";
			this.DSDBM_APCO_TRUNKED_RESTRICT_NAC.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_RESTRICT_NAC.Value = 0;
			// 
			// DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH
			// 
			this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH, "DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH");
			this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.ID = "DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH";
			this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.LabelWidthFactor = 0.7F;
			this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.Name = "DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH";
			this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH.ReadOnly = false;
			// 
			// DSDBM_APCO_TRUNKED_RESP_PENDING_TIME
			// 
			this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME, "DSDBM_APCO_TRUNKED_RESP_PENDING_TIME");
			this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.ID = "DSDBM_APCO_TRUNKED_RESP_PENDING_TIME";
			this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.LabelWidthFactor = 0.7F;
			this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.Name = "DSDBM_APCO_TRUNKED_RESP_PENDING_TIME";
			this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_RESP_PENDING_TIME.ReadOnly = false;
			// 
			// DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME
			// 
			this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME, "DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME");
			this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.ID = "DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME";
			this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.LabelWidthFactor = 0.7F;
			this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.Name = "DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME";
			this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME.ReadOnly = false;
			// 
			// DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT
			// 
			this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT, "DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT");
			this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.ID = "DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT";
			this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.LabelWidthFactor = 0.7F;
			this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.Name = "DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT";
			this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT.ReadOnly = false;
			// 
			// DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME
			// 
			this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME, "DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME");
			this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.ID = "DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME";
			this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.LabelWidthFactor = 0.7F;
			this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.Name = "DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME";
			this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME.ReadOnly = false;
			// 
			// DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH
			// 
			this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH, "DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH");
			this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.ID = "DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH";
			this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.LabelWidthFactor = 0.7F;
			this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.Name = "DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH";
			this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH.ReadOnly = false;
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
			resources.ApplyResources(this.huntingParameters1, "huntingParameters1");
			this.huntingParameters1.Name = "huntingParameters1";
			// 
			// _phase2Tab
			// 
			this._phase2Tab.BackColor = System.Drawing.SystemColors.Control;
			this._phase2Tab.Controls.Add(this._phase2SettingsFrame);
			resources.ApplyResources(this._phase2Tab, "_phase2Tab");
			this._phase2Tab.Name = "_phase2Tab";
			// 
			// _phase2SettingsFrame
			// 
			this._phase2SettingsFrame.Controls.Add(this.DSDBM_APCO_TRUNKED_PHASE2_OPERATION);
			this._phase2SettingsFrame.Controls.Add(this.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT);
			resources.ApplyResources(this._phase2SettingsFrame, "_phase2SettingsFrame");
			this._phase2SettingsFrame.Name = "_phase2SettingsFrame";
			this._phase2SettingsFrame.TabStop = false;
			// 
			// DSDBM_APCO_TRUNKED_PHASE2_OPERATION
			// 
			this.DSDBM_APCO_TRUNKED_PHASE2_OPERATION.ID = "DSDBM_APCO_TRUNKED_PHASE2_OPERATION";
			this.DSDBM_APCO_TRUNKED_PHASE2_OPERATION.LabelWidthFactor = 0.65F;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_PHASE2_OPERATION, "DSDBM_APCO_TRUNKED_PHASE2_OPERATION");
			this.DSDBM_APCO_TRUNKED_PHASE2_OPERATION.Name = "DSDBM_APCO_TRUNKED_PHASE2_OPERATION";
			this.DSDBM_APCO_TRUNKED_PHASE2_OPERATION.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_PHASE2_OPERATION.Value = 0;
			// 
			// DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT
			// 
			this.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT, "DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT");
			this.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT.ID = "DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT";
			this.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT.LabelWidthFactor = 0.65F;
			this.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT.Name = "DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT";
			this.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT.ReadOnly = false;
			// 
			// TabPage0
			// 
			this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage0.Controls.Add(this.fldFrame5);
			this.TabPage0.Controls.Add(this._channelListsFrame);
			this.TabPage0.Controls.Add(this.fldFrame4);
			this.TabPage0.Controls.Add(this.fldFrame3);
			this.TabPage0.Controls.Add(this.fldFrame2);
			this.TabPage0.Controls.Add(this.fldFrame1);
			resources.ApplyResources(this.TabPage0, "TabPage0");
			this.TabPage0.Name = "TabPage0";
			// 
			// fldFrame5
			// 
			this.fldFrame5.Controls.Add(this.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION);
			resources.ApplyResources(this.fldFrame5, "fldFrame5");
			this.fldFrame5.Name = "fldFrame5";
			this.fldFrame5.TabStop = false;
			// 
			// DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION
			// 
			this.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION.AllowDrop = true;
			this.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION, "DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION");
			this.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION.ID = "DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION";
			this.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION.Name = "DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION";
			this.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION.Value = 0;
			// 
			// _channelListsFrame
			// 
			this._channelListsFrame.Controls.Add(this.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID);
			this._channelListsFrame.Controls.Add(this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID);
			resources.ApplyResources(this._channelListsFrame, "_channelListsFrame");
			this._channelListsFrame.Name = "_channelListsFrame";
			this._channelListsFrame.TabStop = false;
			// 
			// DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID
			// 
			this.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID, "DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID");
			this.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID.ID = "DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID";
			this.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID.Name = "DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID";
			this.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID.NavigatorStream = 1;
			// 
			// DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID
			// 
			this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID, "DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID");
			this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.ID = "DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID";
			this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.Name = "DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID";
			this.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID.NavigatorStream = 1;
			// 
			// fldFrame4
			// 
			this.fldFrame4.Controls.Add(this.DSDBM_APCO_TRUNKED_SITE_ALIAS);
			this.fldFrame4.Controls.Add(this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING);
			this.fldFrame4.Controls.Add(this.DSDBM_APCO_TRUNKED_SITE_LIST_ID);
			resources.ApplyResources(this.fldFrame4, "fldFrame4");
			this.fldFrame4.Name = "fldFrame4";
			this.fldFrame4.TabStop = false;
			// 
			// DSDBM_APCO_TRUNKED_SITE_ALIAS
			// 
			this.DSDBM_APCO_TRUNKED_SITE_ALIAS.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_SITE_ALIAS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_SITE_ALIAS, "DSDBM_APCO_TRUNKED_SITE_ALIAS");
			this.DSDBM_APCO_TRUNKED_SITE_ALIAS.ID = "DSDBM_APCO_TRUNKED_SITE_ALIAS";
			this.DSDBM_APCO_TRUNKED_SITE_ALIAS.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_SITE_ALIAS.Name = "DSDBM_APCO_TRUNKED_SITE_ALIAS";
			this.DSDBM_APCO_TRUNKED_SITE_ALIAS.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_SITE_ALIAS.Value = 0;
			// 
			// DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING
			// 
			this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING, "DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING");
			this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.ID = "DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING";
			this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.Name = "DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING";
			this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING.Value = 0;
			// 
			// DSDBM_APCO_TRUNKED_SITE_LIST_ID
			// 
			this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_SITE_LIST_ID, "DSDBM_APCO_TRUNKED_SITE_LIST_ID");
			this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.ID = "DSDBM_APCO_TRUNKED_SITE_LIST_ID";
			this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_SITE_LIST_ID.Name = "DSDBM_APCO_TRUNKED_SITE_LIST_ID";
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
			this.fldTextField2.LabelWidthFactor = 0.5F;
			this.fldTextField2.Name = "fldTextField2";
			this.fldTextField2.NavigatorStream = 1;
			this.fldTextField2.ReadOnly = false;
			// 
			// fldFrame2
			// 
			this.fldFrame2.Controls.Add(this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL);
			this.fldFrame2.Controls.Add(this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE);
			resources.ApplyResources(this.fldFrame2, "fldFrame2");
			this.fldFrame2.Name = "fldFrame2";
			this.fldFrame2.TabStop = false;
			// 
			// DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL
			// 
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.AllowDrop = true;
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL, "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL");
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.ID = "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL";
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.Name = "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL";
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL.NavigatorStream = 1;
			// 
			// DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE
			// 
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.AllowDrop = true;
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE, "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE");
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.ID = "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE";
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.Name = "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE";
			this.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE.NavigatorStream = 1;
			// 
			// fldFrame1
			// 
			this.fldFrame1.Controls.Add(this.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING);
			this.fldFrame1.Controls.Add(this.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK);
			this.fldFrame1.Controls.Add(this.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK);
			this.fldFrame1.Controls.Add(this.DSDBM_APCO_TRUNKED_ROAMING_ENABLED);
			this.fldFrame1.Controls.Add(this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX);
			this.fldFrame1.Controls.Add(this.DSDBM_ANTI_CLONING_ENABLED);
			this.fldFrame1.Controls.Add(this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX);
			this.fldFrame1.Controls.Add(this.fldTextField1);
			this.fldFrame1.Controls.Add(this.fldComboField2);
			this.fldFrame1.Controls.Add(this.fldComboField1);
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			// 
			// DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING
			// 
			this.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING, "DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING");
			this.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING.ID = "DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING";
			this.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING.LabelWidthFactor = 0.8F;
			this.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING.Name = "DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING";
			this.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING.Value = 0;
			// 
			// DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK
			// 
			this.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK, "DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK");
			this.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK.ID = "DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK";
			this.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK.LabelWidthFactor = 0.8F;
			this.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK.Name = "DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK";
			this.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK.Value = 0;
			// 
			// DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK
			// 
			this.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK, "DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK");
			this.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK.ID = "DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK";
			this.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK.LabelWidthFactor = 0.8F;
			this.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK.Name = "DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK";
			this.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK.Value = 0;
			// 
			// DSDBM_APCO_TRUNKED_ROAMING_ENABLED
			// 
			this.DSDBM_APCO_TRUNKED_ROAMING_ENABLED.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_ROAMING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_ROAMING_ENABLED, "DSDBM_APCO_TRUNKED_ROAMING_ENABLED");
			this.DSDBM_APCO_TRUNKED_ROAMING_ENABLED.ID = "DSDBM_APCO_TRUNKED_ROAMING_ENABLED";
			this.DSDBM_APCO_TRUNKED_ROAMING_ENABLED.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_ROAMING_ENABLED.Name = "DSDBM_APCO_TRUNKED_ROAMING_ENABLED";
			this.DSDBM_APCO_TRUNKED_ROAMING_ENABLED.NavigatorStream = 1;
			this.DSDBM_APCO_TRUNKED_ROAMING_ENABLED.Value = 0;
			// 
			// DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX
			// 
			this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX, "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX");
			this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.ID = "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX";
			this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.Name = "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX";
			this.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX.NavigatorStream = 1;
			// 
			// DSDBM_ANTI_CLONING_ENABLED
			// 
			this.DSDBM_ANTI_CLONING_ENABLED.AllowDrop = true;
			this.DSDBM_ANTI_CLONING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_ANTI_CLONING_ENABLED, "DSDBM_ANTI_CLONING_ENABLED");
			this.DSDBM_ANTI_CLONING_ENABLED.ID = "DSDBM_ANTI_CLONING_ENABLED";
			this.DSDBM_ANTI_CLONING_ENABLED.LabelWidthFactor = 0.8F;
			this.DSDBM_ANTI_CLONING_ENABLED.Name = "DSDBM_ANTI_CLONING_ENABLED";
			this.DSDBM_ANTI_CLONING_ENABLED.NavigatorStream = 1;
			this.DSDBM_ANTI_CLONING_ENABLED.Value = 0;
			// 
			// DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX
			// 
			this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.AllowDrop = true;
			this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX, "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX");
			this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.ID = "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX";
			this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.LabelWidthFactor = 0.5F;
			this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.Name = "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX";
			this.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX.NavigatorStream = 1;
			// 
			// fldTextField1
			// 
			this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField1, "fldTextField1");
			this.fldTextField1.ID = "DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX";
			this.fldTextField1.LabelWidthFactor = 0.5F;
			this.fldTextField1.Name = "fldTextField1";
			this.fldTextField1.NavigatorStream = 1;
			this.fldTextField1.ReadOnly = false;
			// 
			// fldComboField2
			// 
			this.fldComboField2.AllowDrop = true;
			this.fldComboField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField2, "fldComboField2");
			this.fldComboField2.ID = "DSDBM_APCO_TRUNKED_POWER_LEVEL";
			this.fldComboField2.LabelWidthFactor = 0.5F;
			this.fldComboField2.Name = "fldComboField2";
			this.fldComboField2.NavigatorStream = 1;
			// 
			// fldComboField1
			// 
			this.fldComboField1.AllowDrop = true;
			this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField1, "fldComboField1");
			this.fldComboField1.ID = "DSDBM_APCO_TRUNKED_MODULATION_TYPE";
			this.fldComboField1.LabelWidthFactor = 0.5F;
			this.fldComboField1.Name = "fldComboField1";
			this.fldComboField1.NavigatorStream = 1;
			// 
			// TabControl
			// 
			resources.ApplyResources(this.TabControl, "TabControl");
			this.TabControl.Controls.Add(this.TabPage0);
			this.TabControl.Controls.Add(this._roamSystemsTab);
			this.TabControl.Controls.Add(this._phase2Tab);
			this.TabControl.Controls.Add(this.TabPage3);
			this.TabControl.Controls.Add(this.TabPage4);
			this.TabControl.Controls.Add(this.TabPage5);
			this.TabControl.Controls.Add(this.TabPage6);
			this.TabControl.Controls.Add(this.TabPage7);
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedIndex = 0;
			// 
			// _roamSystemsTab
			// 
			this._roamSystemsTab.BackColor = System.Drawing.SystemColors.Control;
			this._roamSystemsTab.Controls.Add(this._roamSystemsGrid);
			resources.ApplyResources(this._roamSystemsTab, "_roamSystemsTab");
			this._roamSystemsTab.Name = "_roamSystemsTab";
			// 
			// _roamSystemsGrid
			// 
			this._roamSystemsGrid.AllowUserToDeleteRows = true;
			resources.ApplyResources(this._roamSystemsGrid, "_roamSystemsGrid");
			this._roamSystemsGrid.BackColor = System.Drawing.SystemColors.Control;
			this._roamSystemsGrid.ButtonAdd = true;
			this._roamSystemsGrid.ButtonDelete = true;
			this._roamSystemsGrid.ButtonRepeat = false;
			this._roamSystemsGrid.Fields = "|DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID|1600|ID Tracker|0|1||0\r\n" +
				"|DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE|1600|Combo|0|1||0";
			this._roamSystemsGrid.ID = "TrunkedRoamableSystemAssignments";
			this._roamSystemsGrid.Name = "_roamSystemsGrid";
			// 
			// usrctlAPCOP25Trunked9400
			// 
			this.Controls.Add(this.TabControl);
			this.Controls.Add(this.fldCPNav);
			this.Name = "usrctlAPCOP25Trunked9400";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldCPNav, 0);
			this.Controls.SetChildIndex(this.TabControl, 0);
			this.TabPage7.ResumeLayout(false);
			this.fldFrame10.ResumeLayout(false);
			this.TabPage6.ResumeLayout(false);
			this.fldFrame9.ResumeLayout(false);
			this.fldFrame8.ResumeLayout(false);
			this.TabPage5.ResumeLayout(false);
			this._frameOtap.ResumeLayout(false);
			this.fldFrame7.ResumeLayout(false);
			this.TabPage4.ResumeLayout(false);
			this.fldFrame6.ResumeLayout(false);
			this.TabPage3.ResumeLayout(false);
			this._phase2Tab.ResumeLayout(false);
			this._phase2SettingsFrame.ResumeLayout(false);
			this.TabPage0.ResumeLayout(false);
			this.fldFrame5.ResumeLayout(false);
			this._channelListsFrame.ResumeLayout(false);
			this.fldFrame4.ResumeLayout(false);
			this.fldFrame3.ResumeLayout(false);
			this.fldFrame2.ResumeLayout(false);
			this.fldFrame1.ResumeLayout(false);
			this.TabControl.ResumeLayout(false);
			this._roamSystemsTab.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// The navigator has its add, delete and repeat buttons off and points at the "Network"
		/// grid. It keeps its position under "CurrentNetworkNr", so its pages come from existing
		/// records.
		/// </summary>
		private fldPageNavigator fldCPNav;
		private System.Windows.Forms.TabPage TabPage7;
		private fldFrame fldFrame10;
		private fldComboField DSDBM_NETWORK_PHONE_CALL;
		private fldCheckboxField DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE;
		private fldIdTrackerField DSDBM_NETWORK_PHONE_CALLID_SET_ID;
		private System.Windows.Forms.TabPage TabPage6;
		private fldFrame fldFrame9;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE;
		/// <summary>
		/// The ID set in InitializeComponent drops the trailing "Mode", so the bound key differs
		/// from this member name.
		/// </summary>
		private fldComboField DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODEMode;
		private fldFrame fldFrame8;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE;
		private fldComboField DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE;
		private System.Windows.Forms.TabPage TabPage5;
		private fldFrame fldFrame7;
		/// <summary>
		/// The ID packs four keys joined by '|', one for each part of the address.
		/// </summary>
		internal fldIpAddressField FldIpAddressField1;
		private fldTextField DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME;
		private fldComboField DSDBM_NETWORK_SNDCP_VERSION;
		private fldComboField DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION;
		private fldCheckboxField fldCheckboxField1;
		private System.Windows.Forms.TabPage TabPage4;
		private fldFrame fldFrame6;
		internal fldCheckboxField DSDBM_APCO_TRUNKED_RESTRICT_NAC;
		private fldTextField DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH;
		private fldTextField DSDBM_APCO_TRUNKED_RESP_PENDING_TIME;
		private fldTextField DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME;
		private fldTextField DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT;
		private fldTextField DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME;
		private fldTextField DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH;

		#region Control Resource Declarations

		private System.Windows.Forms.TabPage TabPage3;
		/// <summary>
		/// Internal, like the few other internal fields here, so other code in the assembly can
		/// reach it; the tab is added second to last in the TabControl.
		/// </summary>
		internal System.Windows.Forms.TabPage _phase2Tab;
		private fldFrame _phase2SettingsFrame;
		internal fldCheckboxField DSDBM_APCO_TRUNKED_PHASE2_OPERATION;
		private fldTextField DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT;
		private System.Windows.Forms.TabPage TabPage0;
		private fldFrame fldFrame4;
		private fldCheckboxField DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING;
		private fldCheckboxField DSDBM_APCO_TRUNKED_SITE_ALIAS;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_SITE_LIST_ID;
		private fldFrame fldFrame3;
		private fldTextField fldTextField2;
		private fldFrame fldFrame2;
		private fldIdTrackerField DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL;
		private fldIdTrackerField DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE;
		private fldFrame fldFrame1;
		private fldCheckboxField DSDBM_ANTI_CLONING_ENABLED;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX;
		private fldTextField fldTextField1;
		private fldComboField fldComboField2;
		private fldComboField fldComboField1;
		/// <summary>
		/// Pages are added in this order: TabPage0, roam systems, phase 2, then TabPage3 to
		/// TabPage7. A page's name therefore does not match its position.
		/// </summary>
		private System.Windows.Forms.TabControl TabControl;
		private fldFrame _channelListsFrame;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID;
		private fldFrame _frameOtap;
		private fldIdTrackerField DSDBM_NETWORK_TRU_PROFILE_ID;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX;
		private HuntingParameters huntingParameters1;
		private fldFrame fldFrame5;
		private fldCheckboxField DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION;
		private fldCheckboxField DSDBM_APCO_TRUNKED_ROAMING_ENABLED;
		private System.Windows.Forms.TabPage _roamSystemsTab;
		/// <summary>
		/// The Fields string holds one CRLF-separated row for each column (system ID tracker, type
		/// combo), with '|'-separated settings. Unlike the navigator, this grid lets users add and
		/// delete rows.
		/// </summary>
		private fldGridField _roamSystemsGrid;
		private fldIdTrackerField DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID;
		private fldCheckboxField DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK;
		private fldTextField DSDBM_APCO_TRUNKED_MIN_TX_TIME;
		private fldCheckboxField DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK;
		private fldCheckboxField DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING;

		#endregion
	}
}

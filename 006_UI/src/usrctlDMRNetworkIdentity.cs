/*
 * Builds a two-tab settings page under a page navigator. The first tab holds a network type combo
 * and grid next to a frame of option fields. The second holds a DMR network grid and a voice
 * header field. InitializeComponent, run by the constructor, creates and places every field and
 * takes the layout from the control's resources. Dispose releases the components container, if one
 * exists, before the base class.
 */
namespace UI {
	using System.Drawing;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows.Forms;

	using GeneratedLabels;

	internal class usrctlDMRNetworkIdentity : XPAUserControlBase {
		#region Fields

		private global::System.ComponentModel.IContainer components;
		private global::UI.fldPageNavigator fldPageNavigator1;
		private global::UI.fldFrame fraNetwork;
		private global::UI.fldComboField cboNetworkType;
		private global::UI.fldGridField grdNetworkType;
		private global::UI.fldFrame fraNetworkOptions;
		private global::UI.fldComboField DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY;
		private global::UI.fldCheckboxField chkMultipleRegistration;
		private global::UI.fldTextField txtSYNCSequence;
		private global::UI.fldTextField txtAreaFieldLength;
		private global::UI.fldTextField txtZoneFieldLength;
		private global::UI.fldTextField txtValueOfINFOInRQR;
		private global::UI.fldTextField txtNumberPresselOffMessages;
		private global::UI.fldTextField txtNumberPresselOnMessages;
		private global::UI.fldTextField txtSILFieldLength;
		internal global::System.Windows.Forms.TabControl TabControl1;
		internal global::System.Windows.Forms.TabPage TabPage1;
		internal global::System.Windows.Forms.TabPage TabPage2;
		/// <summary>
		/// Each CRLF-separated line of its Fields string declares one column with an ID, a width,
		/// and a Combo or Text kind, which gives the grid four columns.
		/// </summary>
		private global::UI.fldGridField grdDmrNetworkId;
		internal global::UI.fldTextField DSDBM_DMR_TX_VOICE_HEADERS;

		#endregion Fields

		#region Constructors

		[DebuggerNonUserCode()]
		public usrctlDMRNetworkIdentity()
		{
			// Every child field is null until this call returns, so nothing may touch them before
			// it.
			this.InitializeComponent();
		}
		#endregion Constructors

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
				base.Dispose(disposing);
			}
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		[DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRNetworkIdentity));
			this.fldPageNavigator1 = new global::UI.fldPageNavigator();
			this.fraNetwork = new global::UI.fldFrame();
			this.cboNetworkType = new global::UI.fldComboField();
			this.grdNetworkType = new global::UI.fldGridField();
			this.fraNetworkOptions = new global::UI.fldFrame();
			this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY = new global::UI.fldComboField();
			this.chkMultipleRegistration = new global::UI.fldCheckboxField();
			this.txtSYNCSequence = new global::UI.fldTextField();
			this.txtAreaFieldLength = new global::UI.fldTextField();
			this.txtZoneFieldLength = new global::UI.fldTextField();
			this.txtValueOfINFOInRQR = new global::UI.fldTextField();
			this.txtNumberPresselOffMessages = new global::UI.fldTextField();
			this.txtNumberPresselOnMessages = new global::UI.fldTextField();
			this.txtSILFieldLength = new global::UI.fldTextField();
			this.grdDmrNetworkId = new global::UI.fldGridField();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.DSDBM_DMR_TX_VOICE_HEADERS = new fldTextField();
			this.fraNetwork.SuspendLayout();
			this.fraNetworkOptions.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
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
			this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
			// 
			// fraNetwork
			// 
			this.fraNetwork.Controls.Add(this.cboNetworkType);
			this.fraNetwork.Controls.Add(this.grdNetworkType);
			resources.ApplyResources(this.fraNetwork, "fraNetwork");
			this.fraNetwork.Name = "fraNetwork";
			this.fraNetwork.TabStop = false;
			// 
			// cboNetworkType
			// 
			this.cboNetworkType.AllowDrop = true;
			this.cboNetworkType.BackColor = System.Drawing.SystemColors.Control;
			this.cboNetworkType.Caption = "NetworkType";
			resources.ApplyResources(this.cboNetworkType, "cboNetworkType");
			this.cboNetworkType.ID = "DSDBM_MPT_NETWORK_TYPE";
			this.cboNetworkType.LabelWidthFactor = 0.5;
			this.cboNetworkType.Name = "cboNetworkType";
			this.cboNetworkType.NavigatorStream = 1;
			// 
			// grdNetworkType
			// 
			this.grdNetworkType.AllowUserToDeleteRows = true;
			this.grdNetworkType.BackColor = System.Drawing.SystemColors.Control;
			this.grdNetworkType.ButtonAdd = true;
			this.grdNetworkType.ButtonDelete = true;
			this.grdNetworkType.ButtonRepeat = false;
			this.grdNetworkType.Fields = "|DSDBM_MPT_NETWORK_IDENTITY_CODE|0     |Text|0|";
			resources.ApplyResources(this.grdNetworkType, "grdNetworkType");
			this.grdNetworkType.ID = "grdNetworkType";
			this.grdNetworkType.Name = "grdNetworkType";
			// 
			// fraNetworkOptions
			// 
			this.fraNetworkOptions.Controls.Add(this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY);
			this.fraNetworkOptions.Controls.Add(this.chkMultipleRegistration);
			this.fraNetworkOptions.Controls.Add(this.txtSYNCSequence);
			this.fraNetworkOptions.Controls.Add(this.txtAreaFieldLength);
			this.fraNetworkOptions.Controls.Add(this.txtZoneFieldLength);
			this.fraNetworkOptions.Controls.Add(this.txtValueOfINFOInRQR);
			this.fraNetworkOptions.Controls.Add(this.txtNumberPresselOffMessages);
			this.fraNetworkOptions.Controls.Add(this.txtNumberPresselOnMessages);
			this.fraNetworkOptions.Controls.Add(this.txtSILFieldLength);
			resources.ApplyResources(this.fraNetworkOptions, "fraNetworkOptions");
			this.fraNetworkOptions.Name = "fraNetworkOptions";
			this.fraNetworkOptions.TabStop = false;
			// 
			// DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY
			// 
			this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY.AllowDrop = true;
			this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY.Caption = "DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY";
			resources.ApplyResources(this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY, "DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY");
			this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY.ID = "DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY";
			this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY.LabelWidthFactor = 0.5;
			this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY.Name = "DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY";
			this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY.NavigatorStream = 1;
			// 
			// chkMultipleRegistration
			// 
			this.chkMultipleRegistration.AllowDrop = true;
			this.chkMultipleRegistration.BackColor = System.Drawing.SystemColors.Control;
			this.chkMultipleRegistration.Caption = "MultipleRegistration";
			resources.ApplyResources(this.chkMultipleRegistration, "chkMultipleRegistration");
			this.chkMultipleRegistration.ID = "DSDBM_MPT_MULTIPLE_REGISTRATION";
			this.chkMultipleRegistration.LabelWidthFactor = 0.5;
			this.chkMultipleRegistration.Name = "chkMultipleRegistration";
			this.chkMultipleRegistration.NavigatorStream = 1;
			this.chkMultipleRegistration.Value = 0;
			// 
			// txtSYNCSequence
			// 
			this.txtSYNCSequence.BackColor = System.Drawing.SystemColors.Control;
			this.txtSYNCSequence.Caption = "SYNCSequence";
			resources.ApplyResources(this.txtSYNCSequence, "txtSYNCSequence");
			this.txtSYNCSequence.ID = "DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX";
			this.txtSYNCSequence.LabelWidthFactor = 0.5;
			this.txtSYNCSequence.Name = "txtSYNCSequence";
			this.txtSYNCSequence.NavigatorStream = 1;
			this.txtSYNCSequence.ReadOnly = false;
			// 
			// txtAreaFieldLength
			// 
			this.txtAreaFieldLength.BackColor = System.Drawing.SystemColors.Control;
			this.txtAreaFieldLength.Caption = "AreaFieldLength";
			resources.ApplyResources(this.txtAreaFieldLength, "txtAreaFieldLength");
			this.txtAreaFieldLength.ID = "DSDBM_MPT_LA";
			this.txtAreaFieldLength.LabelWidthFactor = 0.5;
			this.txtAreaFieldLength.Name = "txtAreaFieldLength";
			this.txtAreaFieldLength.NavigatorStream = 1;
			this.txtAreaFieldLength.ReadOnly = false;
			// 
			// txtZoneFieldLength
			// 
			this.txtZoneFieldLength.BackColor = System.Drawing.SystemColors.Control;
			this.txtZoneFieldLength.Caption = "ZoneFieldLength";
			resources.ApplyResources(this.txtZoneFieldLength, "txtZoneFieldLength");
			this.txtZoneFieldLength.ID = "DSDBM_MPT_LZ";
			this.txtZoneFieldLength.LabelWidthFactor = 0.5;
			this.txtZoneFieldLength.Name = "txtZoneFieldLength";
			this.txtZoneFieldLength.NavigatorStream = 1;
			this.txtZoneFieldLength.ReadOnly = false;
			// 
			// txtValueOfINFOInRQR
			// 
			this.txtValueOfINFOInRQR.BackColor = System.Drawing.SystemColors.Control;
			this.txtValueOfINFOInRQR.Caption = "ValueOfINFOInRQR";
			resources.ApplyResources(this.txtValueOfINFOInRQR, "txtValueOfINFOInRQR");
			this.txtValueOfINFOInRQR.ID = "DSDBM_MPT_VALUE_OF_INFO_IN_RQR";
			this.txtValueOfINFOInRQR.LabelWidthFactor = 0.5;
			this.txtValueOfINFOInRQR.Name = "txtValueOfINFOInRQR";
			this.txtValueOfINFOInRQR.NavigatorStream = 1;
			this.txtValueOfINFOInRQR.ReadOnly = false;
			// 
			// txtNumberPresselOffMessages
			// 
			this.txtNumberPresselOffMessages.BackColor = System.Drawing.SystemColors.Control;
			this.txtNumberPresselOffMessages.Caption = "PresselOff";
			resources.ApplyResources(this.txtNumberPresselOffMessages, "txtNumberPresselOffMessages");
			this.txtNumberPresselOffMessages.ID = "DSDBM_MPT_NPOFF";
			this.txtNumberPresselOffMessages.LabelWidthFactor = 0.5;
			this.txtNumberPresselOffMessages.Name = "txtNumberPresselOffMessages";
			this.txtNumberPresselOffMessages.NavigatorStream = 1;
			this.txtNumberPresselOffMessages.ReadOnly = false;
			// 
			// txtNumberPresselOnMessages
			// 
			this.txtNumberPresselOnMessages.BackColor = System.Drawing.SystemColors.Control;
			this.txtNumberPresselOnMessages.Caption = "PresselOn";
			resources.ApplyResources(this.txtNumberPresselOnMessages, "txtNumberPresselOnMessages");
			this.txtNumberPresselOnMessages.ID = "DSDBM_MPT_NPON";
			this.txtNumberPresselOnMessages.LabelWidthFactor = 0.5;
			this.txtNumberPresselOnMessages.Name = "txtNumberPresselOnMessages";
			this.txtNumberPresselOnMessages.NavigatorStream = 1;
			this.txtNumberPresselOnMessages.ReadOnly = false;
			// 
			// txtSILFieldLength
			// 
			this.txtSILFieldLength.BackColor = System.Drawing.SystemColors.Control;
			this.txtSILFieldLength.Caption = "SILFieldLength";
			resources.ApplyResources(this.txtSILFieldLength, "txtSILFieldLength");
			this.txtSILFieldLength.ID = "DSDBM_MPT_LSIL";
			this.txtSILFieldLength.LabelWidthFactor = 0.5;
			this.txtSILFieldLength.Name = "txtSILFieldLength";
			this.txtSILFieldLength.NavigatorStream = 1;
			this.txtSILFieldLength.ReadOnly = false;
			// 
			// grdDmrNetworkId
			// 
			this.grdDmrNetworkId.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.grdDmrNetworkId, "grdDmrNetworkId");
			this.grdDmrNetworkId.BackColor = System.Drawing.SystemColors.Control;
			this.grdDmrNetworkId.ButtonAdd = true;
			this.grdDmrNetworkId.ButtonDelete = true;
			this.grdDmrNetworkId.ButtonRepeat = false;
			this.grdDmrNetworkId.Fields = "|DSDBM_DMR_MODEL|2000  |Combo|0|-1\r\n|DSDBM_DMR_LA|2000  |Text|0|-1\r\n|DSDBM_DMR_NETWORK_IDENTITY_CODE|2000  |Text|0|-1\r\n|DSDBM_DMR_CONTROL_CATEGORY|0|Combo|0|-1";
			this.grdDmrNetworkId.ID = "grdDmrNetworkId";
			this.grdDmrNetworkId.Name = "grdDmrNetworkId";
			// 
			// TabControl1
			// 
			resources.ApplyResources(this.TabControl1, "TabControl1");
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.fraNetwork);
			this.TabPage1.Controls.Add(this.fraNetworkOptions);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// TabPage2
			// 
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this.DSDBM_DMR_TX_VOICE_HEADERS);
			this.TabPage2.Controls.Add(this.grdDmrNetworkId);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			// 
			// DSDBM_DMR_TX_VOICE_HEADERS
			// 
			this.DSDBM_DMR_TX_VOICE_HEADERS.Caption = "DSDBM_DMR_TX_VOICE_HEADERS";
			this.DSDBM_DMR_TX_VOICE_HEADERS.ID = "DSDBM_DMR_TX_VOICE_HEADERS";
			this.DSDBM_DMR_TX_VOICE_HEADERS.LabelWidthFactor = 0.7;
			resources.ApplyResources(this.DSDBM_DMR_TX_VOICE_HEADERS, "DSDBM_DMR_TX_VOICE_HEADERS");
			this.DSDBM_DMR_TX_VOICE_HEADERS.Name = "DSDBM_DMR_TX_VOICE_HEADERS";
			this.DSDBM_DMR_TX_VOICE_HEADERS.NavigatorStream = 1;
			this.DSDBM_DMR_TX_VOICE_HEADERS.ReadOnly = false;
			// 
			// usrctlDMRNetworkIdentity
			// 
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.fldPageNavigator1);
			this.Name = "usrctlDMRNetworkIdentity";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.TabControl1, 0);
			this.fraNetwork.ResumeLayout(false);
			this.fraNetworkOptions.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

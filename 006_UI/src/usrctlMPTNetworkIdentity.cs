/*
 * Builds a network identity page with three parts: a page navigator, a frame of network option
 * fields, and a frame that pairs a network-type combo with a one-column grid of identity codes.
 * The navigator uses the same guide and position-storage IDs as the hunting-parameters page. Every
 * option field sets a Caption and a label width factor of 0.5.
 */
namespace UI
{
    internal class usrctlMPTNetworkIdentity : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts with no grid, zero records, position 0 and an empty sub-navigator, and keeps its
        /// position under DSDBM_CURRENT_MPT_NETWORK_ID.
        /// </summary>
        private fldPageNavigator fldPageNavigator1;
        private fldFrame fraNetworkOptions;
        private fldComboField DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY;
        private fldCheckboxField chkMultipleRegistration;
        /// <summary>
        /// Bound to DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX. The length fields below use short IDs such
        /// as DSDBM_MPT_LA, DSDBM_MPT_LZ and DSDBM_MPT_LSIL.
        /// </summary>
        private fldTextField txtSYNCSequence;
        private fldTextField txtAreaFieldLength;
        private fldTextField txtZoneFieldLength;
        private fldTextField txtValueOfINFOInRQR;
        private fldTextField txtNumberPresselOffMessages;
        private fldTextField txtNumberPresselOnMessages;
        private fldTextField txtSILFieldLength;
        private fldFrame fraNetwork;
        private fldComboField cboNetworkType;
        private fldGridField grdNetworkType;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlMPTNetworkIdentity()
        {
            this.InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Placed in finally so that base disposal runs even if components.Dispose throws.
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTNetworkIdentity));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.fraNetworkOptions = new fldFrame();
            this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY = new fldComboField();
            this.chkMultipleRegistration = new fldCheckboxField();
            this.txtSYNCSequence = new fldTextField();
            this.txtAreaFieldLength = new fldTextField();
            this.txtZoneFieldLength = new fldTextField();
            this.txtValueOfINFOInRQR = new fldTextField();
            this.txtNumberPresselOffMessages = new fldTextField();
            this.txtNumberPresselOnMessages = new fldTextField();
            this.txtSILFieldLength = new fldTextField();
            this.fraNetwork = new fldFrame();
            this.cboNetworkType = new fldComboField();
            this.grdNetworkType = new fldGridField();
            this.fraNetworkOptions.SuspendLayout();
            this.fraNetwork.SuspendLayout();
            this.SuspendLayout();
            //
            //fldPageNavigator1
            //
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = null;
            this.fldPageNavigator1.GridID = null;
            this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
            this.fldPageNavigator1.NumberRecords = 0;
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.Position = 0;
            this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
            this.fldPageNavigator1.SubNavigator = "";
            //
            //fraNetworkOptions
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
            //DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY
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
            //chkMultipleRegistration
            //
            this.chkMultipleRegistration.AllowDrop = true;
            this.chkMultipleRegistration.BackColor = System.Drawing.SystemColors.Control;
            this.chkMultipleRegistration.Caption = "MultipleRegistration";
            resources.ApplyResources(this.chkMultipleRegistration, "chkMultipleRegistration");
            this.chkMultipleRegistration.ID = "DSDBM_MPT_MULTIPLE_REGISTRATION";
            this.chkMultipleRegistration.LabelWidthFactor = 0.5;
            this.chkMultipleRegistration.Name = "chkMultipleRegistration";
            this.chkMultipleRegistration.NavigatorStream = 1;
            this.chkMultipleRegistration.Value = System.Convert.ToInt16(0);
            //
            //txtSYNCSequence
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
            //txtAreaFieldLength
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
            //txtZoneFieldLength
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
            //txtValueOfINFOInRQR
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
            //txtNumberPresselOffMessages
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
            //txtNumberPresselOnMessages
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
            //txtSILFieldLength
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
            //fraNetwork
            //
            this.fraNetwork.Controls.Add(this.cboNetworkType);
            this.fraNetwork.Controls.Add(this.grdNetworkType);
            resources.ApplyResources(this.fraNetwork, "fraNetwork");
            this.fraNetwork.Name = "fraNetwork";
            this.fraNetwork.TabStop = false;
            //
            //cboNetworkType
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
            //grdNetworkType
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
            //usrctlMPTNetworkIdentity
            //
            this.Controls.Add(this.fraNetworkOptions);
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.fraNetwork);
            this.Name = "usrctlMPTNetworkIdentity";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraNetwork, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.fraNetworkOptions, 0);
            this.fraNetworkOptions.ResumeLayout(false);
            this.fraNetwork.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

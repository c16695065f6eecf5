/*
 * Builds a two-tab settings panel of designer-created fields, each with an ID naming the setting
 * it edits: global fields sit on the first tab and per-profile fields on the second. Global fields
 * use NavigatorStream 0, while every profile field and the page navigator use 1, tying the profile
 * fields to the navigator that pages the OtapProfiles records. The constructor runs
 * InitializeComponent first and then, outside alpha builds, hides two transfer fields. Defining
 * CODE_ANALYSIS keeps the SuppressMessage attribute on InitializeComponent, because that attribute
 * is compiled in only when this symbol is defined.
 */
#define CODE_ANALYSIS

using System.ComponentModel;
using System.Windows.Forms;
using Transformer;

namespace UI
{
    internal class usrctlOtap : XPAUserControlBase
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        internal System.Windows.Forms.TabControl TabControl;
        internal System.Windows.Forms.TabPage _tabPageGlobal;
        internal System.Windows.Forms.TabPage _tabPageProfiles;
        internal fldCheckboxField DSDBM_TRU_ENABLED;
        internal fldTextField DSDBM_TRU_ENTITY_ID;
        internal fldTextField DSDBM_TRU_GROUP_ENTITY_ID;
        internal fldFrame _frameServerDetails;
        internal fldFrame _frameGeneral;
        internal fldTextField DSDBM_TRU_PROFILE_NAME;
        internal fldFrame _frameTransfer;
        internal fldTextField DSDBM_TRU_PUTFILE_REPEAT_INTERVAL;
        internal fldTextField DSDBM_TRU_UPLINK_USAGE;
        internal fldTextField DSDBM_TRU_TRANSFER_TIMEOUT;
        /// <summary>
        /// Its designer ID is four setting IDs joined by a vertical bar rather than a single ID.
        /// </summary>
        internal fldIpAddressField DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS;
        internal fldTextField DSDBM_TRU_SERVER_PORT;
        internal fldPageNavigator fldPageNavigatorProfiles;
        internal fldCheckboxField DSDBM_SEND_OTAP_REGISTRATIONS;


        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlOtap));
            this.TabControl = new System.Windows.Forms.TabControl();
            this._tabPageGlobal = new System.Windows.Forms.TabPage();
            this.DSDBM_TRU_GROUP_ENTITY_ID = new fldTextField();
            this.DSDBM_TRU_ENTITY_ID = new fldTextField();
            this.DSDBM_TRU_ENABLED = new fldCheckboxField();
            this._tabPageProfiles = new System.Windows.Forms.TabPage();
            this._frameTransfer = new fldFrame();
            this.DSDBM_SEND_OTAP_REGISTRATIONS = new fldCheckboxField();
            this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL = new fldTextField();
            this.DSDBM_TRU_UPLINK_USAGE = new fldTextField();
            this.DSDBM_TRU_TRANSFER_TIMEOUT = new fldTextField();
            this._frameServerDetails = new fldFrame();
            this.DSDBM_TRU_SERVER_PORT = new fldTextField();
            this.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS = new fldIpAddressField();
            this._frameGeneral = new fldFrame();
            this.DSDBM_TRU_PROFILE_NAME = new fldTextField();
            this.fldPageNavigatorProfiles = new fldPageNavigator();
            this.TabControl.SuspendLayout();
            this._tabPageGlobal.SuspendLayout();
            this._tabPageProfiles.SuspendLayout();
            this._frameTransfer.SuspendLayout();
            this._frameServerDetails.SuspendLayout();
            this._frameGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this._tabPageGlobal);
            this.TabControl.Controls.Add(this._tabPageProfiles);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // _tabPageGlobal
            // 
            this._tabPageGlobal.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageGlobal.Controls.Add(this.DSDBM_TRU_GROUP_ENTITY_ID);
            this._tabPageGlobal.Controls.Add(this.DSDBM_TRU_ENTITY_ID);
            this._tabPageGlobal.Controls.Add(this.DSDBM_TRU_ENABLED);
            resources.ApplyResources(this._tabPageGlobal, "_tabPageGlobal");
            this._tabPageGlobal.Name = "_tabPageGlobal";
            // 
            // DSDBM_TRU_GROUP_ENTITY_ID
            // 
            this.DSDBM_TRU_GROUP_ENTITY_ID.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.DSDBM_TRU_GROUP_ENTITY_ID.ID = "DSDBM_TRU_GROUP_ENTITY_ID";
            this.DSDBM_TRU_GROUP_ENTITY_ID.LabelWidthFactor = 0.5;
            resources.ApplyResources(this.DSDBM_TRU_GROUP_ENTITY_ID, "DSDBM_TRU_GROUP_ENTITY_ID");
            this.DSDBM_TRU_GROUP_ENTITY_ID.Name = "DSDBM_TRU_GROUP_ENTITY_ID";
            this.DSDBM_TRU_GROUP_ENTITY_ID.NavigatorStream = 0;
            this.DSDBM_TRU_GROUP_ENTITY_ID.ReadOnly = false;
            // 
            // DSDBM_TRU_ENTITY_ID
            // 
            this.DSDBM_TRU_ENTITY_ID.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.DSDBM_TRU_ENTITY_ID.ID = "DSDBM_TRU_ENTITY_ID";
            this.DSDBM_TRU_ENTITY_ID.LabelWidthFactor = 0.5;
            resources.ApplyResources(this.DSDBM_TRU_ENTITY_ID, "DSDBM_TRU_ENTITY_ID");
            this.DSDBM_TRU_ENTITY_ID.Name = "DSDBM_TRU_ENTITY_ID";
            this.DSDBM_TRU_ENTITY_ID.NavigatorStream = 0;
            this.DSDBM_TRU_ENTITY_ID.ReadOnly = false;
            // 
            // DSDBM_TRU_ENABLED
            // 
            this.DSDBM_TRU_ENABLED.AllowDrop = true;
            this.DSDBM_TRU_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.DSDBM_TRU_ENABLED.ID = "DSDBM_TRU_ENABLED";
            this.DSDBM_TRU_ENABLED.LabelWidthFactor = 0.5;
            resources.ApplyResources(this.DSDBM_TRU_ENABLED, "DSDBM_TRU_ENABLED");
            this.DSDBM_TRU_ENABLED.Name = "DSDBM_TRU_ENABLED";
            this.DSDBM_TRU_ENABLED.NavigatorStream = 0;
            this.DSDBM_TRU_ENABLED.Value = 0;
            // 
            // _tabPageProfiles
            // 
            this._tabPageProfiles.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageProfiles.Controls.Add(this._frameTransfer);
            this._tabPageProfiles.Controls.Add(this._frameServerDetails);
            this._tabPageProfiles.Controls.Add(this._frameGeneral);
            this._tabPageProfiles.Controls.Add(this.fldPageNavigatorProfiles);
            resources.ApplyResources(this._tabPageProfiles, "_tabPageProfiles");
            this._tabPageProfiles.Name = "_tabPageProfiles";
            // 
            // _frameTransfer
            // 
            this._frameTransfer.Controls.Add(this.DSDBM_SEND_OTAP_REGISTRATIONS);
            this._frameTransfer.Controls.Add(this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL);
            this._frameTransfer.Controls.Add(this.DSDBM_TRU_UPLINK_USAGE);
            this._frameTransfer.Controls.Add(this.DSDBM_TRU_TRANSFER_TIMEOUT);
            resources.ApplyResources(this._frameTransfer, "_frameTransfer");
            this._frameTransfer.Name = "_frameTransfer";
            this._frameTransfer.TabStop = false;
            // 
            // DSDBM_SEND_OTAP_REGISTRATIONS
            // 
            this.DSDBM_SEND_OTAP_REGISTRATIONS.AllowDrop = true;
            this.DSDBM_SEND_OTAP_REGISTRATIONS.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.DSDBM_SEND_OTAP_REGISTRATIONS.ID = "DSDBM_SEND_OTAP_REGISTRATIONS";
            this.DSDBM_SEND_OTAP_REGISTRATIONS.LabelWidthFactor = 0.7;
            resources.ApplyResources(this.DSDBM_SEND_OTAP_REGISTRATIONS, "DSDBM_SEND_OTAP_REGISTRATIONS");
            this.DSDBM_SEND_OTAP_REGISTRATIONS.Name = "DSDBM_SEND_OTAP_REGISTRATIONS";
            this.DSDBM_SEND_OTAP_REGISTRATIONS.NavigatorStream = 1;
            this.DSDBM_SEND_OTAP_REGISTRATIONS.Value = 0;
            // 
            // DSDBM_TRU_PUTFILE_REPEAT_INTERVAL
            // 
            this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL.ID = "DSDBM_TRU_PUTFILE_REPEAT_INTERVAL";
            this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL.LabelWidthFactor = 0.7;
            resources.ApplyResources(this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL, "DSDBM_TRU_PUTFILE_REPEAT_INTERVAL");
            this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL.Name = "DSDBM_TRU_PUTFILE_REPEAT_INTERVAL";
            this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL.NavigatorStream = 1;
            this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL.ReadOnly = false;
            // 
            // DSDBM_TRU_UPLINK_USAGE
            // 
            this.DSDBM_TRU_UPLINK_USAGE.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.DSDBM_TRU_UPLINK_USAGE.ID = "DSDBM_TRU_UPLINK_USAGE";
            this.DSDBM_TRU_UPLINK_USAGE.LabelWidthFactor = 0.7;
            resources.ApplyResources(this.DSDBM_TRU_UPLINK_USAGE, "DSDBM_TRU_UPLINK_USAGE");
            this.DSDBM_TRU_UPLINK_USAGE.Name = "DSDBM_TRU_UPLINK_USAGE";
            this.DSDBM_TRU_UPLINK_USAGE.NavigatorStream = 1;
            this.DSDBM_TRU_UPLINK_USAGE.ReadOnly = false;
            // 
            // DSDBM_TRU_TRANSFER_TIMEOUT
            // 
            this.DSDBM_TRU_TRANSFER_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.DSDBM_TRU_TRANSFER_TIMEOUT.ID = "DSDBM_TRU_TRANSFER_TIMEOUT";
            this.DSDBM_TRU_TRANSFER_TIMEOUT.LabelWidthFactor = 0.7;
            resources.ApplyResources(this.DSDBM_TRU_TRANSFER_TIMEOUT, "DSDBM_TRU_TRANSFER_TIMEOUT");
            this.DSDBM_TRU_TRANSFER_TIMEOUT.Name = "DSDBM_TRU_TRANSFER_TIMEOUT";
            this.DSDBM_TRU_TRANSFER_TIMEOUT.NavigatorStream = 1;
            this.DSDBM_TRU_TRANSFER_TIMEOUT.ReadOnly = false;
            // 
            // _frameServerDetails
            // 
            this._frameServerDetails.Controls.Add(this.DSDBM_TRU_SERVER_PORT);
            this._frameServerDetails.Controls.Add(this.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS);
            resources.ApplyResources(this._frameServerDetails, "_frameServerDetails");
            this._frameServerDetails.Name = "_frameServerDetails";
            this._frameServerDetails.TabStop = false;
            // 
            // DSDBM_TRU_SERVER_PORT
            // 
            this.DSDBM_TRU_SERVER_PORT.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.DSDBM_TRU_SERVER_PORT.ID = "DSDBM_TRU_SERVER_PORT";
            this.DSDBM_TRU_SERVER_PORT.LabelWidthFactor = 0.7;
            resources.ApplyResources(this.DSDBM_TRU_SERVER_PORT, "DSDBM_TRU_SERVER_PORT");
            this.DSDBM_TRU_SERVER_PORT.Name = "DSDBM_TRU_SERVER_PORT";
            this.DSDBM_TRU_SERVER_PORT.NavigatorStream = 1;
            this.DSDBM_TRU_SERVER_PORT.ReadOnly = false;
            // 
            // DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS, "DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS");
            // Field properties
            this.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS.ID = "DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1|DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM2|DSDBM" +
                "_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM3|DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM4";
            this.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS.LabelWidthFactor = 0.5;
            this.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS.Name = "DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS";
            this.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS.NavigatorStream = 1;
            // 
            // _frameGeneral
            // 
            this._frameGeneral.Controls.Add(this.DSDBM_TRU_PROFILE_NAME);
            resources.ApplyResources(this._frameGeneral, "_frameGeneral");
            this._frameGeneral.Name = "_frameGeneral";
            this._frameGeneral.TabStop = false;
            // 
            // DSDBM_TRU_PROFILE_NAME
            // 
            this.DSDBM_TRU_PROFILE_NAME.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.DSDBM_TRU_PROFILE_NAME.ID = "DSDBM_TRU_PROFILE_NAME";
            this.DSDBM_TRU_PROFILE_NAME.LabelWidthFactor = 0.5;
            resources.ApplyResources(this.DSDBM_TRU_PROFILE_NAME, "DSDBM_TRU_PROFILE_NAME");
            this.DSDBM_TRU_PROFILE_NAME.Name = "DSDBM_TRU_PROFILE_NAME";
            this.DSDBM_TRU_PROFILE_NAME.NavigatorStream = 1;
            this.DSDBM_TRU_PROFILE_NAME.ReadOnly = false;
            // 
            // fldPageNavigatorProfiles
            // 
            resources.ApplyResources(this.fldPageNavigatorProfiles, "fldPageNavigatorProfiles");
            this.fldPageNavigatorProfiles.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigatorProfiles.ButtonAdd = true;
            this.fldPageNavigatorProfiles.ButtonDelete = true;
            this.fldPageNavigatorProfiles.ButtonRepeat = false;
            this.fldPageNavigatorProfiles.Cursor = System.Windows.Forms.Cursors.Default;
            // Field properties
            this.fldPageNavigatorProfiles.GridID = "OtapProfiles";
            this.fldPageNavigatorProfiles.GuideUIID = "DSDBM_TRU_PROFILE_NAME";
            this.fldPageNavigatorProfiles.Name = "fldPageNavigatorProfiles";
            this.fldPageNavigatorProfiles.NavigatorStream = 1;
            this.fldPageNavigatorProfiles.PositionStorageUIID = "DSDBM_CURRENT_TRU_PROFILE_ID";
            // 
            // usrctlOtap
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlOtap";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this._tabPageGlobal.ResumeLayout(false);
            this._tabPageProfiles.ResumeLayout(false);
            this._frameTransfer.ResumeLayout(false);
            this._frameServerDetails.ResumeLayout(false);
            this._frameGeneral.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public usrctlOtap()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            if (!Branding.IsAlphaBuild)
            {

                 // These removals only work after InitializeComponent has added the fields to the
                 // frame; the frame then shrinks by the height of a single field.
                 this._frameTransfer.Controls.Remove(this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL);
                 this._frameTransfer.Controls.Remove(this.DSDBM_TRU_UPLINK_USAGE);
                 this._frameTransfer.Height -= this.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL.Height;

            }
           

        }
    }

}

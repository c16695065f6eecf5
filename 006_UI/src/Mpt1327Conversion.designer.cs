namespace UI
{
    public partial class Mpt1327Conversion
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
                if (disposing && components != null)
                    components.Dispose();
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mpt1327Conversion));
            this._commonFrame = new UI.fldFrame();
            this.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE = new UI.fldComboField();
            this.DSDBM_MPT_DIALLING_SCHEME = new UI.fldTextField();
            this._nokiaAnnFrame = new UI.fldFrame();
            this.DSDBM_MPT1327_CONVERSION_ANN_UIID = new UI.fldTextField();
            this.DSDBM_MPT1327_CONVERSION_ANN_FLEET = new UI.fldTextField();
            this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX = new UI.fldTextField();
            this.DSDBM_MPT1327_CONVERSION_ANN_LEAD = new UI.fldTextField();
            this._mpt1343Frame = new UI.fldFrame();
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL = new UI.fldTextField();
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL = new UI.fldTextField();
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL = new UI.fldTextField();
            this._commonFrame.SuspendLayout();
            this._nokiaAnnFrame.SuspendLayout();
            this._mpt1343Frame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _commonFrame
            // 
            this._commonFrame.Controls.Add(this.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE);
            this._commonFrame.Controls.Add(this.DSDBM_MPT_DIALLING_SCHEME);
            resources.ApplyResources(this._commonFrame, "_commonFrame");
            this._commonFrame.Name = "_commonFrame";
            this._commonFrame.TabStop = false;
            // 
            // DSDBM_MPT1327_CONVERSION_ENTRY_TYPE
            // 
            this.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE.Caption = "DSDBM_MPT1327_CONVERSION_ENTRY_TYPE";
            this.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE.ID = "DSDBM_MPT1327_CONVERSION_ENTRY_TYPE";
            this.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE.LabelWidthFactor = 0.5;
            resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE, "DSDBM_MPT1327_CONVERSION_ENTRY_TYPE");
            this.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE.Name = "DSDBM_MPT1327_CONVERSION_ENTRY_TYPE";
            this.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE.NavigatorStream = 0;
            // 
            // DSDBM_MPT_DIALLING_SCHEME
            // 
            this.DSDBM_MPT_DIALLING_SCHEME.Caption = "DSDBM_MPT_DIALLING_SCHEME";
            this.DSDBM_MPT_DIALLING_SCHEME.DisplayEnumString = true;
            this.DSDBM_MPT_DIALLING_SCHEME.ID = "DSDBM_MPT_DIALLING_SCHEME";
            this.DSDBM_MPT_DIALLING_SCHEME.LabelWidthFactor = 0.5;
            resources.ApplyResources(this.DSDBM_MPT_DIALLING_SCHEME, "DSDBM_MPT_DIALLING_SCHEME");
            this.DSDBM_MPT_DIALLING_SCHEME.Name = "DSDBM_MPT_DIALLING_SCHEME";
            this.DSDBM_MPT_DIALLING_SCHEME.NavigatorStream = 0;
            this.DSDBM_MPT_DIALLING_SCHEME.ReadOnly = true;
            // 
            // _nokiaAnnFrame
            // 
            this._nokiaAnnFrame.Controls.Add(this.DSDBM_MPT1327_CONVERSION_ANN_UIID);
            this._nokiaAnnFrame.Controls.Add(this.DSDBM_MPT1327_CONVERSION_ANN_FLEET);
            this._nokiaAnnFrame.Controls.Add(this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX);
            this._nokiaAnnFrame.Controls.Add(this.DSDBM_MPT1327_CONVERSION_ANN_LEAD);
            resources.ApplyResources(this._nokiaAnnFrame, "_nokiaAnnFrame");
            this._nokiaAnnFrame.Name = "_nokiaAnnFrame";
            this._nokiaAnnFrame.TabStop = false;
            // 
            // DSDBM_MPT1327_CONVERSION_ANN_UIID
            // 
            this.DSDBM_MPT1327_CONVERSION_ANN_UIID.Caption = "DSDBM_MPT1327_CONVERSION_ANN_UIID";
            this.DSDBM_MPT1327_CONVERSION_ANN_UIID.ID = "DSDBM_MPT1327_CONVERSION_ANN_UIID";
            this.DSDBM_MPT1327_CONVERSION_ANN_UIID.LabelWidthFactor = 0.025;
            resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_ANN_UIID, "DSDBM_MPT1327_CONVERSION_ANN_UIID");
            this.DSDBM_MPT1327_CONVERSION_ANN_UIID.Name = "DSDBM_MPT1327_CONVERSION_ANN_UIID";
            this.DSDBM_MPT1327_CONVERSION_ANN_UIID.NavigatorStream = 0;
            this.DSDBM_MPT1327_CONVERSION_ANN_UIID.ReadOnly = false;
            // 
            // DSDBM_MPT1327_CONVERSION_ANN_FLEET
            // 
            this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.Caption = "DSDBM_MPT1327_CONVERSION_ANN_FLEET";
            this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.ID = "DSDBM_MPT1327_CONVERSION_ANN_FLEET";
            this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.LabelWidthFactor = 0.025;
            resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_ANN_FLEET, "DSDBM_MPT1327_CONVERSION_ANN_FLEET");
            this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.Name = "DSDBM_MPT1327_CONVERSION_ANN_FLEET";
            this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.NavigatorStream = 0;
            this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.ReadOnly = false;
            // 
            // DSDBM_MPT1327_CONVERSION_ANN_PREFIX
            // 
            this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.Caption = "DSDBM_MPT1327_CONVERSION_ANN_PREFIX";
            this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.ID = "DSDBM_MPT1327_CONVERSION_ANN_PREFIX";
            this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.LabelWidthFactor = 0.025;
            resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX, "DSDBM_MPT1327_CONVERSION_ANN_PREFIX");
            this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.Name = "DSDBM_MPT1327_CONVERSION_ANN_PREFIX";
            this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.NavigatorStream = 0;
            this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.ReadOnly = false;
            // 
            // DSDBM_MPT1327_CONVERSION_ANN_LEAD
            // 
            this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.Caption = "DSDBM_MPT1327_CONVERSION_ANN_LEAD";
            this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.ID = "DSDBM_MPT1327_CONVERSION_ANN_LEAD";
            this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.LabelWidthFactor = 0.025;
            resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_ANN_LEAD, "DSDBM_MPT1327_CONVERSION_ANN_LEAD");
            this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.Name = "DSDBM_MPT1327_CONVERSION_ANN_LEAD";
            this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.NavigatorStream = 0;
            this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.ReadOnly = false;
            // 
            // _mpt1343Frame
            // 
            this._mpt1343Frame.Controls.Add(this.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL);
            this._mpt1343Frame.Controls.Add(this.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL);
            this._mpt1343Frame.Controls.Add(this.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL);
            resources.ApplyResources(this._mpt1343Frame, "_mpt1343Frame");
            this._mpt1343Frame.Name = "_mpt1343Frame";
            this._mpt1343Frame.TabStop = false;
            // 
            // DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL
            // 
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL.Caption = "DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL";
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL.ID = "DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL";
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL.LabelWidthFactor = 0.025;
            resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL, "DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL");
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL.Name = "DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL";
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL.NavigatorStream = 0;
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL.ReadOnly = false;
            // 
            // DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL
            // 
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL.Caption = "DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL";
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL.ID = "DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL";
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL.LabelWidthFactor = 0.025;
            resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL, "DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL");
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL.Name = "DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL";
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL.NavigatorStream = 0;
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL.ReadOnly = false;
            // 
            // DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL
            // 
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL.Caption = "DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL";
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL.ID = "DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL";
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL.LabelWidthFactor = 0.025;
            resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL, "DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL");
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL.Name = "DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL";
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL.NavigatorStream = 0;
            this.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL.ReadOnly = false;
            // 
            // Mpt1327Conversion
            // 
            this.Controls.Add(this._mpt1343Frame);
            this.Controls.Add(this._nokiaAnnFrame);
            this.Controls.Add(this._commonFrame);
            this.Name = "Mpt1327Conversion";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.Mpt1327Conversion_Load);
            this.Controls.SetChildIndex(this._commonFrame, 0);
            this.Controls.SetChildIndex(this._nokiaAnnFrame, 0);
            this.Controls.SetChildIndex(this._mpt1343Frame, 0);
            this._commonFrame.ResumeLayout(false);
            this._nokiaAnnFrame.ResumeLayout(false);
            this._mpt1343Frame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        internal fldFrame _commonFrame;
        internal fldFrame _nokiaAnnFrame;
        private fldFrame _mpt1343Frame;
        internal fldTextField DSDBM_MPT1327_CONVERSION_ANN_PREFIX;
        internal fldTextField DSDBM_MPT1327_CONVERSION_ANN_UIID;
        internal fldTextField DSDBM_MPT1327_CONVERSION_ANN_FLEET;
        internal fldTextField DSDBM_MPT1327_CONVERSION_ANN_LEAD;
        internal fldTextField DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL;
        internal fldTextField DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL;
        internal fldTextField DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL;
        internal fldComboField DSDBM_MPT1327_CONVERSION_ENTRY_TYPE;
        private fldTextField DSDBM_MPT_DIALLING_SCHEME;
    }
}

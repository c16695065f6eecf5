/*
 * A Windows Forms user control that lays out MPT/DMR conversion fields depending on a dialling
 * scheme. On Load it reads the read-only dialling-scheme field and turns its value into the scheme
 * enum. It then makes either the MPT1343/DMR frame or the Nokia announcement frame visible, or
 * neither. It also shrinks the control's height by the frames it leaves unused.
 * InitializeComponent builds the frames and fields and wires up the Load handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Garteno.DataSchema;

namespace UI
{
    /// <summary>
    /// Summary description for MptDmrConversion.
    /// </summary>
    public class MptDmrConversion : XPAUserControlBase
    {
		private IContainer components;
		internal fldFrame _commonFrame;
		/// <summary>
		/// Read-only and shown as enum text, its stored value decides the layout at Load.
		/// </summary>
		private fldTextField DSDBM_MPT_DIALLING_SCHEME;
		internal fldFrame _nokiaAnnFrame;
		internal fldTextField DSDBM_MPT1327_CONVERSION_ANN_LEAD;
		private fldFrame _mpt1343OrDmrFrame;
		internal fldTextField DSDBM_MPT1327_CONVERSION_ANN_PREFIX;
		internal fldTextField DSDBM_MPT1327_CONVERSION_ANN_UIID;
		internal fldTextField DSDBM_MPT1327_CONVERSION_ANN_FLEET;
		internal fldTextField DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL;
		internal fldTextField DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL;
		internal fldTextField DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL;
		internal fldComboField DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE;

        #region event handlers

        private void MptDmrConversion_Load(object sender, EventArgs e)
        {
            // The field's value is converted to an integer and then cast to the enum, so a value
            // that cannot be converted throws here.
            dsdbm_diallingScheme_t mySelection = (dsdbm_diallingScheme_t)Convert.ToInt32(this.DSDBM_MPT_DIALLING_SCHEME.GetValue());
            if (mySelection == dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_MPT1343 || mySelection == dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_DMR)
            {
                this._mpt1343OrDmrFrame.Visible = true;
                // The frame moves up into the slot normally taken by the Nokia frame, so no gap is
                // left above it.
                this._mpt1343OrDmrFrame.Top = this._nokiaAnnFrame.Top;
                // The scheme's displayed text is prepended to the frame's caption.
                this._mpt1343OrDmrFrame.Text = this.DSDBM_MPT_DIALLING_SCHEME.Text + this._mpt1343OrDmrFrame.Text;
                // Only the Nokia frame's height is removed, because the MPT1343/DMR frame now
                // fills its slot.
                this.Height -= this._nokiaAnnFrame.Height;
                return;
            }
            else if (mySelection == dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_NOKIA_ANS)
            {
                this._nokiaAnnFrame.Visible = true;
                this.Height -= this._mpt1343OrDmrFrame.Height;
            }
            else
            {
                // Any other scheme shows neither frame, so both heights are removed.
                this.Height -= this._nokiaAnnFrame.Height + this._mpt1343OrDmrFrame.Height;
            }
        }

        #endregion

        #region public properties

        public override string HelpId
        {
            get { return "5932"; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Constructor called by the UI resource editor
        /// do not delete
        /// </summary>
        public MptDmrConversion()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        #endregion

        #region protected methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
                // Running this in finally means the base control is disposed even if disposing the
                // components throws.
                base.Dispose(disposing);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI.MptDmrConversion));
			this._commonFrame = new UI.fldFrame();
			this.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE = new UI.fldComboField();
			this.DSDBM_MPT_DIALLING_SCHEME = new UI.fldTextField();
			this._nokiaAnnFrame = new UI.fldFrame();
			this.DSDBM_MPT1327_CONVERSION_ANN_UIID = new UI.fldTextField();
			this.DSDBM_MPT1327_CONVERSION_ANN_FLEET = new UI.fldTextField();
			this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX = new UI.fldTextField();
			this.DSDBM_MPT1327_CONVERSION_ANN_LEAD = new UI.fldTextField();
			this._mpt1343OrDmrFrame = new UI.fldFrame();
			this.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL = new UI.fldTextField();
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL = new UI.fldTextField();
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL = new UI.fldTextField();
			this._commonFrame.SuspendLayout();
			this._nokiaAnnFrame.SuspendLayout();
			this._mpt1343OrDmrFrame.SuspendLayout();
			this.SuspendLayout();
			// 
			// _commonFrame
			// 
			this._commonFrame.Controls.Add(this.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE);
			this._commonFrame.Controls.Add(this.DSDBM_MPT_DIALLING_SCHEME);
			resources.ApplyResources(this._commonFrame, "_commonFrame");
			this._commonFrame.Name = "_commonFrame";
			this._commonFrame.TabStop = false;
			// 
			// DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE
			// 
			this.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE.FixedRecordNumber = true;
			this.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE.ID = "DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE";
			this.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE.LabelWidthFactor = 0.5D;
			resources.ApplyResources(this.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE, "DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE");
			this.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE.Name = "DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE";
			// 
			// DSDBM_MPT_DIALLING_SCHEME
			// 
			this.DSDBM_MPT_DIALLING_SCHEME.DisplayEnumString = true;
			this.DSDBM_MPT_DIALLING_SCHEME.ID = "DSDBM_MPT_DIALLING_SCHEME";
			this.DSDBM_MPT_DIALLING_SCHEME.LabelWidthFactor = 0.5D;
			resources.ApplyResources(this.DSDBM_MPT_DIALLING_SCHEME, "DSDBM_MPT_DIALLING_SCHEME");
			this.DSDBM_MPT_DIALLING_SCHEME.Name = "DSDBM_MPT_DIALLING_SCHEME";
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
			this.DSDBM_MPT1327_CONVERSION_ANN_UIID.FixedRecordNumber = true;
			this.DSDBM_MPT1327_CONVERSION_ANN_UIID.ID = "DSDBM_MPT1327_CONVERSION_ANN_UIID";
			this.DSDBM_MPT1327_CONVERSION_ANN_UIID.LabelWidthFactor = 0.025D;
			resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_ANN_UIID, "DSDBM_MPT1327_CONVERSION_ANN_UIID");
			this.DSDBM_MPT1327_CONVERSION_ANN_UIID.Name = "DSDBM_MPT1327_CONVERSION_ANN_UIID";
			this.DSDBM_MPT1327_CONVERSION_ANN_UIID.ReadOnly = false;
			// 
			// DSDBM_MPT1327_CONVERSION_ANN_FLEET
			// 
			this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.FixedRecordNumber = true;
			this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.ID = "DSDBM_MPT1327_CONVERSION_ANN_FLEET";
			this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.LabelWidthFactor = 0.025D;
			resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_ANN_FLEET, "DSDBM_MPT1327_CONVERSION_ANN_FLEET");
			this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.Name = "DSDBM_MPT1327_CONVERSION_ANN_FLEET";
			this.DSDBM_MPT1327_CONVERSION_ANN_FLEET.ReadOnly = false;
			// 
			// DSDBM_MPT1327_CONVERSION_ANN_PREFIX
			// 
			this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.FixedRecordNumber = true;
			this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.ID = "DSDBM_MPT1327_CONVERSION_ANN_PREFIX";
			this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.LabelWidthFactor = 0.025D;
			resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX, "DSDBM_MPT1327_CONVERSION_ANN_PREFIX");
			this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.Name = "DSDBM_MPT1327_CONVERSION_ANN_PREFIX";
			this.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.ReadOnly = false;
			// 
			// DSDBM_MPT1327_CONVERSION_ANN_LEAD
			// 
			this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.FixedRecordNumber = true;
			this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.ID = "DSDBM_MPT1327_CONVERSION_ANN_LEAD";
			this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.LabelWidthFactor = 0.025D;
			resources.ApplyResources(this.DSDBM_MPT1327_CONVERSION_ANN_LEAD, "DSDBM_MPT1327_CONVERSION_ANN_LEAD");
			this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.Name = "DSDBM_MPT1327_CONVERSION_ANN_LEAD";
			this.DSDBM_MPT1327_CONVERSION_ANN_LEAD.ReadOnly = false;
			// 
			// _mpt1343OrDmrFrame
			// 
			this._mpt1343OrDmrFrame.Controls.Add(this.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL);
			this._mpt1343OrDmrFrame.Controls.Add(this.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL);
			this._mpt1343OrDmrFrame.Controls.Add(this.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL);
			resources.ApplyResources(this._mpt1343OrDmrFrame, "_mpt1343OrDmrFrame");
			this._mpt1343OrDmrFrame.Name = "_mpt1343OrDmrFrame";
			this._mpt1343OrDmrFrame.TabStop = false;
			// 
			// DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL
			// 
			this.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL.FixedRecordNumber = true;
			this.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL.ID = "DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL";
			this.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL.LabelWidthFactor = 0.025D;
			resources.ApplyResources(this.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL, "DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL");
			this.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL.Name = "DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL";
			this.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL.ReadOnly = false;
			// 
			// DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL
			// 
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL.FixedRecordNumber = true;
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL.ID = "DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL";
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL.LabelWidthFactor = 0.025D;
			resources.ApplyResources(this.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL, "DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL");
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL.Name = "DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL";
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL.ReadOnly = false;
			// 
			// DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL
			// 
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL.FixedRecordNumber = true;
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL.ID = "DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL";
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL.LabelWidthFactor = 0.025D;
			resources.ApplyResources(this.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL, "DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL");
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL.Name = "DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL";
			this.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL.ReadOnly = false;
			// 
			// MptDmrConversion
			// 
			this.Controls.Add(this._mpt1343OrDmrFrame);
			this.Controls.Add(this._nokiaAnnFrame);
			this.Controls.Add(this._commonFrame);
			this.Name = "MptDmrConversion";
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.MptDmrConversion_Load);
			this.Controls.SetChildIndex(this._commonFrame, 0);
			this.Controls.SetChildIndex(this._nokiaAnnFrame, 0);
			this.Controls.SetChildIndex(this._mpt1343OrDmrFrame, 0);
			this._commonFrame.ResumeLayout(false);
			this._nokiaAnnFrame.ResumeLayout(false);
			this._mpt1343OrDmrFrame.ResumeLayout(false);
			this.ResumeLayout(false);

        }
		#endregion
    }
}

using System.Windows.Forms;
using Transformer;

namespace UI
{
    public class usrctlAssignmentPopup : XPAUserControlBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Fields
      
        internal System.Windows.Forms.Label Label1;
        internal fldTextField DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME;
        internal fldTextField DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME;
        internal fldIdTrackerFieldLegacy DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME;
        internal fldCheckboxField DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME;
        internal fldComboField DSDBM_MATRIX_ELEMENT_TYPE;
        internal fldIdTrackerFieldLegacy DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING;


        internal fldIdTrackerField DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE;
        internal fldIdTrackerField DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP;
        internal fldFrame FldFrame1;
        internal fldFrame FldFrame2;
        internal fldIdTrackerField DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK;
        internal fldIdTrackerFieldLegacy DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE;
        internal fldIdTrackerFieldLegacy DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP;
        internal fldFrame FldFrame3;
        internal fldFrame FldFrame4;
        internal fldIdTrackerFieldLegacy DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER;

        #endregion Fields


    


        private MptDmrRawAddressField _talkgroupRawAddressFields;
        internal fldCheckboxField FldCheckboxField1;
        internal VoiceAnnunciationFileName DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME;
        public usrctlAssignmentPopup()
        {
            InitializeComponent();
            _talkgroupRawAddressFields.PrefixComboField.AllowFleetProMenu = false;
            _talkgroupRawAddressFields.IdentComboField.AllowFleetProMenu = false;
            _talkgroupRawAddressFields.RawField.AllowFleetProMenu = false;
        }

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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAssignmentPopup));
            this.Label1 = new System.Windows.Forms.Label();
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME = new UI.fldTextField();
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME = new UI.fldTextField();
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME = new UI.fldIdTrackerFieldLegacy();
            this.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME = new UI.fldCheckboxField();
            this.DSDBM_MATRIX_ELEMENT_TYPE = new UI.fldComboField();
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME = new UI.VoiceAnnunciationFileName();
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING = new UI.fldIdTrackerFieldLegacy();
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE = new UI.fldIdTrackerField();
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP = new UI.fldIdTrackerField();
            this.FldFrame1 = new UI.fldFrame();
            this.FldFrame2 = new UI.fldFrame();
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP = new UI.fldIdTrackerFieldLegacy();
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK = new UI.fldIdTrackerField();
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE = new UI.fldIdTrackerFieldLegacy();
            this.FldFrame3 = new UI.fldFrame();
            this._talkgroupRawAddressFields = new UI.MptDmrRawAddressField();
            this.FldCheckboxField1 = new UI.fldCheckboxField();
            this.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER = new UI.fldIdTrackerFieldLegacy();
            this.FldFrame4 = new UI.fldFrame();
            this.FldFrame1.SuspendLayout();
            this.FldFrame2.SuspendLayout();
            this.FldFrame3.SuspendLayout();
            this.FldFrame4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME
            // 
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME.AllowFleetProMenu = false;
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME.ID = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME");
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME.Name = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME.ReadOnly = false;
            // 
            // DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME
            // 
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME.AllowFleetProMenu = false;
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME.ID = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME");
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME.Name = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME.ReadOnly = false;
            // 
            // DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME
            // 
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME.AllowFleetProMenu = false;
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME.ID = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME");
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME.Name = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME";
            // 
            // DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME
            // 
            this.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.AllowFleetProMenu = false;
            this.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.ID = "DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME";
            this.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME, "DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME");
            this.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.Name = "DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME";
            this.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.Value = 0;
            // 
            // DSDBM_MATRIX_ELEMENT_TYPE
            // 
            this.DSDBM_MATRIX_ELEMENT_TYPE.AllowFleetProMenu = false;
            this.DSDBM_MATRIX_ELEMENT_TYPE.ID = "DSDBM_MATRIX_ELEMENT_TYPE";
            this.DSDBM_MATRIX_ELEMENT_TYPE.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_MATRIX_ELEMENT_TYPE, "DSDBM_MATRIX_ELEMENT_TYPE");
            this.DSDBM_MATRIX_ELEMENT_TYPE.Name = "DSDBM_MATRIX_ELEMENT_TYPE";
            // 
            // DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME");
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME.FileNameUiid = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME.Name = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME";
            // 
            // DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING
            // 
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING.AllowFleetProMenu = false;
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING.ID = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING");
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING.Name = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING";
            // 
            // DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE
            // 
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE.AllowFleetProMenu = false;
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE.ID = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE");
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE.Name = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE";
            // 
            // DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP
            // 
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP.AllowFleetProMenu = false;
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP.ID = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP");
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP.Name = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP";
            // 
            // FldFrame1
            // 
            this.FldFrame1.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE);
            this.FldFrame1.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP);
            resources.ApplyResources(this.FldFrame1, "FldFrame1");
            this.FldFrame1.Name = "FldFrame1";
            this.FldFrame1.TabStop = false;
            // 
            // FldFrame2
            // 
            this.FldFrame2.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP);
            this.FldFrame2.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK);
            this.FldFrame2.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE);
            resources.ApplyResources(this.FldFrame2, "FldFrame2");
            this.FldFrame2.Name = "FldFrame2";
            this.FldFrame2.TabStop = false;
            // 
            // DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP
            // 
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP.AllowFleetProMenu = false;
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP.ID = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP");
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP.Name = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP";
            // 
            // DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK
            // 
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK.AllowFleetProMenu = false;
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK.ID = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK");
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK.Name = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK";
            // 
            // DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE
            // 
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE.AllowFleetProMenu = false;
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE.ID = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE";
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE");
            this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE.Name = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE";
            // 
            // FldFrame3
            // 
            this.FldFrame3.Controls.Add(this._talkgroupRawAddressFields);
            this.FldFrame3.Controls.Add(this.FldCheckboxField1);
            this.FldFrame3.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER);
            resources.ApplyResources(this.FldFrame3, "FldFrame3");
            this.FldFrame3.Name = "FldFrame3";
            this.FldFrame3.TabStop = false;
            // 
            // _talkgroupRawAddressFields
            // 
            this._talkgroupRawAddressFields.AddressTypeUiid = "DSDBM_MATRIX_ELEMENT_TYPE";
            this._talkgroupRawAddressFields.IdentUiid = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT";
            this._talkgroupRawAddressFields.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this._talkgroupRawAddressFields, "_talkgroupRawAddressFields");
            this._talkgroupRawAddressFields.Name = "_talkgroupRawAddressFields";
            this._talkgroupRawAddressFields.NavigatorStream = 0;
            this._talkgroupRawAddressFields.PrefixUiid = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX";
            this._talkgroupRawAddressFields.RawUiid = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS";
            this._talkgroupRawAddressFields.UseCombos = true;
            // 
            // FldCheckboxField1
            // 
            this.FldCheckboxField1.AllowFleetProMenu = false;
            this.FldCheckboxField1.ID = "DSDBM_MATRIX_ELEMENT_RCGA";
            this.FldCheckboxField1.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldCheckboxField1, "FldCheckboxField1");
            this.FldCheckboxField1.Name = "FldCheckboxField1";
            this.FldCheckboxField1.Value = 0;
            // 
            // DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER
            // 
            this.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER.AllowFleetProMenu = false;
            this.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER.ID = "DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER";
            this.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER, "DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER");
            this.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER.Name = "DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER";
            // 
            // FldFrame4
            // 
            this.FldFrame4.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING);
            resources.ApplyResources(this.FldFrame4, "FldFrame4");
            this.FldFrame4.Name = "FldFrame4";
            this.FldFrame4.TabStop = false;
            // 
            // usrctlAssignmentPopup
            // 
            this.Controls.Add(this.FldFrame4);
            this.Controls.Add(this.FldFrame3);
            this.Controls.Add(this.FldFrame2);
            this.Controls.Add(this.FldFrame1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME);
            this.Controls.Add(this.DSDBM_MATRIX_ELEMENT_TYPE);
            this.Controls.Add(this.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME);
            this.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME);
            this.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME);
            this.Controls.Add(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME);
            this.Name = "usrctlAssignmentPopup";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME, 0);
            this.Controls.SetChildIndex(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME, 0);
            this.Controls.SetChildIndex(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME, 0);
            this.Controls.SetChildIndex(this.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME, 0);
            this.Controls.SetChildIndex(this.DSDBM_MATRIX_ELEMENT_TYPE, 0);
            this.Controls.SetChildIndex(this.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_VA_FILENAME, 0);
            this.Controls.SetChildIndex(this.Label1, 0);
            this.Controls.SetChildIndex(this.FldFrame1, 0);
            this.Controls.SetChildIndex(this.FldFrame2, 0);
            this.Controls.SetChildIndex(this.FldFrame3, 0);
            this.Controls.SetChildIndex(this.FldFrame4, 0);
            this.FldFrame1.ResumeLayout(false);
            this.FldFrame2.ResumeLayout(false);
            this.FldFrame3.ResumeLayout(false);
            this.FldFrame4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}

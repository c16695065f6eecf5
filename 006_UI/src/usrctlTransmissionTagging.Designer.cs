#define CODE_ANALYSIS

namespace UI
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class usrctlTransmissionTagging : XPAUserControlBase
    {
        #region Component Designer generated code
        
        /// <summary>
        /// Required by Windows Forms designer.
        /// </summary>
        private IContainer components = null;

        #region Constructors and Disposer

        /// <summary>
        /// User Control constructor
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlTransmissionTagging()
        {   
            
            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }
                
        /// <summary>
        /// Dispose the designer components, and then the base item
        /// </summary>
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
        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTransmissionTagging));
            this._txTagProfileNavigator = new fldPageNavigator();
            this.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL = new fldTextField();
            this._frameBasic = new fldFrame();
            this._frameVoice = new fldFrame();
            this.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_VOICE_AVL_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG = new fldCheckboxField();
            this._frameAvl = new fldFrame();
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG = new fldCheckboxField();
            this._frameStartup = new fldFrame();
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG = new fldCheckboxField();
            this._frameDataAcquisition = new fldFrame();
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG = new fldCheckboxField();
            this._frameExternal = new fldFrame();
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG = new fldCheckboxField();
            this._frameFixedText = new fldFrame();
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG = new fldCheckboxField();
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG = new fldCheckboxField();
            this.FldTextField1 = new fldTextField();
            this._frameBasic.SuspendLayout();
            this._frameVoice.SuspendLayout();
            this._frameAvl.SuspendLayout();
            this._frameStartup.SuspendLayout();
            this._frameDataAcquisition.SuspendLayout();
            this._frameExternal.SuspendLayout();
            this._frameFixedText.SuspendLayout();
            this.SuspendLayout();
            // 
            // _txTagProfileNavigator
            // 
            resources.ApplyResources(this._txTagProfileNavigator, "_txTagProfileNavigator");
            this._txTagProfileNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._txTagProfileNavigator.ButtonAdd = true;
            this._txTagProfileNavigator.ButtonDelete = true;
            this._txTagProfileNavigator.ButtonRepeat = false;
            this._txTagProfileNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._txTagProfileNavigator.GridControl = null;
            this._txTagProfileNavigator.GridID = "TransmissionTagging";
            this._txTagProfileNavigator.GuideUIID = "DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL";
            this._txTagProfileNavigator.NumberRecords = 0;
            this._txTagProfileNavigator.Name = "_txTagProfileNavigator";
            this._txTagProfileNavigator.NavigatorStream = 1;
            this._txTagProfileNavigator.Position = 0;
            this._txTagProfileNavigator.PositionStorageUIID = "DSDBM_CURRENT_TX_TAG_PROFILE_RECORD";
            this._txTagProfileNavigator.SubNavigator = "";
            // 
            // DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL
            // 
            this.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL.Caption = "DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL";
            resources.ApplyResources(this.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL, "DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL");
            this.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL.ID = "DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL";
            this.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL.LabelWidthFactor = 0.65;
            this.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL.Name = "DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL";
            this.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL.NavigatorStream = 1;
            this.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL.ReadOnly = false;
            // 
            // _frameBasic
            // 
            this._frameBasic.Controls.Add(this.FldTextField1);
            this._frameBasic.Controls.Add(this.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL);
            resources.ApplyResources(this._frameBasic, "_frameBasic");
            this._frameBasic.Name = "_frameBasic";
            this._frameBasic.TabStop = false;
            // 
            // _frameVoice
            // 
            this._frameVoice.Controls.Add(this.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG);
            this._frameVoice.Controls.Add(this.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG);
            this._frameVoice.Controls.Add(this.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG);
            this._frameVoice.Controls.Add(this.DSDBM_TX_TAG_VOICE_AVL_TAG);
            this._frameVoice.Controls.Add(this.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG);
            resources.ApplyResources(this._frameVoice, "_frameVoice");
            this._frameVoice.Name = "_frameVoice";
            this._frameVoice.TabStop = false;
            // 
            // DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG
            // 
            this.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG.Caption = "DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG.ID = "DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG, "DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG");
            this.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG.Name = "DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG
            // 
            this.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG.Caption = "DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG.ID = "DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG, "DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG");
            this.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG.Name = "DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG
            // 
            this.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG.Caption = "DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG.ID = "DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG, "DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG");
            this.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG.Name = "DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_VOICE_AVL_TAG
            // 
            this.DSDBM_TX_TAG_VOICE_AVL_TAG.Caption = "DSDBM_TX_TAG_VOICE_AVL_TAG";
            this.DSDBM_TX_TAG_VOICE_AVL_TAG.ID = "DSDBM_TX_TAG_VOICE_AVL_TAG";
            this.DSDBM_TX_TAG_VOICE_AVL_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_VOICE_AVL_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_VOICE_AVL_TAG, "DSDBM_TX_TAG_VOICE_AVL_TAG");
            this.DSDBM_TX_TAG_VOICE_AVL_TAG.Name = "DSDBM_TX_TAG_VOICE_AVL_TAG";
            this.DSDBM_TX_TAG_VOICE_AVL_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_VOICE_AVL_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG
            // 
            this.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG.Caption = "DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG.ID = "DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG, "DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG");
            this.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG.Name = "DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG.Value = ((short)(0));
            // 
            // _frameAvl
            // 
            this._frameAvl.Controls.Add(this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG);
            this._frameAvl.Controls.Add(this.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG);
            this._frameAvl.Controls.Add(this.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG);
            this._frameAvl.Controls.Add(this.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG);
            this._frameAvl.Controls.Add(this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG);
            resources.ApplyResources(this._frameAvl, "_frameAvl");
            this._frameAvl.Name = "_frameAvl";
            this._frameAvl.TabStop = false;
            // 
            // DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG
            // 
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG.Caption = "DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG.ID = "DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG, "DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG");
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG.Name = "DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG
            // 
            this.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG.Caption = "DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG.ID = "DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG, "DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG");
            this.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG.Name = "DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG
            // 
            this.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG.Caption = "DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG.ID = "DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG, "DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG");
            this.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG.Name = "DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG
            // 
            this.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG.Caption = "DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG.ID = "DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG, "DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG");
            this.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG.Name = "DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG
            // 
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG.Caption = "DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG.ID = "DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG, "DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG");
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG.Name = "DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG.Value = ((short)(0));
            // 
            // _frameStartup
            // 
            this._frameStartup.Controls.Add(this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG);
            this._frameStartup.Controls.Add(this.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG);
            this._frameStartup.Controls.Add(this.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG);
            this._frameStartup.Controls.Add(this.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG);
            this._frameStartup.Controls.Add(this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG);
            resources.ApplyResources(this._frameStartup, "_frameStartup");
            this._frameStartup.Name = "_frameStartup";
            this._frameStartup.TabStop = false;
            // 
            // DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG
            // 
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG.Caption = "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG.ID = "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG, "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG");
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG.Name = "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG
            // 
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG.Caption = "DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG.ID = "DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG, "DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG");
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG.Name = "DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG
            // 
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG.Caption = "DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG.ID = "DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG, "DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG");
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG.Name = "DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG
            // 
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG.Caption = "DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG.ID = "DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG, "DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG");
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG.Name = "DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG
            // 
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG.Caption = "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG.ID = "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG, "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG");
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG.Name = "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG.Value = ((short)(0));
            // 
            // _frameDataAcquisition
            // 
            this._frameDataAcquisition.Controls.Add(this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG);
            this._frameDataAcquisition.Controls.Add(this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG);
            this._frameDataAcquisition.Controls.Add(this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG);
            this._frameDataAcquisition.Controls.Add(this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG);
            this._frameDataAcquisition.Controls.Add(this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG);
            resources.ApplyResources(this._frameDataAcquisition, "_frameDataAcquisition");
            this._frameDataAcquisition.Name = "_frameDataAcquisition";
            this._frameDataAcquisition.TabStop = false;
            // 
            // DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG
            // 
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG.Caption = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG.ID = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG, "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG");
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG.Name = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG
            // 
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG.Caption = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG.ID = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG, "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG");
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG.Name = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG
            // 
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG.Caption = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG.ID = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG, "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG");
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG.Name = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG
            // 
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG.Caption = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG.ID = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG, "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG");
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG.Name = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG
            // 
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG.Caption = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG.ID = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG, "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG");
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG.Name = "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG.Value = ((short)(0));
            // 
            // _frameExternal
            // 
            this._frameExternal.Controls.Add(this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG);
            this._frameExternal.Controls.Add(this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG);
            this._frameExternal.Controls.Add(this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG);
            this._frameExternal.Controls.Add(this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG);
            this._frameExternal.Controls.Add(this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG);
            resources.ApplyResources(this._frameExternal, "_frameExternal");
            this._frameExternal.Name = "_frameExternal";
            this._frameExternal.TabStop = false;
            // 
            // DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG
            // 
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG.Caption = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG.ID = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG, "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG");
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG.Name = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG
            // 
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG.Caption = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG.ID = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG, "DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG");
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG.Name = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG
            // 
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG.Caption = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG.ID = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG, "DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG");
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG.Name = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG
            // 
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG.Caption = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG.ID = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG, "DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG");
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG.Name = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG
            // 
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG.Caption = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG.ID = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG, "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG");
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG.Name = "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG.Value = ((short)(0));
            // 
            // _frameFixedText
            // 
            this._frameFixedText.Controls.Add(this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG);
            this._frameFixedText.Controls.Add(this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG);
            this._frameFixedText.Controls.Add(this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG);
            this._frameFixedText.Controls.Add(this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG);
            this._frameFixedText.Controls.Add(this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG);
            resources.ApplyResources(this._frameFixedText, "_frameFixedText");
            this._frameFixedText.Name = "_frameFixedText";
            this._frameFixedText.TabStop = false;
            // 
            // DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG
            // 
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG.Caption = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG.ID = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG, "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG");
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG.Name = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG
            // 
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG.Caption = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG.ID = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG, "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG");
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG.Name = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG
            // 
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG.Caption = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG.ID = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG, "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG");
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG.Name = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG
            // 
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG.Caption = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG.ID = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG, "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG");
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG.Name = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG.Value = ((short)(0));
            // 
            // DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG
            // 
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG.Caption = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG.ID = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG.LabelWidthFactor = 0.9;
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG.LeftAligned = true;
            resources.ApplyResources(this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG, "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG");
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG.Name = "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG";
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG.NavigatorStream = 1;
            this.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG.Value = ((short)(0));
            // 
            // FldTextField1
            // 
            this.FldTextField1.BackColor = System.Drawing.SystemColors.Control;
            this.FldTextField1.Caption = "DSDBM_TX_TAG_RSSI_AGE_LIMIT";
            resources.ApplyResources(this.FldTextField1, "FldTextField1");
            this.FldTextField1.ID = "DSDBM_TX_TAG_RSSI_AGE_LIMIT";
            this.FldTextField1.LabelWidthFactor = 0.65;
            this.FldTextField1.Name = "FldTextField1";
            this.FldTextField1.NavigatorStream = 1;
            this.FldTextField1.ReadOnly = false;
            // 
            // usrctlTransmissionTagging
            // 
            this.Controls.Add(this._frameFixedText);
            this.Controls.Add(this._frameExternal);
            this.Controls.Add(this._frameDataAcquisition);
            this.Controls.Add(this._frameStartup);
            this.Controls.Add(this._frameAvl);
            this.Controls.Add(this._frameVoice);
            this.Controls.Add(this._txTagProfileNavigator);
            this.Controls.Add(this._frameBasic);
            this.MinimumSize = new System.Drawing.Size(630, 488);
            this.Name = "usrctlTransmissionTagging";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._frameBasic, 0);
            this.Controls.SetChildIndex(this._txTagProfileNavigator, 0);
            this.Controls.SetChildIndex(this._frameVoice, 0);
            this.Controls.SetChildIndex(this._frameAvl, 0);
            this.Controls.SetChildIndex(this._frameStartup, 0);
            this.Controls.SetChildIndex(this._frameDataAcquisition, 0);
            this.Controls.SetChildIndex(this._frameExternal, 0);
            this.Controls.SetChildIndex(this._frameFixedText, 0);
            this._frameBasic.ResumeLayout(false);
            this._frameVoice.ResumeLayout(false);
            this._frameAvl.ResumeLayout(false);
            this._frameStartup.ResumeLayout(false);
            this._frameDataAcquisition.ResumeLayout(false);
            this._frameExternal.ResumeLayout(false);
            this._frameFixedText.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private fldPageNavigator _txTagProfileNavigator;
        private fldTextField DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL;
        private fldFrame _frameBasic;
        private fldFrame _frameVoice;
        private fldCheckboxField DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG;
        private fldFrame _frameAvl;
        private fldCheckboxField DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG;
        private fldCheckboxField DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG;
        private fldCheckboxField DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG;
        private fldCheckboxField DSDBM_TX_TAG_VOICE_AVL_TAG;
        private fldCheckboxField DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG;
        private fldCheckboxField DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG;
        private fldCheckboxField DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG;
        private fldCheckboxField DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG;
        private fldCheckboxField DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG;
        private fldFrame _frameStartup;
        private fldCheckboxField DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG;
        private fldCheckboxField DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG;
        private fldCheckboxField DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG;
        private fldCheckboxField DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG;
        private fldCheckboxField DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG;
        private fldFrame _frameDataAcquisition;
        private fldCheckboxField DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG;
        private fldCheckboxField DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG;
        private fldCheckboxField DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG;
        private fldCheckboxField DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG;
        private fldCheckboxField DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG;
        private fldFrame _frameExternal;
        private fldCheckboxField DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG;
        private fldCheckboxField DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG;
        private fldCheckboxField DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG;
        private fldCheckboxField DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG;
        private fldCheckboxField DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG;
        private fldFrame _frameFixedText;
        private fldCheckboxField DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG;
        private fldCheckboxField DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG;
        private fldCheckboxField DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG;
        private fldCheckboxField DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG;
        private fldCheckboxField DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG;
        private fldTextField FldTextField1;
    }
}

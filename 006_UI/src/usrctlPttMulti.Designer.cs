namespace UI
{
    internal partial class usrctlPttMulti : XPAUserControlBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public usrctlPttMulti()
            : base()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlPttMulti));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fldFrame10 = new fldFrame();
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1 = new fldCheckboxField();
            this.PTTPressCallSetup1_t9k = new fldCheckboxField();
            this.fldFrame1 = new fldFrame();
            this.PTTMonitor1_t9k = new fldComboField();
            this.DekeyAfterPTTMonitor1_t9k = new fldCheckboxField();
            this.fldFrame2 = new fldFrame();
            this.PTTTransmissionType1_t9k = new fldComboField();
            this.PTTPriority1_t9k = new fldComboField();
            this.MicSelect1_t9k = new fldComboField();
            this.fldFrame3 = new fldFrame();
            this.PTTInhibitIsIndicatedToUser1_t9k = new fldCheckboxField();
            this.PTTInhibitedByEmergency1_t9k = new fldCheckboxField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame11 = new fldFrame();
            this.fldCheckboxField1 = new fldCheckboxField();
            this.fldCheckboxField2 = new fldCheckboxField();
            this.fldFrame4 = new fldFrame();
            this.PTTMonitor2_t9k = new fldComboField();
            this.DekeyAfterPTTMonitor2_t9k = new fldCheckboxField();
            this.fldFrame5 = new fldFrame();
            this.PTTTransmissionType2_t9k = new fldComboField();
            this.PTTPriority2_t9k = new fldComboField();
            this.MicSelect2_t9k = new fldComboField();
            this.fldFrame6 = new fldFrame();
            this.PTTInhibitIsIndicatedToUser2_t9k = new fldCheckboxField();
            this.PTTInhibitedByEmergency2_t9k = new fldCheckboxField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldFrame7 = new fldFrame();
            this.DekeyAfterPTTMonitor3_t9k = new fldCheckboxField();
            this.PTTMonitor3_t9k = new fldComboField();
            this.fldFrame8 = new fldFrame();
            this.PTTTransmissionType3_t9k = new fldComboField();
            this.PTTPriority3_t9k = new fldComboField();
            this.MicSelect3_t9k = new fldComboField();
            this.fldFrame9 = new fldFrame();
            this.PTTInhibitedByEmergency3_t9k = new fldCheckboxField();
            this.PTTInhibitIsIndicatedToUser3_t9k = new fldCheckboxField();
            this.fldFrame12 = new fldFrame();
            this.fldCheckboxField3 = new fldCheckboxField();
            this.fldCheckboxField4 = new fldCheckboxField();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fldFrame10.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldFrame11.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fldFrame7.SuspendLayout();
            this.fldFrame8.SuspendLayout();
            this.fldFrame9.SuspendLayout();
            this.fldFrame12.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fldFrame10);
            this.TabPage0.Controls.Add(this.fldFrame1);
            this.TabPage0.Controls.Add(this.fldFrame2);
            this.TabPage0.Controls.Add(this.fldFrame3);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fldFrame10
            // 
            this.fldFrame10.Controls.Add(this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1);
            this.fldFrame10.Controls.Add(this.PTTPressCallSetup1_t9k);
            resources.ApplyResources(this.fldFrame10, "fldFrame10");
            this.fldFrame10.Name = "fldFrame10";
            this.fldFrame10.TabStop = false;
            // 
            // DSDBM_MPT_SINGLE_PRESS_PTT_CALL1
            // 
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.AllowDrop = true;
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1, "DSDBM_MPT_SINGLE_PRESS_PTT_CALL1");
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.ID = "DSDBM_MPT_SINGLE_PRESS_PTT_CALL1";
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.LabelWidthFactor = 0.57;
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.Name = "DSDBM_MPT_SINGLE_PRESS_PTT_CALL1";
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1.Value = 0;
            // 
            // PTTPressCallSetup1_t9k
            // 
            this.PTTPressCallSetup1_t9k.AllowDrop = true;
            this.PTTPressCallSetup1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTPressCallSetup1_t9k, "PTTPressCallSetup1_t9k");
            this.PTTPressCallSetup1_t9k.ID = "PTTPressCallSetup1_t9k";
            this.PTTPressCallSetup1_t9k.LabelWidthFactor = 0.57;
            this.PTTPressCallSetup1_t9k.Name = "PTTPressCallSetup1_t9k";
            this.PTTPressCallSetup1_t9k.Value = 0;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.PTTMonitor1_t9k);
            this.fldFrame1.Controls.Add(this.DekeyAfterPTTMonitor1_t9k);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // PTTMonitor1_t9k
            // 
            this.PTTMonitor1_t9k.AllowDrop = true;
            this.PTTMonitor1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTMonitor1_t9k, "PTTMonitor1_t9k");
            this.PTTMonitor1_t9k.ID = "PTTMonitor1_t9k";
            this.PTTMonitor1_t9k.LabelWidthFactor = 0.57;
            this.PTTMonitor1_t9k.Name = "PTTMonitor1_t9k";
            // 
            // DekeyAfterPTTMonitor1_t9k
            // 
            this.DekeyAfterPTTMonitor1_t9k.AllowDrop = true;
            this.DekeyAfterPTTMonitor1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DekeyAfterPTTMonitor1_t9k, "DekeyAfterPTTMonitor1_t9k");
            this.DekeyAfterPTTMonitor1_t9k.ID = "De-keyAfterPTTMonitor1_t9k";
            this.DekeyAfterPTTMonitor1_t9k.LabelWidthFactor = 0.57;
            this.DekeyAfterPTTMonitor1_t9k.Name = "DekeyAfterPTTMonitor1_t9k";
            this.DekeyAfterPTTMonitor1_t9k.Value = 0;
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.PTTTransmissionType1_t9k);
            this.fldFrame2.Controls.Add(this.PTTPriority1_t9k);
            this.fldFrame2.Controls.Add(this.MicSelect1_t9k);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // PTTTransmissionType1_t9k
            // 
            this.PTTTransmissionType1_t9k.AllowDrop = true;
            this.PTTTransmissionType1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTTransmissionType1_t9k, "PTTTransmissionType1_t9k");
            this.PTTTransmissionType1_t9k.ID = "PTTTransmissionType1_t9k";
            this.PTTTransmissionType1_t9k.LabelWidthFactor = 0.55;
            this.PTTTransmissionType1_t9k.Name = "PTTTransmissionType1_t9k";
            // 
            // PTTPriority1_t9k
            // 
            this.PTTPriority1_t9k.AllowDrop = true;
            this.PTTPriority1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTPriority1_t9k, "PTTPriority1_t9k");
            this.PTTPriority1_t9k.ID = "PTTPriority1_t9k";
            this.PTTPriority1_t9k.LabelWidthFactor = 0.55;
            this.PTTPriority1_t9k.Name = "PTTPriority1_t9k";
            // 
            // MicSelect1_t9k
            // 
            this.MicSelect1_t9k.AllowDrop = true;
            this.MicSelect1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MicSelect1_t9k, "MicSelect1_t9k");
            this.MicSelect1_t9k.ID = "MicSelect1_t9k";
            this.MicSelect1_t9k.LabelWidthFactor = 0.55;
            this.MicSelect1_t9k.Name = "MicSelect1_t9k";
            // 
            // fldFrame3
            // 
            this.fldFrame3.Controls.Add(this.PTTInhibitIsIndicatedToUser1_t9k);
            this.fldFrame3.Controls.Add(this.PTTInhibitedByEmergency1_t9k);
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            // 
            // PTTInhibitIsIndicatedToUser1_t9k
            // 
            this.PTTInhibitIsIndicatedToUser1_t9k.AllowDrop = true;
            this.PTTInhibitIsIndicatedToUser1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitIsIndicatedToUser1_t9k, "PTTInhibitIsIndicatedToUser1_t9k");
            this.PTTInhibitIsIndicatedToUser1_t9k.ID = "PTTInhibitIsIndicatedToUser1_t9k";
            this.PTTInhibitIsIndicatedToUser1_t9k.LabelWidthFactor = 0.92;
            this.PTTInhibitIsIndicatedToUser1_t9k.Name = "PTTInhibitIsIndicatedToUser1_t9k";
            this.PTTInhibitIsIndicatedToUser1_t9k.Value = 0;
            // 
            // PTTInhibitedByEmergency1_t9k
            // 
            this.PTTInhibitedByEmergency1_t9k.AllowDrop = true;
            this.PTTInhibitedByEmergency1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByEmergency1_t9k, "PTTInhibitedByEmergency1_t9k");
            this.PTTInhibitedByEmergency1_t9k.ID = "PTTInhibitedByEmergency1_t9k";
            this.PTTInhibitedByEmergency1_t9k.LabelWidthFactor = 0.92;
            this.PTTInhibitedByEmergency1_t9k.Name = "PTTInhibitedByEmergency1_t9k";
            this.PTTInhibitedByEmergency1_t9k.Value = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldFrame11);
            this.TabPage1.Controls.Add(this.fldFrame4);
            this.TabPage1.Controls.Add(this.fldFrame5);
            this.TabPage1.Controls.Add(this.fldFrame6);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldFrame11
            // 
            this.fldFrame11.Controls.Add(this.fldCheckboxField1);
            this.fldFrame11.Controls.Add(this.fldCheckboxField2);
            resources.ApplyResources(this.fldFrame11, "fldFrame11");
            this.fldFrame11.Name = "fldFrame11";
            this.fldFrame11.TabStop = false;
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_MPT_SINGLE_PRESS_PTT_CALL2";
            this.fldCheckboxField1.LabelWidthFactor = 0.57;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.Value = 0;
            // 
            // fldCheckboxField2
            // 
            this.fldCheckboxField2.AllowDrop = true;
            this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
            this.fldCheckboxField2.ID = "PTTPressCallSetup2_t9k";
            this.fldCheckboxField2.LabelWidthFactor = 0.57;
            this.fldCheckboxField2.Name = "fldCheckboxField2";
            this.fldCheckboxField2.Value = 0;
            // 
            // fldFrame4
            // 
            this.fldFrame4.Controls.Add(this.PTTMonitor2_t9k);
            this.fldFrame4.Controls.Add(this.DekeyAfterPTTMonitor2_t9k);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            // 
            // PTTMonitor2_t9k
            // 
            this.PTTMonitor2_t9k.AllowDrop = true;
            this.PTTMonitor2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTMonitor2_t9k, "PTTMonitor2_t9k");
            this.PTTMonitor2_t9k.ID = "PTTMonitor2_t9k";
            this.PTTMonitor2_t9k.LabelWidthFactor = 0.57;
            this.PTTMonitor2_t9k.Name = "PTTMonitor2_t9k";
            // 
            // DekeyAfterPTTMonitor2_t9k
            // 
            this.DekeyAfterPTTMonitor2_t9k.AllowDrop = true;
            this.DekeyAfterPTTMonitor2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DekeyAfterPTTMonitor2_t9k, "DekeyAfterPTTMonitor2_t9k");
            this.DekeyAfterPTTMonitor2_t9k.ID = "De-keyAfterPTTMonitor2_t9k";
            this.DekeyAfterPTTMonitor2_t9k.LabelWidthFactor = 0.57;
            this.DekeyAfterPTTMonitor2_t9k.Name = "DekeyAfterPTTMonitor2_t9k";
            this.DekeyAfterPTTMonitor2_t9k.Value = 0;
            // 
            // fldFrame5
            // 
            this.fldFrame5.Controls.Add(this.PTTTransmissionType2_t9k);
            this.fldFrame5.Controls.Add(this.PTTPriority2_t9k);
            this.fldFrame5.Controls.Add(this.MicSelect2_t9k);
            resources.ApplyResources(this.fldFrame5, "fldFrame5");
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
            // 
            // PTTTransmissionType2_t9k
            // 
            this.PTTTransmissionType2_t9k.AllowDrop = true;
            this.PTTTransmissionType2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTTransmissionType2_t9k, "PTTTransmissionType2_t9k");
            this.PTTTransmissionType2_t9k.ID = "PTTTransmissionType2_t9k";
            this.PTTTransmissionType2_t9k.LabelWidthFactor = 0.55;
            this.PTTTransmissionType2_t9k.Name = "PTTTransmissionType2_t9k";
            // 
            // PTTPriority2_t9k
            // 
            this.PTTPriority2_t9k.AllowDrop = true;
            this.PTTPriority2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTPriority2_t9k, "PTTPriority2_t9k");
            this.PTTPriority2_t9k.ID = "PTTPriority2_t9k";
            this.PTTPriority2_t9k.LabelWidthFactor = 0.55;
            this.PTTPriority2_t9k.Name = "PTTPriority2_t9k";
            // 
            // MicSelect2_t9k
            // 
            this.MicSelect2_t9k.AllowDrop = true;
            this.MicSelect2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MicSelect2_t9k, "MicSelect2_t9k");
            this.MicSelect2_t9k.ID = "MicSelect2_t9k";
            this.MicSelect2_t9k.LabelWidthFactor = 0.55;
            this.MicSelect2_t9k.Name = "MicSelect2_t9k";
            // 
            // fldFrame6
            // 
            this.fldFrame6.Controls.Add(this.PTTInhibitIsIndicatedToUser2_t9k);
            this.fldFrame6.Controls.Add(this.PTTInhibitedByEmergency2_t9k);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            // 
            // PTTInhibitIsIndicatedToUser2_t9k
            // 
            this.PTTInhibitIsIndicatedToUser2_t9k.AllowDrop = true;
            this.PTTInhibitIsIndicatedToUser2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitIsIndicatedToUser2_t9k, "PTTInhibitIsIndicatedToUser2_t9k");
            this.PTTInhibitIsIndicatedToUser2_t9k.ID = "PTTInhibitIsIndicatedToUser2_t9k";
            this.PTTInhibitIsIndicatedToUser2_t9k.LabelWidthFactor = 0.92;
            this.PTTInhibitIsIndicatedToUser2_t9k.Name = "PTTInhibitIsIndicatedToUser2_t9k";
            this.PTTInhibitIsIndicatedToUser2_t9k.Value = 0;
            // 
            // PTTInhibitedByEmergency2_t9k
            // 
            this.PTTInhibitedByEmergency2_t9k.AllowDrop = true;
            this.PTTInhibitedByEmergency2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByEmergency2_t9k, "PTTInhibitedByEmergency2_t9k");
            this.PTTInhibitedByEmergency2_t9k.ID = "PTTInhibitedByEmergency2_t9k";
            this.PTTInhibitedByEmergency2_t9k.LabelWidthFactor = 0.92;
            this.PTTInhibitedByEmergency2_t9k.Name = "PTTInhibitedByEmergency2_t9k";
            this.PTTInhibitedByEmergency2_t9k.Value = 0;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldFrame12);
            this.TabPage2.Controls.Add(this.fldFrame7);
            this.TabPage2.Controls.Add(this.fldFrame8);
            this.TabPage2.Controls.Add(this.fldFrame9);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fldFrame7
            // 
            this.fldFrame7.Controls.Add(this.DekeyAfterPTTMonitor3_t9k);
            this.fldFrame7.Controls.Add(this.PTTMonitor3_t9k);
            resources.ApplyResources(this.fldFrame7, "fldFrame7");
            this.fldFrame7.Name = "fldFrame7";
            this.fldFrame7.TabStop = false;
            // 
            // DekeyAfterPTTMonitor3_t9k
            // 
            this.DekeyAfterPTTMonitor3_t9k.AllowDrop = true;
            this.DekeyAfterPTTMonitor3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DekeyAfterPTTMonitor3_t9k, "DekeyAfterPTTMonitor3_t9k");
            this.DekeyAfterPTTMonitor3_t9k.ID = "De-keyAfterPTTMonitor3_t9k";
            this.DekeyAfterPTTMonitor3_t9k.LabelWidthFactor = 0.57;
            this.DekeyAfterPTTMonitor3_t9k.Name = "DekeyAfterPTTMonitor3_t9k";
            this.DekeyAfterPTTMonitor3_t9k.Value = 0;
            // 
            // PTTMonitor3_t9k
            // 
            this.PTTMonitor3_t9k.AllowDrop = true;
            this.PTTMonitor3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTMonitor3_t9k, "PTTMonitor3_t9k");
            this.PTTMonitor3_t9k.ID = "PTTMonitor3_t9k";
            this.PTTMonitor3_t9k.LabelWidthFactor = 0.57;
            this.PTTMonitor3_t9k.Name = "PTTMonitor3_t9k";
            // 
            // fldFrame8
            // 
            this.fldFrame8.Controls.Add(this.PTTTransmissionType3_t9k);
            this.fldFrame8.Controls.Add(this.PTTPriority3_t9k);
            this.fldFrame8.Controls.Add(this.MicSelect3_t9k);
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            // 
            // PTTTransmissionType3_t9k
            // 
            this.PTTTransmissionType3_t9k.AllowDrop = true;
            this.PTTTransmissionType3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTTransmissionType3_t9k, "PTTTransmissionType3_t9k");
            this.PTTTransmissionType3_t9k.ID = "PTTTransmissionType3_t9k";
            this.PTTTransmissionType3_t9k.LabelWidthFactor = 0.55;
            this.PTTTransmissionType3_t9k.Name = "PTTTransmissionType3_t9k";
            // 
            // PTTPriority3_t9k
            // 
            this.PTTPriority3_t9k.AllowDrop = true;
            this.PTTPriority3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTPriority3_t9k, "PTTPriority3_t9k");
            this.PTTPriority3_t9k.ID = "PTTPriority3_t9k";
            this.PTTPriority3_t9k.LabelWidthFactor = 0.55;
            this.PTTPriority3_t9k.Name = "PTTPriority3_t9k";
            // 
            // MicSelect3_t9k
            // 
            this.MicSelect3_t9k.AllowDrop = true;
            this.MicSelect3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MicSelect3_t9k, "MicSelect3_t9k");
            this.MicSelect3_t9k.ID = "MicSelect3_t9k";
            this.MicSelect3_t9k.LabelWidthFactor = 0.55;
            this.MicSelect3_t9k.Name = "MicSelect3_t9k";
            // 
            // fldFrame9
            // 
            this.fldFrame9.Controls.Add(this.PTTInhibitedByEmergency3_t9k);
            this.fldFrame9.Controls.Add(this.PTTInhibitIsIndicatedToUser3_t9k);
            resources.ApplyResources(this.fldFrame9, "fldFrame9");
            this.fldFrame9.Name = "fldFrame9";
            this.fldFrame9.TabStop = false;
            // 
            // PTTInhibitedByEmergency3_t9k
            // 
            this.PTTInhibitedByEmergency3_t9k.AllowDrop = true;
            this.PTTInhibitedByEmergency3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitedByEmergency3_t9k, "PTTInhibitedByEmergency3_t9k");
            this.PTTInhibitedByEmergency3_t9k.ID = "PTTInhibitedByEmergency3_t9k";
            this.PTTInhibitedByEmergency3_t9k.LabelWidthFactor = 0.92;
            this.PTTInhibitedByEmergency3_t9k.Name = "PTTInhibitedByEmergency3_t9k";
            this.PTTInhibitedByEmergency3_t9k.Value = 0;
            // 
            // PTTInhibitIsIndicatedToUser3_t9k
            // 
            this.PTTInhibitIsIndicatedToUser3_t9k.AllowDrop = true;
            this.PTTInhibitIsIndicatedToUser3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PTTInhibitIsIndicatedToUser3_t9k, "PTTInhibitIsIndicatedToUser3_t9k");
            this.PTTInhibitIsIndicatedToUser3_t9k.ID = "PTTInhibitIsIndicatedToUser3_t9k";
            this.PTTInhibitIsIndicatedToUser3_t9k.LabelWidthFactor = 0.92;
            this.PTTInhibitIsIndicatedToUser3_t9k.Name = "PTTInhibitIsIndicatedToUser3_t9k";
            this.PTTInhibitIsIndicatedToUser3_t9k.Value = 0;
            // 
            // fldFrame12
            // 
            this.fldFrame12.Controls.Add(this.fldCheckboxField3);
            this.fldFrame12.Controls.Add(this.fldCheckboxField4);
            resources.ApplyResources(this.fldFrame12, "fldFrame12");
            this.fldFrame12.Name = "fldFrame12";
            this.fldFrame12.TabStop = false;
            // 
            // fldCheckboxField3
            // 
            this.fldCheckboxField3.AllowDrop = true;
            this.fldCheckboxField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField3, "fldCheckboxField3");
            this.fldCheckboxField3.ID = "DSDBM_MPT_SINGLE_PRESS_PTT_CALL3";
            this.fldCheckboxField3.LabelWidthFactor = 0.57;
            this.fldCheckboxField3.Name = "fldCheckboxField3";
            this.fldCheckboxField3.Value = 0;
            // 
            // fldCheckboxField4
            // 
            this.fldCheckboxField4.AllowDrop = true;
            this.fldCheckboxField4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField4, "fldCheckboxField4");
            this.fldCheckboxField4.ID = "PTTPressCallSetup3_t9k";
            this.fldCheckboxField4.LabelWidthFactor = 0.57;
            this.fldCheckboxField4.Name = "fldCheckboxField4";
            this.fldCheckboxField4.Value = 0;
            // 
            // usrctlPttMulti
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlPttMulti";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fldFrame10.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame11.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.fldFrame8.ResumeLayout(false);
            this.fldFrame9.ResumeLayout(false);
            this.fldFrame12.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame fldFrame1;
        private fldComboField PTTMonitor1_t9k;
        private fldCheckboxField DekeyAfterPTTMonitor1_t9k;
        private fldFrame fldFrame2;
        private fldComboField PTTTransmissionType1_t9k;
        private fldComboField PTTPriority1_t9k;
        private fldComboField MicSelect1_t9k;
        private fldFrame fldFrame3;
        private fldCheckboxField PTTInhibitIsIndicatedToUser1_t9k;
        private fldCheckboxField PTTInhibitedByEmergency1_t9k;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame fldFrame4;
        private fldComboField PTTMonitor2_t9k;
        private fldCheckboxField DekeyAfterPTTMonitor2_t9k;
        private fldFrame fldFrame5;
        private fldComboField PTTTransmissionType2_t9k;
        private fldComboField PTTPriority2_t9k;
        private fldComboField MicSelect2_t9k;
        private fldFrame fldFrame6;
        private fldCheckboxField PTTInhibitIsIndicatedToUser2_t9k;
        private fldCheckboxField PTTInhibitedByEmergency2_t9k;
        private System.Windows.Forms.TabPage TabPage2;
        private fldFrame fldFrame7;
        private fldCheckboxField DekeyAfterPTTMonitor3_t9k;
        private fldComboField PTTMonitor3_t9k;
        private fldFrame fldFrame8;
        private fldComboField PTTTransmissionType3_t9k;
        private fldComboField PTTPriority3_t9k;
        private fldComboField MicSelect3_t9k;
        private fldFrame fldFrame9;
        private fldCheckboxField PTTInhibitedByEmergency3_t9k;
        private fldFrame fldFrame10;
        private fldCheckboxField DSDBM_MPT_SINGLE_PRESS_PTT_CALL1;
        private fldCheckboxField PTTPressCallSetup1_t9k;
        private fldCheckboxField PTTInhibitIsIndicatedToUser3_t9k;
        private fldFrame fldFrame11;
        private fldCheckboxField fldCheckboxField1;
        private fldCheckboxField fldCheckboxField2;
        private fldFrame fldFrame12;
        private fldCheckboxField fldCheckboxField3;
        private fldCheckboxField fldCheckboxField4;

        #endregion
    }
}

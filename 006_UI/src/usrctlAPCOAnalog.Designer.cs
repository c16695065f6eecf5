namespace UI
{
    partial class usrctlAPCOAnalog : XPAUserControlBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UI.fldPageNavigator fldCPNav;
        private UI.fldCheckboxField DSDBM_MDC_TONE_BLANKING_ENABLED;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TabPage TabPage2;
        private UI.fldFrame fldFrame7;
        private UI.fldTextField DCSLeadOutDelay;
        private UI.fldTextField DCSStopToneDuration;
        private UI.fldFrame fldFrame6;
        private UI.fldTextField ReverseToneBurstDuration_t9k;
        private UI.fldTextField CTCSSLeadOutDelay;
        private UI.fldComboField RTBPhaseShift;
        private UI.fldFrame fldFrame5;
        private UI.fldComboField SubaudFilter_t9k;
        private UI.fldTextField SubaudInvalidConfDelay_t9k;
        private UI.fldFrame fraSignalling;
        private UI.fldFrame fldFrame21;
        private UI.fldCheckboxField fldCheckboxField2;
        private UI.fldCheckboxField InhibitPTTWhenCallInactive_t9k;
        private UI.fldCheckboxField InhibitEPTT1WhenCallInactive_t9k;
        private UI.fldFrame fraSettings;
        private UI.fldCheckboxField IncludePTTSignallingWithPTT_t9k;
        private UI.fldCheckboxField IncludePTTSignallingWithEPTT1_t9k;
        private UI.fldTextField ANISuppressionTime_t9k;
        private UI.fldCheckboxField DSDBM_NETWORK_AUDIBLE_SIDETONES;
        private UI.fldFrame fraPTTRelease;
        private UI.fldTextField AutoOverBeepFrequency;
        private UI.fldComboField SignallingOnPTTRelease_t9k;
        private UI.fldFrame fraPTTPress;
        private UI.fldCheckboxField SuppressPTTPressWhenBusy_t9k;
        private UI.fldComboField SignallingOnPTTPress_t9k;
        internal System.Windows.Forms.TabPage TabPage3;
        private UI.fldFrame fldFrameCallDialing;
        private UI.fldComboField DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE;
        private UI.fldTextField DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME;
        private UI.fldCheckboxField DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED;
        private UI.fldFrame fldFrame1;
        private UI.fldTextField DTMFAniSequence8200;
        private UI.fldTextField DTMFEmergencySequence;
        private UI.fldFrame fldFrame2;
        private UI.fldTextField DTMFFirstTonePeriodMultiplier;
        private UI.fldTextField DTMFLeadOutDelay;
        private UI.fldTextField DTMFLeadInDelay;
        private UI.fldTextField DTMFIntertoneGap;
        private UI.fldTextField DTMFSpecialTonePeriod;
        private UI.fldTextField DTMFStandardTonePeriod;
        internal System.Windows.Forms.TabPage TabPage4;
        private UI.fldFrame fldFrameEncode;
        private UI.fldTextField DSDBM_MDC1200_LEAD_OUT_DELAY;
        private UI.fldTextField DSDBM_MDC1200_LEAD_IN_DELAY;
        private UI.fldTextField DSDBM_MDC1200_RADIO_ID_HEX;
        private UI.fldFrame fldFrameDecode;
        private UI.fldIdTrackerFieldLegacy DSDBM_NETWORK_ANILIST_LABEL;
        private UI.fldCheckboxField DSDBM_NETWORK_MDC_DECODE_ENABLED;
        private UI.fldFrame fraRadioInhibitSettings;
        private UI.fldCheckboxField DSDBM_MDC1200_UNINHIBIT_ENABLE;
        private UI.fldCheckboxField DSDBM_MDC1200_INHIBIT_ENABLE;
        internal System.Windows.Forms.TabPage TabPage5;
        private UI.fldFrame fldFrame11;
        private UI.fldFrame fldFrame12;
        private UI.fldTextField T99CustomToneD_t9k;
        private UI.fldFrame fldFrame13;
        private UI.fldTextField T99CustomToneC_t9k;
        private UI.fldFrame fldFrame14;
        private UI.fldTextField T99CustomToneB_t9k;
        private UI.fldFrame fldFrame15;
        private UI.fldTextField T99CustomToneA_t9k;
        private UI.fldFrame fldFrame3;
        private UI.fldFrame fldFrame4;
        private UI.fldIdTrackerFieldLegacy T99ToneA_t9k;
        private UI.fldFrame fldFrame8;
        private UI.fldIdTrackerFieldLegacy fldIdTrackerField1;
        private UI.fldFrame fldFrame9;
        private UI.fldIdTrackerFieldLegacy fldIdTrackerField2;
        private UI.fldFrame fldFrame10;
        private UI.fldIdTrackerFieldLegacy fldIdTrackerField3;
        private UI.fldFrame fldFrame27;
        private UI.fldFrame fldFrame28;
        private UI.fldTextField T99CustomToneD2_t9k;
        private UI.fldFrame fldFrame29;
        private UI.fldTextField T99CustomToneC2_t9k;
        private UI.fldFrame fldFrame30;
        private UI.fldTextField T99CustomToneB2_t9k;
        private UI.fldFrame fldFrame31;
        private UI.fldTextField T99CustomToneA2_t9k;
        private UI.fldFrame fldFrame22;
        private UI.fldFrame fldFrame23;
        private UI.fldIdTrackerFieldLegacy T99ToneA2_t9k;
        private UI.fldFrame fldFrame24;
        private UI.fldIdTrackerFieldLegacy T99ToneB2_t9k;
        private UI.fldFrame fldFrame25;
        private UI.fldIdTrackerFieldLegacy T99ToneC2_t9k;
        private UI.fldFrame fldFrame26;
        private UI.fldIdTrackerFieldLegacy T99ToneD2_t9k;
        private UI.fldFrame fldFrame37;
        private UI.fldFrame fldFrame38;
        private UI.fldTextField T99CustomToneD3_t9k;
        private UI.fldFrame fldFrame39;
        private UI.fldTextField T99CustomToneC3_t9k;
        private UI.fldFrame fldFrame40;
        private UI.fldTextField T99CustomToneB3_t9k;
        private UI.fldFrame fldFrame41;
        private UI.fldTextField T99CustomToneA3_t9k;
        private UI.fldFrame fldFrame32;
        private UI.fldFrame fldFrame33;
        private UI.fldIdTrackerFieldLegacy T99ToneA3_t9k;
        private UI.fldFrame fldFrame34;
        private UI.fldIdTrackerFieldLegacy T99ToneB3_t9k;
        private UI.fldFrame fldFrame35;
        private UI.fldIdTrackerFieldLegacy fldIdTrackerField10;
        private UI.fldFrame fldFrame36;
        private UI.fldIdTrackerFieldLegacy T99ToneD3_t9k;
        private UI.fldFrame fldFrame47;
        private UI.fldFrame fldFrame48;
        private UI.fldTextField T99CustomToneD4_t9k;
        private UI.fldFrame fldFrame49;
        private UI.fldTextField T99CustomToneC4_t9k;
        private UI.fldFrame fldFrame50;
        private UI.fldTextField T99CustomToneB4_t9k;
        private UI.fldFrame fldFrame51;
        private UI.fldTextField T99CustomToneA4_t9k;
        private UI.fldFrame fldFrame42;
        private UI.fldFrame fldFrame43;
        private UI.fldIdTrackerFieldLegacy T99ToneA4_t9k;
        private UI.fldFrame fldFrame44;
        private UI.fldIdTrackerFieldLegacy T99ToneB4_t9k;
        private UI.fldFrame fldFrame45;
        private UI.fldIdTrackerFieldLegacy T99ToneC4_t9k;
        private UI.fldFrame fldFrame46;
        private UI.fldIdTrackerFieldLegacy T99ToneD4_t9k;
        private UI.fldComboField fldComboField1;
        private UI.fldFrame fldFrame16;
        private UI.fldFrame fldFrame20;
        private UI.fldTextField T99MaxAllCallTonePeriod_t9k;
        private UI.fldTextField T99MinAllCallTonePeriod_t9k;
        private UI.fldFrame fldFrame19;
        private UI.fldTextField T99MaxSecondTonePeriod_t9k;
        private UI.fldTextField T99MinSecondTonePeriod_t9k;
        private UI.fldFrame fldFrame18;
        private UI.fldTextField T99MaxGapPeriod_t9k;
        private UI.fldTextField T99MinGapPeriod_t9k;
        private UI.fldFrame fldFrame17;
        private UI.fldTextField T99MaxFirstTonePeriod_t9k;
        private UI.fldTextField T99MinFirstTonePeriod_t9k;
        private fldCheckboxField T99Custom_t9k;
        internal System.Windows.Forms.TabControl TabControl2;
        internal System.Windows.Forms.TabPage TabPage6;
        internal System.Windows.Forms.TabPage TabPage7;
        internal System.Windows.Forms.TabPage TabPage8;
        internal System.Windows.Forms.TabPage TabPage9;

        public usrctlAPCOAnalog()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        /// -----------------------------------------------------------------------------
        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        /// -----------------------------------------------------------------------------
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAPCOAnalog));
            this.fldCPNav = new UI.fldPageNavigator();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame7 = new UI.fldFrame();
            this.DCSLeadOutDelay = new UI.fldTextField();
            this.DCSStopToneDuration = new UI.fldTextField();
            this.fldFrame6 = new UI.fldFrame();
            this.ReverseToneBurstDuration_t9k = new UI.fldTextField();
            this.CTCSSLeadOutDelay = new UI.fldTextField();
            this.RTBPhaseShift = new UI.fldComboField();
            this.fldFrame5 = new UI.fldFrame();
            this.SubaudFilter_t9k = new UI.fldComboField();
            this.SubaudInvalidConfDelay_t9k = new UI.fldTextField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fraSignalling = new UI.fldFrame();
            this.fldFrame21 = new UI.fldFrame();
            this.fldCheckboxField2 = new UI.fldCheckboxField();
            this.InhibitPTTWhenCallInactive_t9k = new UI.fldCheckboxField();
            this.InhibitEPTT1WhenCallInactive_t9k = new UI.fldCheckboxField();
            this.fraSettings = new UI.fldFrame();
            this.IncludePTTSignallingWithPTT_t9k = new UI.fldCheckboxField();
            this.IncludePTTSignallingWithEPTT1_t9k = new UI.fldCheckboxField();
            this.ANISuppressionTime_t9k = new UI.fldTextField();
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES = new UI.fldCheckboxField();
            this.fraPTTRelease = new UI.fldFrame();
            this.AutoOverBeepFrequency = new UI.fldTextField();
            this.SignallingOnPTTRelease_t9k = new UI.fldComboField();
            this.fraPTTPress = new UI.fldFrame();
            this.SuppressPTTPressWhenBusy_t9k = new UI.fldCheckboxField();
            this.SignallingOnPTTPress_t9k = new UI.fldComboField();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.fldFrameCallDialing = new UI.fldFrame();
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE = new UI.fldComboField();
            this.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME = new UI.fldTextField();
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED = new UI.fldCheckboxField();
            this.fldFrame1 = new UI.fldFrame();
            this.DTMFAniSequence8200 = new UI.fldTextField();
            this.DTMFEmergencySequence = new UI.fldTextField();
            this.fldFrame2 = new UI.fldFrame();
            this.DTMFFirstTonePeriodMultiplier = new UI.fldTextField();
            this.DTMFLeadOutDelay = new UI.fldTextField();
            this.DTMFLeadInDelay = new UI.fldTextField();
            this.DTMFIntertoneGap = new UI.fldTextField();
            this.DTMFSpecialTonePeriod = new UI.fldTextField();
            this.DTMFStandardTonePeriod = new UI.fldTextField();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.fldFrameEncode = new UI.fldFrame();
            this.DSDBM_MDC1200_LEAD_OUT_DELAY = new UI.fldTextField();
            this.DSDBM_MDC1200_LEAD_IN_DELAY = new UI.fldTextField();
            this.DSDBM_MDC1200_RADIO_ID_HEX = new UI.fldTextField();
            this.fldFrameDecode = new UI.fldFrame();
            this.DSDBM_NETWORK_ANILIST_LABEL = new UI.fldIdTrackerFieldLegacy();
            this.DSDBM_NETWORK_MDC_DECODE_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_MDC_TONE_BLANKING_ENABLED = new UI.fldCheckboxField();
            this.fraRadioInhibitSettings = new UI.fldFrame();
            this.DSDBM_MDC1200_UNINHIBIT_ENABLE = new UI.fldCheckboxField();
            this.DSDBM_MDC1200_INHIBIT_ENABLE = new UI.fldCheckboxField();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.TabControl2 = new System.Windows.Forms.TabControl();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.fldFrame11 = new UI.fldFrame();
            this.fldFrame12 = new UI.fldFrame();
            this.T99CustomToneD_t9k = new UI.fldTextField();
            this.fldFrame13 = new UI.fldFrame();
            this.T99CustomToneC_t9k = new UI.fldTextField();
            this.fldFrame14 = new UI.fldFrame();
            this.T99CustomToneB_t9k = new UI.fldTextField();
            this.fldFrame15 = new UI.fldFrame();
            this.T99CustomToneA_t9k = new UI.fldTextField();
            this.fldFrame3 = new UI.fldFrame();
            this.fldFrame4 = new UI.fldFrame();
            this.T99ToneA_t9k = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame8 = new UI.fldFrame();
            this.fldIdTrackerField1 = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame9 = new UI.fldFrame();
            this.fldIdTrackerField2 = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame10 = new UI.fldFrame();
            this.fldIdTrackerField3 = new UI.fldIdTrackerFieldLegacy();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.fldFrame27 = new UI.fldFrame();
            this.fldFrame28 = new UI.fldFrame();
            this.T99CustomToneD2_t9k = new UI.fldTextField();
            this.fldFrame29 = new UI.fldFrame();
            this.T99CustomToneC2_t9k = new UI.fldTextField();
            this.fldFrame30 = new UI.fldFrame();
            this.T99CustomToneB2_t9k = new UI.fldTextField();
            this.fldFrame31 = new UI.fldFrame();
            this.T99CustomToneA2_t9k = new UI.fldTextField();
            this.fldFrame22 = new UI.fldFrame();
            this.fldFrame23 = new UI.fldFrame();
            this.T99ToneA2_t9k = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame24 = new UI.fldFrame();
            this.T99ToneB2_t9k = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame25 = new UI.fldFrame();
            this.T99ToneC2_t9k = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame26 = new UI.fldFrame();
            this.T99ToneD2_t9k = new UI.fldIdTrackerFieldLegacy();
            this.TabPage8 = new System.Windows.Forms.TabPage();
            this.fldFrame37 = new UI.fldFrame();
            this.fldFrame38 = new UI.fldFrame();
            this.T99CustomToneD3_t9k = new UI.fldTextField();
            this.fldFrame39 = new UI.fldFrame();
            this.T99CustomToneC3_t9k = new UI.fldTextField();
            this.fldFrame40 = new UI.fldFrame();
            this.T99CustomToneB3_t9k = new UI.fldTextField();
            this.fldFrame41 = new UI.fldFrame();
            this.T99CustomToneA3_t9k = new UI.fldTextField();
            this.fldFrame32 = new UI.fldFrame();
            this.fldFrame33 = new UI.fldFrame();
            this.T99ToneA3_t9k = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame34 = new UI.fldFrame();
            this.T99ToneB3_t9k = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame35 = new UI.fldFrame();
            this.fldIdTrackerField10 = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame36 = new UI.fldFrame();
            this.T99ToneD3_t9k = new UI.fldIdTrackerFieldLegacy();
            this.TabPage9 = new System.Windows.Forms.TabPage();
            this.fldFrame47 = new UI.fldFrame();
            this.fldFrame48 = new UI.fldFrame();
            this.T99CustomToneD4_t9k = new UI.fldTextField();
            this.fldFrame49 = new UI.fldFrame();
            this.T99CustomToneC4_t9k = new UI.fldTextField();
            this.fldFrame50 = new UI.fldFrame();
            this.T99CustomToneB4_t9k = new UI.fldTextField();
            this.fldFrame51 = new UI.fldFrame();
            this.T99CustomToneA4_t9k = new UI.fldTextField();
            this.fldFrame42 = new UI.fldFrame();
            this.fldFrame43 = new UI.fldFrame();
            this.T99ToneA4_t9k = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame44 = new UI.fldFrame();
            this.T99ToneB4_t9k = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame45 = new UI.fldFrame();
            this.T99ToneC4_t9k = new UI.fldIdTrackerFieldLegacy();
            this.fldFrame46 = new UI.fldFrame();
            this.T99ToneD4_t9k = new UI.fldIdTrackerFieldLegacy();
            this.fldComboField1 = new UI.fldComboField();
            this.fldFrame16 = new UI.fldFrame();
            this.fldFrame20 = new UI.fldFrame();
            this.T99MaxAllCallTonePeriod_t9k = new UI.fldTextField();
            this.T99MinAllCallTonePeriod_t9k = new UI.fldTextField();
            this.fldFrame19 = new UI.fldFrame();
            this.T99MaxSecondTonePeriod_t9k = new UI.fldTextField();
            this.T99MinSecondTonePeriod_t9k = new UI.fldTextField();
            this.fldFrame18 = new UI.fldFrame();
            this.T99MaxGapPeriod_t9k = new UI.fldTextField();
            this.T99MinGapPeriod_t9k = new UI.fldTextField();
            this.fldFrame17 = new UI.fldFrame();
            this.T99MaxFirstTonePeriod_t9k = new UI.fldTextField();
            this.T99MinFirstTonePeriod_t9k = new UI.fldTextField();
            this.T99Custom_t9k = new UI.fldCheckboxField();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldFrame7.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fraSignalling.SuspendLayout();
            this.fldFrame21.SuspendLayout();
            this.fraSettings.SuspendLayout();
            this.fraPTTRelease.SuspendLayout();
            this.fraPTTPress.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.fldFrameCallDialing.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.fldFrameEncode.SuspendLayout();
            this.fldFrameDecode.SuspendLayout();
            this.fraRadioInhibitSettings.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.TabControl2.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.fldFrame11.SuspendLayout();
            this.fldFrame12.SuspendLayout();
            this.fldFrame13.SuspendLayout();
            this.fldFrame14.SuspendLayout();
            this.fldFrame15.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.fldFrame8.SuspendLayout();
            this.fldFrame9.SuspendLayout();
            this.fldFrame10.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this.fldFrame27.SuspendLayout();
            this.fldFrame28.SuspendLayout();
            this.fldFrame29.SuspendLayout();
            this.fldFrame30.SuspendLayout();
            this.fldFrame31.SuspendLayout();
            this.fldFrame22.SuspendLayout();
            this.fldFrame23.SuspendLayout();
            this.fldFrame24.SuspendLayout();
            this.fldFrame25.SuspendLayout();
            this.fldFrame26.SuspendLayout();
            this.TabPage8.SuspendLayout();
            this.fldFrame37.SuspendLayout();
            this.fldFrame38.SuspendLayout();
            this.fldFrame39.SuspendLayout();
            this.fldFrame40.SuspendLayout();
            this.fldFrame41.SuspendLayout();
            this.fldFrame32.SuspendLayout();
            this.fldFrame33.SuspendLayout();
            this.fldFrame34.SuspendLayout();
            this.fldFrame35.SuspendLayout();
            this.fldFrame36.SuspendLayout();
            this.TabPage9.SuspendLayout();
            this.fldFrame47.SuspendLayout();
            this.fldFrame48.SuspendLayout();
            this.fldFrame49.SuspendLayout();
            this.fldFrame50.SuspendLayout();
            this.fldFrame51.SuspendLayout();
            this.fldFrame42.SuspendLayout();
            this.fldFrame43.SuspendLayout();
            this.fldFrame44.SuspendLayout();
            this.fldFrame45.SuspendLayout();
            this.fldFrame46.SuspendLayout();
            this.fldFrame16.SuspendLayout();
            this.fldFrame20.SuspendLayout();
            this.fldFrame19.SuspendLayout();
            this.fldFrame18.SuspendLayout();
            this.fldFrame17.SuspendLayout();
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
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldFrame7);
            this.TabPage1.Controls.Add(this.fldFrame6);
            this.TabPage1.Controls.Add(this.fldFrame5);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldFrame7
            // 
            this.fldFrame7.Controls.Add(this.DCSLeadOutDelay);
            this.fldFrame7.Controls.Add(this.DCSStopToneDuration);
            resources.ApplyResources(this.fldFrame7, "fldFrame7");
            this.fldFrame7.Name = "fldFrame7";
            this.fldFrame7.TabStop = false;
            // 
            // DCSLeadOutDelay
            // 
            this.DCSLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DCSLeadOutDelay, "DCSLeadOutDelay");
            this.DCSLeadOutDelay.ID = "DCSLeadOutDelay";
            this.DCSLeadOutDelay.LabelWidthFactor = 0.7D;
            this.DCSLeadOutDelay.Name = "DCSLeadOutDelay";
            this.DCSLeadOutDelay.NavigatorStream = 1;
            this.DCSLeadOutDelay.ReadOnly = false;
            // 
            // DCSStopToneDuration
            // 
            this.DCSStopToneDuration.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DCSStopToneDuration, "DCSStopToneDuration");
            this.DCSStopToneDuration.ID = "DCSStopToneDuration";
            this.DCSStopToneDuration.LabelWidthFactor = 0.7D;
            this.DCSStopToneDuration.Name = "DCSStopToneDuration";
            this.DCSStopToneDuration.NavigatorStream = 1;
            this.DCSStopToneDuration.ReadOnly = false;
            // 
            // fldFrame6
            // 
            this.fldFrame6.Controls.Add(this.ReverseToneBurstDuration_t9k);
            this.fldFrame6.Controls.Add(this.CTCSSLeadOutDelay);
            this.fldFrame6.Controls.Add(this.RTBPhaseShift);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            // 
            // ReverseToneBurstDuration_t9k
            // 
            this.ReverseToneBurstDuration_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ReverseToneBurstDuration_t9k, "ReverseToneBurstDuration_t9k");
            this.ReverseToneBurstDuration_t9k.ID = "ReverseToneBurstDuration_t9k";
            this.ReverseToneBurstDuration_t9k.LabelWidthFactor = 0.7D;
            this.ReverseToneBurstDuration_t9k.Name = "ReverseToneBurstDuration_t9k";
            this.ReverseToneBurstDuration_t9k.NavigatorStream = 1;
            this.ReverseToneBurstDuration_t9k.ReadOnly = false;
            // 
            // CTCSSLeadOutDelay
            // 
            this.CTCSSLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CTCSSLeadOutDelay, "CTCSSLeadOutDelay");
            this.CTCSSLeadOutDelay.ID = "CTCSSLeadOutDelay";
            this.CTCSSLeadOutDelay.LabelWidthFactor = 0.7D;
            this.CTCSSLeadOutDelay.Name = "CTCSSLeadOutDelay";
            this.CTCSSLeadOutDelay.NavigatorStream = 1;
            this.CTCSSLeadOutDelay.ReadOnly = false;
            // 
            // RTBPhaseShift
            // 
            this.RTBPhaseShift.AllowDrop = true;
            this.RTBPhaseShift.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RTBPhaseShift, "RTBPhaseShift");
            this.RTBPhaseShift.ID = "RTBPhaseShift";
            this.RTBPhaseShift.LabelWidthFactor = 0.7D;
            this.RTBPhaseShift.Name = "RTBPhaseShift";
            this.RTBPhaseShift.NavigatorStream = 1;
            // 
            // fldFrame5
            // 
            this.fldFrame5.Controls.Add(this.SubaudFilter_t9k);
            this.fldFrame5.Controls.Add(this.SubaudInvalidConfDelay_t9k);
            resources.ApplyResources(this.fldFrame5, "fldFrame5");
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
            // 
            // SubaudFilter_t9k
            // 
            this.SubaudFilter_t9k.AllowDrop = true;
            this.SubaudFilter_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SubaudFilter_t9k, "SubaudFilter_t9k");
            this.SubaudFilter_t9k.ID = "SubaudFilter_t9k";
            this.SubaudFilter_t9k.LabelWidthFactor = 0.65D;
            this.SubaudFilter_t9k.Name = "SubaudFilter_t9k";
            this.SubaudFilter_t9k.NavigatorStream = 1;
            // 
            // SubaudInvalidConfDelay_t9k
            // 
            this.SubaudInvalidConfDelay_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SubaudInvalidConfDelay_t9k, "SubaudInvalidConfDelay_t9k");
            this.SubaudInvalidConfDelay_t9k.ID = "SubaudInvalidConfDelay_t9k";
            this.SubaudInvalidConfDelay_t9k.LabelWidthFactor = 0.7D;
            this.SubaudInvalidConfDelay_t9k.Name = "SubaudInvalidConfDelay_t9k";
            this.SubaudInvalidConfDelay_t9k.NavigatorStream = 1;
            this.SubaudInvalidConfDelay_t9k.ReadOnly = false;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fraSignalling);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fraSignalling
            // 
            this.fraSignalling.Controls.Add(this.fldFrame21);
            this.fraSignalling.Controls.Add(this.fraSettings);
            this.fraSignalling.Controls.Add(this.fraPTTRelease);
            this.fraSignalling.Controls.Add(this.fraPTTPress);
            resources.ApplyResources(this.fraSignalling, "fraSignalling");
            this.fraSignalling.Name = "fraSignalling";
            this.fraSignalling.TabStop = false;
            // 
            // fldFrame21
            // 
            this.fldFrame21.Controls.Add(this.fldCheckboxField2);
            this.fldFrame21.Controls.Add(this.InhibitPTTWhenCallInactive_t9k);
            this.fldFrame21.Controls.Add(this.InhibitEPTT1WhenCallInactive_t9k);
            resources.ApplyResources(this.fldFrame21, "fldFrame21");
            this.fldFrame21.Name = "fldFrame21";
            this.fldFrame21.TabStop = false;
            // 
            // fldCheckboxField2
            // 
            this.fldCheckboxField2.AllowDrop = true;
            this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
            this.fldCheckboxField2.ID = "CallMute";
            this.fldCheckboxField2.LabelWidthFactor = 0.7D;
            this.fldCheckboxField2.Name = "fldCheckboxField2";
            this.fldCheckboxField2.NavigatorStream = 1;
            this.fldCheckboxField2.Value = 0;
            // 
            // InhibitPTTWhenCallInactive_t9k
            // 
            this.InhibitPTTWhenCallInactive_t9k.AllowDrop = true;
            this.InhibitPTTWhenCallInactive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.InhibitPTTWhenCallInactive_t9k, "InhibitPTTWhenCallInactive_t9k");
            this.InhibitPTTWhenCallInactive_t9k.ID = "InhibitPTTWhenCallInactive_t9k";
            this.InhibitPTTWhenCallInactive_t9k.LabelWidthFactor = 0.7D;
            this.InhibitPTTWhenCallInactive_t9k.Name = "InhibitPTTWhenCallInactive_t9k";
            this.InhibitPTTWhenCallInactive_t9k.NavigatorStream = 1;
            this.InhibitPTTWhenCallInactive_t9k.Value = 0;
            // 
            // InhibitEPTT1WhenCallInactive_t9k
            // 
            this.InhibitEPTT1WhenCallInactive_t9k.AllowDrop = true;
            this.InhibitEPTT1WhenCallInactive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.InhibitEPTT1WhenCallInactive_t9k, "InhibitEPTT1WhenCallInactive_t9k");
            this.InhibitEPTT1WhenCallInactive_t9k.ID = "InhibitEPTT1WhenCallInactive_t9k";
            this.InhibitEPTT1WhenCallInactive_t9k.LabelWidthFactor = 0.7D;
            this.InhibitEPTT1WhenCallInactive_t9k.Name = "InhibitEPTT1WhenCallInactive_t9k";
            this.InhibitEPTT1WhenCallInactive_t9k.NavigatorStream = 1;
            this.InhibitEPTT1WhenCallInactive_t9k.Value = 0;
            // 
            // fraSettings
            // 
            this.fraSettings.Controls.Add(this.IncludePTTSignallingWithPTT_t9k);
            this.fraSettings.Controls.Add(this.IncludePTTSignallingWithEPTT1_t9k);
            this.fraSettings.Controls.Add(this.ANISuppressionTime_t9k);
            this.fraSettings.Controls.Add(this.DSDBM_NETWORK_AUDIBLE_SIDETONES);
            resources.ApplyResources(this.fraSettings, "fraSettings");
            this.fraSettings.Name = "fraSettings";
            this.fraSettings.TabStop = false;
            // 
            // IncludePTTSignallingWithPTT_t9k
            // 
            this.IncludePTTSignallingWithPTT_t9k.AllowDrop = true;
            this.IncludePTTSignallingWithPTT_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.IncludePTTSignallingWithPTT_t9k, "IncludePTTSignallingWithPTT_t9k");
            this.IncludePTTSignallingWithPTT_t9k.ID = "IncludePTTSignallingWithPTT_t9k";
            this.IncludePTTSignallingWithPTT_t9k.LabelWidthFactor = 0.65D;
            this.IncludePTTSignallingWithPTT_t9k.Name = "IncludePTTSignallingWithPTT_t9k";
            this.IncludePTTSignallingWithPTT_t9k.NavigatorStream = 1;
            this.IncludePTTSignallingWithPTT_t9k.Value = 0;
            // 
            // IncludePTTSignallingWithEPTT1_t9k
            // 
            this.IncludePTTSignallingWithEPTT1_t9k.AllowDrop = true;
            this.IncludePTTSignallingWithEPTT1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.IncludePTTSignallingWithEPTT1_t9k, "IncludePTTSignallingWithEPTT1_t9k");
            this.IncludePTTSignallingWithEPTT1_t9k.ID = "IncludePTTSignallingWithEPTT1_t9k";
            this.IncludePTTSignallingWithEPTT1_t9k.LabelWidthFactor = 0.65D;
            this.IncludePTTSignallingWithEPTT1_t9k.Name = "IncludePTTSignallingWithEPTT1_t9k";
            this.IncludePTTSignallingWithEPTT1_t9k.NavigatorStream = 1;
            this.IncludePTTSignallingWithEPTT1_t9k.Value = 0;
            // 
            // ANISuppressionTime_t9k
            // 
            this.ANISuppressionTime_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ANISuppressionTime_t9k, "ANISuppressionTime_t9k");
            this.ANISuppressionTime_t9k.ID = "ANISuppressionTime_t9k";
            this.ANISuppressionTime_t9k.LabelWidthFactor = 0.65D;
            this.ANISuppressionTime_t9k.Name = "ANISuppressionTime_t9k";
            this.ANISuppressionTime_t9k.NavigatorStream = 1;
            this.ANISuppressionTime_t9k.ReadOnly = false;
            // 
            // DSDBM_NETWORK_AUDIBLE_SIDETONES
            // 
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.AllowDrop = true;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_AUDIBLE_SIDETONES, "DSDBM_NETWORK_AUDIBLE_SIDETONES");
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.ID = "DSDBM_NETWORK_AUDIBLE_SIDETONES";
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.LabelWidthFactor = 0.65D;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.Name = "DSDBM_NETWORK_AUDIBLE_SIDETONES";
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.NavigatorStream = 1;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.Value = 0;
            // 
            // fraPTTRelease
            // 
            this.fraPTTRelease.Controls.Add(this.AutoOverBeepFrequency);
            this.fraPTTRelease.Controls.Add(this.SignallingOnPTTRelease_t9k);
            resources.ApplyResources(this.fraPTTRelease, "fraPTTRelease");
            this.fraPTTRelease.Name = "fraPTTRelease";
            this.fraPTTRelease.TabStop = false;
            // 
            // AutoOverBeepFrequency
            // 
            this.AutoOverBeepFrequency.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.AutoOverBeepFrequency, "AutoOverBeepFrequency");
            this.AutoOverBeepFrequency.ID = "AutoOverBeepFrequency";
            this.AutoOverBeepFrequency.LabelWidthFactor = 0.55D;
            this.AutoOverBeepFrequency.Name = "AutoOverBeepFrequency";
            this.AutoOverBeepFrequency.NavigatorStream = 1;
            this.AutoOverBeepFrequency.ReadOnly = false;
            // 
            // SignallingOnPTTRelease_t9k
            // 
            this.SignallingOnPTTRelease_t9k.AllowDrop = true;
            this.SignallingOnPTTRelease_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SignallingOnPTTRelease_t9k, "SignallingOnPTTRelease_t9k");
            this.SignallingOnPTTRelease_t9k.ID = "SignallingOnPTTRelease_t9k";
            this.SignallingOnPTTRelease_t9k.LabelWidthFactor = 0.55D;
            this.SignallingOnPTTRelease_t9k.Name = "SignallingOnPTTRelease_t9k";
            this.SignallingOnPTTRelease_t9k.NavigatorStream = 1;
            // 
            // fraPTTPress
            // 
            this.fraPTTPress.Controls.Add(this.SuppressPTTPressWhenBusy_t9k);
            this.fraPTTPress.Controls.Add(this.SignallingOnPTTPress_t9k);
            resources.ApplyResources(this.fraPTTPress, "fraPTTPress");
            this.fraPTTPress.Name = "fraPTTPress";
            this.fraPTTPress.TabStop = false;
            // 
            // SuppressPTTPressWhenBusy_t9k
            // 
            this.SuppressPTTPressWhenBusy_t9k.AllowDrop = true;
            this.SuppressPTTPressWhenBusy_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SuppressPTTPressWhenBusy_t9k, "SuppressPTTPressWhenBusy_t9k");
            this.SuppressPTTPressWhenBusy_t9k.ID = "SuppressPTTPressWhenBusy_t9k";
            this.SuppressPTTPressWhenBusy_t9k.LabelWidthFactor = 0.7D;
            this.SuppressPTTPressWhenBusy_t9k.Name = "SuppressPTTPressWhenBusy_t9k";
            this.SuppressPTTPressWhenBusy_t9k.NavigatorStream = 1;
            this.SuppressPTTPressWhenBusy_t9k.Value = 0;
            // 
            // SignallingOnPTTPress_t9k
            // 
            this.SignallingOnPTTPress_t9k.AllowDrop = true;
            this.SignallingOnPTTPress_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SignallingOnPTTPress_t9k, "SignallingOnPTTPress_t9k");
            this.SignallingOnPTTPress_t9k.ID = "SignallingOnPTTPress_t9k";
            this.SignallingOnPTTPress_t9k.LabelWidthFactor = 0.55D;
            this.SignallingOnPTTPress_t9k.Name = "SignallingOnPTTPress_t9k";
            this.SignallingOnPTTPress_t9k.NavigatorStream = 1;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fldFrameCallDialing);
            this.TabPage3.Controls.Add(this.fldFrame1);
            this.TabPage3.Controls.Add(this.fldFrame2);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // fldFrameCallDialing
            // 
            this.fldFrameCallDialing.Controls.Add(this.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE);
            this.fldFrameCallDialing.Controls.Add(this.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME);
            this.fldFrameCallDialing.Controls.Add(this.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED);
            resources.ApplyResources(this.fldFrameCallDialing, "fldFrameCallDialing");
            this.fldFrameCallDialing.Name = "fldFrameCallDialing";
            this.fldFrameCallDialing.TabStop = false;
            // 
            // DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE
            // 
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.AllowDrop = true;
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE, "DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE");
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.ID = "DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE";
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.LabelWidthFactor = 0.675D;
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.Name = "DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE";
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.NavigatorStream = 1;
            // 
            // DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME
            // 
            this.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME, "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME");
            this.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.ID = "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME";
            this.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.LabelWidthFactor = 0.675D;
            this.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.Name = "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME";
            this.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.NavigatorStream = 1;
            this.DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.ReadOnly = false;
            // 
            // DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED
            // 
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.AllowDrop = true;
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED, "DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED");
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.ID = "DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED";
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.LabelWidthFactor = 0.675D;
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.Name = "DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED";
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.NavigatorStream = 1;
            this.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.Value = 0;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DTMFAniSequence8200);
            this.fldFrame1.Controls.Add(this.DTMFEmergencySequence);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DTMFAniSequence8200
            // 
            this.DTMFAniSequence8200.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFAniSequence8200, "DTMFAniSequence8200");
            this.DTMFAniSequence8200.ID = "DTMFAniSequence8200";
            this.DTMFAniSequence8200.LabelWidthFactor = 0.675D;
            this.DTMFAniSequence8200.Name = "DTMFAniSequence8200";
            this.DTMFAniSequence8200.NavigatorStream = 1;
            this.DTMFAniSequence8200.ReadOnly = false;
            // 
            // DTMFEmergencySequence
            // 
            this.DTMFEmergencySequence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFEmergencySequence, "DTMFEmergencySequence");
            this.DTMFEmergencySequence.ID = "DTMFEmergencySequence";
            this.DTMFEmergencySequence.LabelWidthFactor = 0.675D;
            this.DTMFEmergencySequence.Name = "DTMFEmergencySequence";
            this.DTMFEmergencySequence.NavigatorStream = 1;
            this.DTMFEmergencySequence.ReadOnly = false;
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.DTMFFirstTonePeriodMultiplier);
            this.fldFrame2.Controls.Add(this.DTMFLeadOutDelay);
            this.fldFrame2.Controls.Add(this.DTMFLeadInDelay);
            this.fldFrame2.Controls.Add(this.DTMFIntertoneGap);
            this.fldFrame2.Controls.Add(this.DTMFSpecialTonePeriod);
            this.fldFrame2.Controls.Add(this.DTMFStandardTonePeriod);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // DTMFFirstTonePeriodMultiplier
            // 
            this.DTMFFirstTonePeriodMultiplier.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFFirstTonePeriodMultiplier, "DTMFFirstTonePeriodMultiplier");
            this.DTMFFirstTonePeriodMultiplier.ID = "DTMFFirstTonePeriodMultiplier";
            this.DTMFFirstTonePeriodMultiplier.LabelWidthFactor = 0.675D;
            this.DTMFFirstTonePeriodMultiplier.Name = "DTMFFirstTonePeriodMultiplier";
            this.DTMFFirstTonePeriodMultiplier.NavigatorStream = 1;
            this.DTMFFirstTonePeriodMultiplier.ReadOnly = false;
            // 
            // DTMFLeadOutDelay
            // 
            this.DTMFLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFLeadOutDelay, "DTMFLeadOutDelay");
            this.DTMFLeadOutDelay.ID = "DTMFLeadOutDelay";
            this.DTMFLeadOutDelay.LabelWidthFactor = 0.675D;
            this.DTMFLeadOutDelay.Name = "DTMFLeadOutDelay";
            this.DTMFLeadOutDelay.NavigatorStream = 1;
            this.DTMFLeadOutDelay.ReadOnly = false;
            // 
            // DTMFLeadInDelay
            // 
            this.DTMFLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFLeadInDelay, "DTMFLeadInDelay");
            this.DTMFLeadInDelay.ID = "DTMFLeadInDelay";
            this.DTMFLeadInDelay.LabelWidthFactor = 0.675D;
            this.DTMFLeadInDelay.Name = "DTMFLeadInDelay";
            this.DTMFLeadInDelay.NavigatorStream = 1;
            this.DTMFLeadInDelay.ReadOnly = false;
            // 
            // DTMFIntertoneGap
            // 
            this.DTMFIntertoneGap.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFIntertoneGap, "DTMFIntertoneGap");
            this.DTMFIntertoneGap.ID = "DTMFIntertoneGap";
            this.DTMFIntertoneGap.LabelWidthFactor = 0.675D;
            this.DTMFIntertoneGap.Name = "DTMFIntertoneGap";
            this.DTMFIntertoneGap.NavigatorStream = 1;
            this.DTMFIntertoneGap.ReadOnly = false;
            // 
            // DTMFSpecialTonePeriod
            // 
            this.DTMFSpecialTonePeriod.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFSpecialTonePeriod, "DTMFSpecialTonePeriod");
            this.DTMFSpecialTonePeriod.ID = "DTMFSpecialTonePeriod";
            this.DTMFSpecialTonePeriod.LabelWidthFactor = 0.675D;
            this.DTMFSpecialTonePeriod.Name = "DTMFSpecialTonePeriod";
            this.DTMFSpecialTonePeriod.NavigatorStream = 1;
            this.DTMFSpecialTonePeriod.ReadOnly = false;
            // 
            // DTMFStandardTonePeriod
            // 
            this.DTMFStandardTonePeriod.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFStandardTonePeriod, "DTMFStandardTonePeriod");
            this.DTMFStandardTonePeriod.ID = "DTMFStandardTonePeriod";
            this.DTMFStandardTonePeriod.LabelWidthFactor = 0.675D;
            this.DTMFStandardTonePeriod.Name = "DTMFStandardTonePeriod";
            this.DTMFStandardTonePeriod.NavigatorStream = 1;
            this.DTMFStandardTonePeriod.ReadOnly = false;
            // 
            // TabPage4
            // 
            this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage4.Controls.Add(this.fldFrameEncode);
            this.TabPage4.Controls.Add(this.fldFrameDecode);
            this.TabPage4.Controls.Add(this.fraRadioInhibitSettings);
            resources.ApplyResources(this.TabPage4, "TabPage4");
            this.TabPage4.Name = "TabPage4";
            // 
            // fldFrameEncode
            // 
            this.fldFrameEncode.Controls.Add(this.DSDBM_MDC1200_LEAD_OUT_DELAY);
            this.fldFrameEncode.Controls.Add(this.DSDBM_MDC1200_LEAD_IN_DELAY);
            this.fldFrameEncode.Controls.Add(this.DSDBM_MDC1200_RADIO_ID_HEX);
            resources.ApplyResources(this.fldFrameEncode, "fldFrameEncode");
            this.fldFrameEncode.Name = "fldFrameEncode";
            this.fldFrameEncode.TabStop = false;
            // 
            // DSDBM_MDC1200_LEAD_OUT_DELAY
            // 
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MDC1200_LEAD_OUT_DELAY, "DSDBM_MDC1200_LEAD_OUT_DELAY");
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.ID = "DSDBM_MDC1200_LEAD_OUT_DELAY";
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.LabelWidthFactor = 0.6D;
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.Name = "DSDBM_MDC1200_LEAD_OUT_DELAY";
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.NavigatorStream = 1;
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.ReadOnly = false;
            // 
            // DSDBM_MDC1200_LEAD_IN_DELAY
            // 
            this.DSDBM_MDC1200_LEAD_IN_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MDC1200_LEAD_IN_DELAY, "DSDBM_MDC1200_LEAD_IN_DELAY");
            this.DSDBM_MDC1200_LEAD_IN_DELAY.ID = "DSDBM_MDC1200_LEAD_IN_DELAY";
            this.DSDBM_MDC1200_LEAD_IN_DELAY.LabelWidthFactor = 0.5D;
            this.DSDBM_MDC1200_LEAD_IN_DELAY.Name = "DSDBM_MDC1200_LEAD_IN_DELAY";
            this.DSDBM_MDC1200_LEAD_IN_DELAY.NavigatorStream = 1;
            this.DSDBM_MDC1200_LEAD_IN_DELAY.ReadOnly = false;
            // 
            // DSDBM_MDC1200_RADIO_ID_HEX
            // 
            this.DSDBM_MDC1200_RADIO_ID_HEX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MDC1200_RADIO_ID_HEX, "DSDBM_MDC1200_RADIO_ID_HEX");
            this.DSDBM_MDC1200_RADIO_ID_HEX.ID = "DSDBM_MDC1200_RADIO_ID_HEX";
            this.DSDBM_MDC1200_RADIO_ID_HEX.LabelWidthFactor = 0.6D;
            this.DSDBM_MDC1200_RADIO_ID_HEX.Name = "DSDBM_MDC1200_RADIO_ID_HEX";
            this.DSDBM_MDC1200_RADIO_ID_HEX.NavigatorStream = 1;
            this.DSDBM_MDC1200_RADIO_ID_HEX.ReadOnly = false;
            // 
            // fldFrameDecode
            // 
            this.fldFrameDecode.Controls.Add(this.DSDBM_NETWORK_ANILIST_LABEL);
            this.fldFrameDecode.Controls.Add(this.DSDBM_NETWORK_MDC_DECODE_ENABLED);
            this.fldFrameDecode.Controls.Add(this.DSDBM_MDC_TONE_BLANKING_ENABLED);
            resources.ApplyResources(this.fldFrameDecode, "fldFrameDecode");
            this.fldFrameDecode.Name = "fldFrameDecode";
            this.fldFrameDecode.TabStop = false;
            // 
            // DSDBM_NETWORK_ANILIST_LABEL
            // 
            this.DSDBM_NETWORK_ANILIST_LABEL.AllowDrop = true;
            this.DSDBM_NETWORK_ANILIST_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_ANILIST_LABEL, "DSDBM_NETWORK_ANILIST_LABEL");
            this.DSDBM_NETWORK_ANILIST_LABEL.ID = "DSDBM_NETWORK_ANILIST_LABEL";
            this.DSDBM_NETWORK_ANILIST_LABEL.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_ANILIST_LABEL.Name = "DSDBM_NETWORK_ANILIST_LABEL";
            this.DSDBM_NETWORK_ANILIST_LABEL.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_MDC_DECODE_ENABLED
            // 
            this.DSDBM_NETWORK_MDC_DECODE_ENABLED.AllowDrop = true;
            this.DSDBM_NETWORK_MDC_DECODE_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_MDC_DECODE_ENABLED, "DSDBM_NETWORK_MDC_DECODE_ENABLED");
            this.DSDBM_NETWORK_MDC_DECODE_ENABLED.ID = "DSDBM_NETWORK_MDC_DECODE_ENABLED";
            this.DSDBM_NETWORK_MDC_DECODE_ENABLED.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_MDC_DECODE_ENABLED.Name = "DSDBM_NETWORK_MDC_DECODE_ENABLED";
            this.DSDBM_NETWORK_MDC_DECODE_ENABLED.NavigatorStream = 1;
            this.DSDBM_NETWORK_MDC_DECODE_ENABLED.Value = 0;
            // 
            // DSDBM_MDC_TONE_BLANKING_ENABLED
            // 
            this.DSDBM_MDC_TONE_BLANKING_ENABLED.AllowDrop = true;
            this.DSDBM_MDC_TONE_BLANKING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MDC_TONE_BLANKING_ENABLED, "DSDBM_MDC_TONE_BLANKING_ENABLED");
            this.DSDBM_MDC_TONE_BLANKING_ENABLED.ID = "DSDBM_MDC_TONE_BLANKING_ENABLED";
            this.DSDBM_MDC_TONE_BLANKING_ENABLED.LabelWidthFactor = 0.6D;
            this.DSDBM_MDC_TONE_BLANKING_ENABLED.Name = "DSDBM_MDC_TONE_BLANKING_ENABLED";
            this.DSDBM_MDC_TONE_BLANKING_ENABLED.NavigatorStream = 1;
            this.DSDBM_MDC_TONE_BLANKING_ENABLED.Value = 0;
            // 
            // fraRadioInhibitSettings
            // 
            this.fraRadioInhibitSettings.Controls.Add(this.DSDBM_MDC1200_UNINHIBIT_ENABLE);
            this.fraRadioInhibitSettings.Controls.Add(this.DSDBM_MDC1200_INHIBIT_ENABLE);
            resources.ApplyResources(this.fraRadioInhibitSettings, "fraRadioInhibitSettings");
            this.fraRadioInhibitSettings.Name = "fraRadioInhibitSettings";
            this.fraRadioInhibitSettings.TabStop = false;
            // 
            // DSDBM_MDC1200_UNINHIBIT_ENABLE
            // 
            this.DSDBM_MDC1200_UNINHIBIT_ENABLE.AllowDrop = true;
            this.DSDBM_MDC1200_UNINHIBIT_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MDC1200_UNINHIBIT_ENABLE, "DSDBM_MDC1200_UNINHIBIT_ENABLE");
            this.DSDBM_MDC1200_UNINHIBIT_ENABLE.ID = "DSDBM_MDC1200_UNINHIBIT_ENABLE";
            this.DSDBM_MDC1200_UNINHIBIT_ENABLE.LabelWidthFactor = 0.6D;
            this.DSDBM_MDC1200_UNINHIBIT_ENABLE.Name = "DSDBM_MDC1200_UNINHIBIT_ENABLE";
            this.DSDBM_MDC1200_UNINHIBIT_ENABLE.NavigatorStream = 1;
            this.DSDBM_MDC1200_UNINHIBIT_ENABLE.Value = 0;
            // 
            // DSDBM_MDC1200_INHIBIT_ENABLE
            // 
            this.DSDBM_MDC1200_INHIBIT_ENABLE.AllowDrop = true;
            this.DSDBM_MDC1200_INHIBIT_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MDC1200_INHIBIT_ENABLE, "DSDBM_MDC1200_INHIBIT_ENABLE");
            this.DSDBM_MDC1200_INHIBIT_ENABLE.ID = "DSDBM_MDC1200_INHIBIT_ENABLE";
            this.DSDBM_MDC1200_INHIBIT_ENABLE.LabelWidthFactor = 0.5D;
            this.DSDBM_MDC1200_INHIBIT_ENABLE.Name = "DSDBM_MDC1200_INHIBIT_ENABLE";
            this.DSDBM_MDC1200_INHIBIT_ENABLE.NavigatorStream = 1;
            this.DSDBM_MDC1200_INHIBIT_ENABLE.Value = 0;
            // 
            // TabPage5
            // 
            this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage5.Controls.Add(this.TabControl2);
            this.TabPage5.Controls.Add(this.fldComboField1);
            this.TabPage5.Controls.Add(this.fldFrame16);
            this.TabPage5.Controls.Add(this.T99Custom_t9k);
            resources.ApplyResources(this.TabPage5, "TabPage5");
            this.TabPage5.Name = "TabPage5";
            // 
            // TabControl2
            // 
            this.TabControl2.Controls.Add(this.TabPage6);
            this.TabControl2.Controls.Add(this.TabPage7);
            this.TabControl2.Controls.Add(this.TabPage8);
            this.TabControl2.Controls.Add(this.TabPage9);
            resources.ApplyResources(this.TabControl2, "TabControl2");
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.SelectedIndex = 0;
            // 
            // TabPage6
            // 
            this.TabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage6.Controls.Add(this.fldFrame11);
            this.TabPage6.Controls.Add(this.fldFrame3);
            resources.ApplyResources(this.TabPage6, "TabPage6");
            this.TabPage6.Name = "TabPage6";
            // 
            // fldFrame11
            // 
            this.fldFrame11.Controls.Add(this.fldFrame12);
            this.fldFrame11.Controls.Add(this.fldFrame13);
            this.fldFrame11.Controls.Add(this.fldFrame14);
            this.fldFrame11.Controls.Add(this.fldFrame15);
            resources.ApplyResources(this.fldFrame11, "fldFrame11");
            this.fldFrame11.Name = "fldFrame11";
            this.fldFrame11.TabStop = false;
            // 
            // fldFrame12
            // 
            this.fldFrame12.Controls.Add(this.T99CustomToneD_t9k);
            resources.ApplyResources(this.fldFrame12, "fldFrame12");
            this.fldFrame12.Name = "fldFrame12";
            this.fldFrame12.TabStop = false;
            // 
            // T99CustomToneD_t9k
            // 
            this.T99CustomToneD_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneD_t9k, "T99CustomToneD_t9k");
            this.T99CustomToneD_t9k.ID = "T99CustomToneD_t9k";
            this.T99CustomToneD_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneD_t9k.Name = "T99CustomToneD_t9k";
            this.T99CustomToneD_t9k.NavigatorStream = 1;
            this.T99CustomToneD_t9k.ReadOnly = false;
            // 
            // fldFrame13
            // 
            this.fldFrame13.Controls.Add(this.T99CustomToneC_t9k);
            resources.ApplyResources(this.fldFrame13, "fldFrame13");
            this.fldFrame13.Name = "fldFrame13";
            this.fldFrame13.TabStop = false;
            // 
            // T99CustomToneC_t9k
            // 
            this.T99CustomToneC_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneC_t9k, "T99CustomToneC_t9k");
            this.T99CustomToneC_t9k.ID = "T99CustomToneC_t9k";
            this.T99CustomToneC_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneC_t9k.Name = "T99CustomToneC_t9k";
            this.T99CustomToneC_t9k.NavigatorStream = 1;
            this.T99CustomToneC_t9k.ReadOnly = false;
            // 
            // fldFrame14
            // 
            this.fldFrame14.Controls.Add(this.T99CustomToneB_t9k);
            resources.ApplyResources(this.fldFrame14, "fldFrame14");
            this.fldFrame14.Name = "fldFrame14";
            this.fldFrame14.TabStop = false;
            // 
            // T99CustomToneB_t9k
            // 
            this.T99CustomToneB_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneB_t9k, "T99CustomToneB_t9k");
            this.T99CustomToneB_t9k.ID = "T99CustomToneB_t9k";
            this.T99CustomToneB_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneB_t9k.Name = "T99CustomToneB_t9k";
            this.T99CustomToneB_t9k.NavigatorStream = 1;
            this.T99CustomToneB_t9k.ReadOnly = false;
            // 
            // fldFrame15
            // 
            this.fldFrame15.Controls.Add(this.T99CustomToneA_t9k);
            resources.ApplyResources(this.fldFrame15, "fldFrame15");
            this.fldFrame15.Name = "fldFrame15";
            this.fldFrame15.TabStop = false;
            // 
            // T99CustomToneA_t9k
            // 
            this.T99CustomToneA_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneA_t9k, "T99CustomToneA_t9k");
            this.T99CustomToneA_t9k.ID = "T99CustomToneA_t9k";
            this.T99CustomToneA_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneA_t9k.Name = "T99CustomToneA_t9k";
            this.T99CustomToneA_t9k.NavigatorStream = 1;
            this.T99CustomToneA_t9k.ReadOnly = false;
            // 
            // fldFrame3
            // 
            this.fldFrame3.Controls.Add(this.fldFrame4);
            this.fldFrame3.Controls.Add(this.fldFrame8);
            this.fldFrame3.Controls.Add(this.fldFrame9);
            this.fldFrame3.Controls.Add(this.fldFrame10);
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            // 
            // fldFrame4
            // 
            this.fldFrame4.Controls.Add(this.T99ToneA_t9k);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            // 
            // T99ToneA_t9k
            // 
            this.T99ToneA_t9k.AllowDrop = true;
            this.T99ToneA_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneA_t9k, "T99ToneA_t9k");
            this.T99ToneA_t9k.ID = "T99ToneA_t9k";
            this.T99ToneA_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneA_t9k.Name = "T99ToneA_t9k";
            this.T99ToneA_t9k.NavigatorStream = 1;
            // 
            // fldFrame8
            // 
            this.fldFrame8.Controls.Add(this.fldIdTrackerField1);
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            // 
            // fldIdTrackerField1
            // 
            this.fldIdTrackerField1.AllowDrop = true;
            this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
            this.fldIdTrackerField1.ID = "T99ToneB_t9k";
            this.fldIdTrackerField1.LabelWidthFactor = 0.01D;
            this.fldIdTrackerField1.Name = "fldIdTrackerField1";
            this.fldIdTrackerField1.NavigatorStream = 1;
            // 
            // fldFrame9
            // 
            this.fldFrame9.Controls.Add(this.fldIdTrackerField2);
            resources.ApplyResources(this.fldFrame9, "fldFrame9");
            this.fldFrame9.Name = "fldFrame9";
            this.fldFrame9.TabStop = false;
            // 
            // fldIdTrackerField2
            // 
            this.fldIdTrackerField2.AllowDrop = true;
            this.fldIdTrackerField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField2, "fldIdTrackerField2");
            this.fldIdTrackerField2.ID = "T99ToneC_t9k";
            this.fldIdTrackerField2.LabelWidthFactor = 0.01D;
            this.fldIdTrackerField2.Name = "fldIdTrackerField2";
            this.fldIdTrackerField2.NavigatorStream = 1;
            // 
            // fldFrame10
            // 
            this.fldFrame10.Controls.Add(this.fldIdTrackerField3);
            resources.ApplyResources(this.fldFrame10, "fldFrame10");
            this.fldFrame10.Name = "fldFrame10";
            this.fldFrame10.TabStop = false;
            // 
            // fldIdTrackerField3
            // 
            this.fldIdTrackerField3.AllowDrop = true;
            this.fldIdTrackerField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField3, "fldIdTrackerField3");
            this.fldIdTrackerField3.ID = "T99ToneD_t9k";
            this.fldIdTrackerField3.LabelWidthFactor = 0.01D;
            this.fldIdTrackerField3.Name = "fldIdTrackerField3";
            this.fldIdTrackerField3.NavigatorStream = 1;
            // 
            // TabPage7
            // 
            this.TabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage7.Controls.Add(this.fldFrame27);
            this.TabPage7.Controls.Add(this.fldFrame22);
            resources.ApplyResources(this.TabPage7, "TabPage7");
            this.TabPage7.Name = "TabPage7";
            // 
            // fldFrame27
            // 
            this.fldFrame27.Controls.Add(this.fldFrame28);
            this.fldFrame27.Controls.Add(this.fldFrame29);
            this.fldFrame27.Controls.Add(this.fldFrame30);
            this.fldFrame27.Controls.Add(this.fldFrame31);
            resources.ApplyResources(this.fldFrame27, "fldFrame27");
            this.fldFrame27.Name = "fldFrame27";
            this.fldFrame27.TabStop = false;
            // 
            // fldFrame28
            // 
            this.fldFrame28.Controls.Add(this.T99CustomToneD2_t9k);
            resources.ApplyResources(this.fldFrame28, "fldFrame28");
            this.fldFrame28.Name = "fldFrame28";
            this.fldFrame28.TabStop = false;
            // 
            // T99CustomToneD2_t9k
            // 
            this.T99CustomToneD2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneD2_t9k, "T99CustomToneD2_t9k");
            this.T99CustomToneD2_t9k.ID = "T99CustomToneD2_t9k";
            this.T99CustomToneD2_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneD2_t9k.Name = "T99CustomToneD2_t9k";
            this.T99CustomToneD2_t9k.NavigatorStream = 1;
            this.T99CustomToneD2_t9k.ReadOnly = false;
            // 
            // fldFrame29
            // 
            this.fldFrame29.Controls.Add(this.T99CustomToneC2_t9k);
            resources.ApplyResources(this.fldFrame29, "fldFrame29");
            this.fldFrame29.Name = "fldFrame29";
            this.fldFrame29.TabStop = false;
            // 
            // T99CustomToneC2_t9k
            // 
            this.T99CustomToneC2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneC2_t9k, "T99CustomToneC2_t9k");
            this.T99CustomToneC2_t9k.ID = "T99CustomToneC2_t9k";
            this.T99CustomToneC2_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneC2_t9k.Name = "T99CustomToneC2_t9k";
            this.T99CustomToneC2_t9k.NavigatorStream = 1;
            this.T99CustomToneC2_t9k.ReadOnly = false;
            // 
            // fldFrame30
            // 
            this.fldFrame30.Controls.Add(this.T99CustomToneB2_t9k);
            resources.ApplyResources(this.fldFrame30, "fldFrame30");
            this.fldFrame30.Name = "fldFrame30";
            this.fldFrame30.TabStop = false;
            // 
            // T99CustomToneB2_t9k
            // 
            this.T99CustomToneB2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneB2_t9k, "T99CustomToneB2_t9k");
            this.T99CustomToneB2_t9k.ID = "T99CustomToneB2_t9k";
            this.T99CustomToneB2_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneB2_t9k.Name = "T99CustomToneB2_t9k";
            this.T99CustomToneB2_t9k.NavigatorStream = 1;
            this.T99CustomToneB2_t9k.ReadOnly = false;
            // 
            // fldFrame31
            // 
            this.fldFrame31.Controls.Add(this.T99CustomToneA2_t9k);
            resources.ApplyResources(this.fldFrame31, "fldFrame31");
            this.fldFrame31.Name = "fldFrame31";
            this.fldFrame31.TabStop = false;
            // 
            // T99CustomToneA2_t9k
            // 
            this.T99CustomToneA2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneA2_t9k, "T99CustomToneA2_t9k");
            this.T99CustomToneA2_t9k.ID = "T99CustomToneA2_t9k";
            this.T99CustomToneA2_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneA2_t9k.Name = "T99CustomToneA2_t9k";
            this.T99CustomToneA2_t9k.NavigatorStream = 1;
            this.T99CustomToneA2_t9k.ReadOnly = false;
            // 
            // fldFrame22
            // 
            this.fldFrame22.Controls.Add(this.fldFrame23);
            this.fldFrame22.Controls.Add(this.fldFrame24);
            this.fldFrame22.Controls.Add(this.fldFrame25);
            this.fldFrame22.Controls.Add(this.fldFrame26);
            resources.ApplyResources(this.fldFrame22, "fldFrame22");
            this.fldFrame22.Name = "fldFrame22";
            this.fldFrame22.TabStop = false;
            // 
            // fldFrame23
            // 
            this.fldFrame23.Controls.Add(this.T99ToneA2_t9k);
            resources.ApplyResources(this.fldFrame23, "fldFrame23");
            this.fldFrame23.Name = "fldFrame23";
            this.fldFrame23.TabStop = false;
            // 
            // T99ToneA2_t9k
            // 
            this.T99ToneA2_t9k.AllowDrop = true;
            this.T99ToneA2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneA2_t9k, "T99ToneA2_t9k");
            this.T99ToneA2_t9k.ID = "T99ToneA2_t9k";
            this.T99ToneA2_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneA2_t9k.Name = "T99ToneA2_t9k";
            this.T99ToneA2_t9k.NavigatorStream = 1;
            // 
            // fldFrame24
            // 
            this.fldFrame24.Controls.Add(this.T99ToneB2_t9k);
            resources.ApplyResources(this.fldFrame24, "fldFrame24");
            this.fldFrame24.Name = "fldFrame24";
            this.fldFrame24.TabStop = false;
            // 
            // T99ToneB2_t9k
            // 
            this.T99ToneB2_t9k.AllowDrop = true;
            this.T99ToneB2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneB2_t9k, "T99ToneB2_t9k");
            this.T99ToneB2_t9k.ID = "T99ToneB2_t9k";
            this.T99ToneB2_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneB2_t9k.Name = "T99ToneB2_t9k";
            this.T99ToneB2_t9k.NavigatorStream = 1;
            // 
            // fldFrame25
            // 
            this.fldFrame25.Controls.Add(this.T99ToneC2_t9k);
            resources.ApplyResources(this.fldFrame25, "fldFrame25");
            this.fldFrame25.Name = "fldFrame25";
            this.fldFrame25.TabStop = false;
            // 
            // T99ToneC2_t9k
            // 
            this.T99ToneC2_t9k.AllowDrop = true;
            this.T99ToneC2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneC2_t9k, "T99ToneC2_t9k");
            this.T99ToneC2_t9k.ID = "T99ToneC2_t9k";
            this.T99ToneC2_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneC2_t9k.Name = "T99ToneC2_t9k";
            this.T99ToneC2_t9k.NavigatorStream = 1;
            // 
            // fldFrame26
            // 
            this.fldFrame26.Controls.Add(this.T99ToneD2_t9k);
            resources.ApplyResources(this.fldFrame26, "fldFrame26");
            this.fldFrame26.Name = "fldFrame26";
            this.fldFrame26.TabStop = false;
            // 
            // T99ToneD2_t9k
            // 
            this.T99ToneD2_t9k.AllowDrop = true;
            this.T99ToneD2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneD2_t9k, "T99ToneD2_t9k");
            this.T99ToneD2_t9k.ID = "T99ToneD2_t9k";
            this.T99ToneD2_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneD2_t9k.Name = "T99ToneD2_t9k";
            this.T99ToneD2_t9k.NavigatorStream = 1;
            // 
            // TabPage8
            // 
            this.TabPage8.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage8.Controls.Add(this.fldFrame37);
            this.TabPage8.Controls.Add(this.fldFrame32);
            resources.ApplyResources(this.TabPage8, "TabPage8");
            this.TabPage8.Name = "TabPage8";
            // 
            // fldFrame37
            // 
            this.fldFrame37.Controls.Add(this.fldFrame38);
            this.fldFrame37.Controls.Add(this.fldFrame39);
            this.fldFrame37.Controls.Add(this.fldFrame40);
            this.fldFrame37.Controls.Add(this.fldFrame41);
            resources.ApplyResources(this.fldFrame37, "fldFrame37");
            this.fldFrame37.Name = "fldFrame37";
            this.fldFrame37.TabStop = false;
            // 
            // fldFrame38
            // 
            this.fldFrame38.Controls.Add(this.T99CustomToneD3_t9k);
            resources.ApplyResources(this.fldFrame38, "fldFrame38");
            this.fldFrame38.Name = "fldFrame38";
            this.fldFrame38.TabStop = false;
            // 
            // T99CustomToneD3_t9k
            // 
            this.T99CustomToneD3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneD3_t9k, "T99CustomToneD3_t9k");
            this.T99CustomToneD3_t9k.ID = "T99CustomToneD3_t9k";
            this.T99CustomToneD3_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneD3_t9k.Name = "T99CustomToneD3_t9k";
            this.T99CustomToneD3_t9k.NavigatorStream = 1;
            this.T99CustomToneD3_t9k.ReadOnly = false;
            // 
            // fldFrame39
            // 
            this.fldFrame39.Controls.Add(this.T99CustomToneC3_t9k);
            resources.ApplyResources(this.fldFrame39, "fldFrame39");
            this.fldFrame39.Name = "fldFrame39";
            this.fldFrame39.TabStop = false;
            // 
            // T99CustomToneC3_t9k
            // 
            this.T99CustomToneC3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneC3_t9k, "T99CustomToneC3_t9k");
            this.T99CustomToneC3_t9k.ID = "T99CustomToneC3_t9k";
            this.T99CustomToneC3_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneC3_t9k.Name = "T99CustomToneC3_t9k";
            this.T99CustomToneC3_t9k.NavigatorStream = 1;
            this.T99CustomToneC3_t9k.ReadOnly = false;
            // 
            // fldFrame40
            // 
            this.fldFrame40.Controls.Add(this.T99CustomToneB3_t9k);
            resources.ApplyResources(this.fldFrame40, "fldFrame40");
            this.fldFrame40.Name = "fldFrame40";
            this.fldFrame40.TabStop = false;
            // 
            // T99CustomToneB3_t9k
            // 
            this.T99CustomToneB3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneB3_t9k, "T99CustomToneB3_t9k");
            this.T99CustomToneB3_t9k.ID = "T99CustomToneB3_t9k";
            this.T99CustomToneB3_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneB3_t9k.Name = "T99CustomToneB3_t9k";
            this.T99CustomToneB3_t9k.NavigatorStream = 1;
            this.T99CustomToneB3_t9k.ReadOnly = false;
            // 
            // fldFrame41
            // 
            this.fldFrame41.Controls.Add(this.T99CustomToneA3_t9k);
            resources.ApplyResources(this.fldFrame41, "fldFrame41");
            this.fldFrame41.Name = "fldFrame41";
            this.fldFrame41.TabStop = false;
            // 
            // T99CustomToneA3_t9k
            // 
            this.T99CustomToneA3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneA3_t9k, "T99CustomToneA3_t9k");
            this.T99CustomToneA3_t9k.ID = "T99CustomToneA3_t9k";
            this.T99CustomToneA3_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneA3_t9k.Name = "T99CustomToneA3_t9k";
            this.T99CustomToneA3_t9k.NavigatorStream = 1;
            this.T99CustomToneA3_t9k.ReadOnly = false;
            // 
            // fldFrame32
            // 
            this.fldFrame32.Controls.Add(this.fldFrame33);
            this.fldFrame32.Controls.Add(this.fldFrame34);
            this.fldFrame32.Controls.Add(this.fldFrame35);
            this.fldFrame32.Controls.Add(this.fldFrame36);
            resources.ApplyResources(this.fldFrame32, "fldFrame32");
            this.fldFrame32.Name = "fldFrame32";
            this.fldFrame32.TabStop = false;
            // 
            // fldFrame33
            // 
            this.fldFrame33.Controls.Add(this.T99ToneA3_t9k);
            resources.ApplyResources(this.fldFrame33, "fldFrame33");
            this.fldFrame33.Name = "fldFrame33";
            this.fldFrame33.TabStop = false;
            // 
            // T99ToneA3_t9k
            // 
            this.T99ToneA3_t9k.AllowDrop = true;
            this.T99ToneA3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneA3_t9k, "T99ToneA3_t9k");
            this.T99ToneA3_t9k.ID = "T99ToneA3_t9k";
            this.T99ToneA3_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneA3_t9k.Name = "T99ToneA3_t9k";
            this.T99ToneA3_t9k.NavigatorStream = 1;
            // 
            // fldFrame34
            // 
            this.fldFrame34.Controls.Add(this.T99ToneB3_t9k);
            resources.ApplyResources(this.fldFrame34, "fldFrame34");
            this.fldFrame34.Name = "fldFrame34";
            this.fldFrame34.TabStop = false;
            // 
            // T99ToneB3_t9k
            // 
            this.T99ToneB3_t9k.AllowDrop = true;
            this.T99ToneB3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneB3_t9k, "T99ToneB3_t9k");
            this.T99ToneB3_t9k.ID = "T99ToneB3_t9k";
            this.T99ToneB3_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneB3_t9k.Name = "T99ToneB3_t9k";
            this.T99ToneB3_t9k.NavigatorStream = 1;
            // 
            // fldFrame35
            // 
            this.fldFrame35.Controls.Add(this.fldIdTrackerField10);
            resources.ApplyResources(this.fldFrame35, "fldFrame35");
            this.fldFrame35.Name = "fldFrame35";
            this.fldFrame35.TabStop = false;
            // 
            // fldIdTrackerField10
            // 
            this.fldIdTrackerField10.AllowDrop = true;
            this.fldIdTrackerField10.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField10, "fldIdTrackerField10");
            this.fldIdTrackerField10.ID = "T99ToneC3_t9k";
            this.fldIdTrackerField10.LabelWidthFactor = 0.01D;
            this.fldIdTrackerField10.Name = "fldIdTrackerField10";
            this.fldIdTrackerField10.NavigatorStream = 1;
            // 
            // fldFrame36
            // 
            this.fldFrame36.Controls.Add(this.T99ToneD3_t9k);
            resources.ApplyResources(this.fldFrame36, "fldFrame36");
            this.fldFrame36.Name = "fldFrame36";
            this.fldFrame36.TabStop = false;
            // 
            // T99ToneD3_t9k
            // 
            this.T99ToneD3_t9k.AllowDrop = true;
            this.T99ToneD3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneD3_t9k, "T99ToneD3_t9k");
            this.T99ToneD3_t9k.ID = "T99ToneD3_t9k";
            this.T99ToneD3_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneD3_t9k.Name = "T99ToneD3_t9k";
            this.T99ToneD3_t9k.NavigatorStream = 1;
            // 
            // TabPage9
            // 
            this.TabPage9.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage9.Controls.Add(this.fldFrame47);
            this.TabPage9.Controls.Add(this.fldFrame42);
            resources.ApplyResources(this.TabPage9, "TabPage9");
            this.TabPage9.Name = "TabPage9";
            // 
            // fldFrame47
            // 
            this.fldFrame47.Controls.Add(this.fldFrame48);
            this.fldFrame47.Controls.Add(this.fldFrame49);
            this.fldFrame47.Controls.Add(this.fldFrame50);
            this.fldFrame47.Controls.Add(this.fldFrame51);
            resources.ApplyResources(this.fldFrame47, "fldFrame47");
            this.fldFrame47.Name = "fldFrame47";
            this.fldFrame47.TabStop = false;
            // 
            // fldFrame48
            // 
            this.fldFrame48.Controls.Add(this.T99CustomToneD4_t9k);
            resources.ApplyResources(this.fldFrame48, "fldFrame48");
            this.fldFrame48.Name = "fldFrame48";
            this.fldFrame48.TabStop = false;
            // 
            // T99CustomToneD4_t9k
            // 
            this.T99CustomToneD4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneD4_t9k, "T99CustomToneD4_t9k");
            this.T99CustomToneD4_t9k.ID = "T99CustomToneD4_t9k";
            this.T99CustomToneD4_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneD4_t9k.Name = "T99CustomToneD4_t9k";
            this.T99CustomToneD4_t9k.NavigatorStream = 1;
            this.T99CustomToneD4_t9k.ReadOnly = false;
            // 
            // fldFrame49
            // 
            this.fldFrame49.Controls.Add(this.T99CustomToneC4_t9k);
            resources.ApplyResources(this.fldFrame49, "fldFrame49");
            this.fldFrame49.Name = "fldFrame49";
            this.fldFrame49.TabStop = false;
            // 
            // T99CustomToneC4_t9k
            // 
            this.T99CustomToneC4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneC4_t9k, "T99CustomToneC4_t9k");
            this.T99CustomToneC4_t9k.ID = "T99CustomToneC4_t9k";
            this.T99CustomToneC4_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneC4_t9k.Name = "T99CustomToneC4_t9k";
            this.T99CustomToneC4_t9k.NavigatorStream = 1;
            this.T99CustomToneC4_t9k.ReadOnly = false;
            // 
            // fldFrame50
            // 
            this.fldFrame50.Controls.Add(this.T99CustomToneB4_t9k);
            resources.ApplyResources(this.fldFrame50, "fldFrame50");
            this.fldFrame50.Name = "fldFrame50";
            this.fldFrame50.TabStop = false;
            // 
            // T99CustomToneB4_t9k
            // 
            this.T99CustomToneB4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneB4_t9k, "T99CustomToneB4_t9k");
            this.T99CustomToneB4_t9k.ID = "T99CustomToneB4_t9k";
            this.T99CustomToneB4_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneB4_t9k.Name = "T99CustomToneB4_t9k";
            this.T99CustomToneB4_t9k.NavigatorStream = 1;
            this.T99CustomToneB4_t9k.ReadOnly = false;
            // 
            // fldFrame51
            // 
            this.fldFrame51.Controls.Add(this.T99CustomToneA4_t9k);
            resources.ApplyResources(this.fldFrame51, "fldFrame51");
            this.fldFrame51.Name = "fldFrame51";
            this.fldFrame51.TabStop = false;
            // 
            // T99CustomToneA4_t9k
            // 
            this.T99CustomToneA4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99CustomToneA4_t9k, "T99CustomToneA4_t9k");
            this.T99CustomToneA4_t9k.ID = "T99CustomToneA4_t9k";
            this.T99CustomToneA4_t9k.LabelWidthFactor = 0.01D;
            this.T99CustomToneA4_t9k.Name = "T99CustomToneA4_t9k";
            this.T99CustomToneA4_t9k.NavigatorStream = 1;
            this.T99CustomToneA4_t9k.ReadOnly = false;
            // 
            // fldFrame42
            // 
            this.fldFrame42.Controls.Add(this.fldFrame43);
            this.fldFrame42.Controls.Add(this.fldFrame44);
            this.fldFrame42.Controls.Add(this.fldFrame45);
            this.fldFrame42.Controls.Add(this.fldFrame46);
            resources.ApplyResources(this.fldFrame42, "fldFrame42");
            this.fldFrame42.Name = "fldFrame42";
            this.fldFrame42.TabStop = false;
            // 
            // fldFrame43
            // 
            this.fldFrame43.Controls.Add(this.T99ToneA4_t9k);
            resources.ApplyResources(this.fldFrame43, "fldFrame43");
            this.fldFrame43.Name = "fldFrame43";
            this.fldFrame43.TabStop = false;
            // 
            // T99ToneA4_t9k
            // 
            this.T99ToneA4_t9k.AllowDrop = true;
            this.T99ToneA4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneA4_t9k, "T99ToneA4_t9k");
            this.T99ToneA4_t9k.ID = "T99ToneA4_t9k";
            this.T99ToneA4_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneA4_t9k.Name = "T99ToneA4_t9k";
            this.T99ToneA4_t9k.NavigatorStream = 1;
            // 
            // fldFrame44
            // 
            this.fldFrame44.Controls.Add(this.T99ToneB4_t9k);
            resources.ApplyResources(this.fldFrame44, "fldFrame44");
            this.fldFrame44.Name = "fldFrame44";
            this.fldFrame44.TabStop = false;
            // 
            // T99ToneB4_t9k
            // 
            this.T99ToneB4_t9k.AllowDrop = true;
            this.T99ToneB4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneB4_t9k, "T99ToneB4_t9k");
            this.T99ToneB4_t9k.ID = "T99ToneB4_t9k";
            this.T99ToneB4_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneB4_t9k.Name = "T99ToneB4_t9k";
            this.T99ToneB4_t9k.NavigatorStream = 1;
            // 
            // fldFrame45
            // 
            this.fldFrame45.Controls.Add(this.T99ToneC4_t9k);
            resources.ApplyResources(this.fldFrame45, "fldFrame45");
            this.fldFrame45.Name = "fldFrame45";
            this.fldFrame45.TabStop = false;
            // 
            // T99ToneC4_t9k
            // 
            this.T99ToneC4_t9k.AllowDrop = true;
            this.T99ToneC4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneC4_t9k, "T99ToneC4_t9k");
            this.T99ToneC4_t9k.ID = "T99ToneC4_t9k";
            this.T99ToneC4_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneC4_t9k.Name = "T99ToneC4_t9k";
            this.T99ToneC4_t9k.NavigatorStream = 1;
            // 
            // fldFrame46
            // 
            this.fldFrame46.Controls.Add(this.T99ToneD4_t9k);
            resources.ApplyResources(this.fldFrame46, "fldFrame46");
            this.fldFrame46.Name = "fldFrame46";
            this.fldFrame46.TabStop = false;
            // 
            // T99ToneD4_t9k
            // 
            this.T99ToneD4_t9k.AllowDrop = true;
            this.T99ToneD4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneD4_t9k, "T99ToneD4_t9k");
            this.T99ToneD4_t9k.ID = "T99ToneD4_t9k";
            this.T99ToneD4_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneD4_t9k.Name = "T99ToneD4_t9k";
            this.T99ToneD4_t9k.NavigatorStream = 1;
            // 
            // fldComboField1
            // 
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "T99TableFormat_t9k";
            this.fldComboField1.LabelWidthFactor = 0.425D;
            this.fldComboField1.Name = "fldComboField1";
            this.fldComboField1.NavigatorStream = 1;
            // 
            // fldFrame16
            // 
            this.fldFrame16.Controls.Add(this.fldFrame20);
            this.fldFrame16.Controls.Add(this.fldFrame19);
            this.fldFrame16.Controls.Add(this.fldFrame18);
            this.fldFrame16.Controls.Add(this.fldFrame17);
            resources.ApplyResources(this.fldFrame16, "fldFrame16");
            this.fldFrame16.Name = "fldFrame16";
            this.fldFrame16.TabStop = false;
            // 
            // fldFrame20
            // 
            this.fldFrame20.Controls.Add(this.T99MaxAllCallTonePeriod_t9k);
            this.fldFrame20.Controls.Add(this.T99MinAllCallTonePeriod_t9k);
            resources.ApplyResources(this.fldFrame20, "fldFrame20");
            this.fldFrame20.Name = "fldFrame20";
            this.fldFrame20.TabStop = false;
            // 
            // T99MaxAllCallTonePeriod_t9k
            // 
            this.T99MaxAllCallTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MaxAllCallTonePeriod_t9k, "T99MaxAllCallTonePeriod_t9k");
            this.T99MaxAllCallTonePeriod_t9k.ID = "T99MaxAllCallTonePeriod_t9k";
            this.T99MaxAllCallTonePeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MaxAllCallTonePeriod_t9k.Name = "T99MaxAllCallTonePeriod_t9k";
            this.T99MaxAllCallTonePeriod_t9k.NavigatorStream = 1;
            this.T99MaxAllCallTonePeriod_t9k.ReadOnly = false;
            // 
            // T99MinAllCallTonePeriod_t9k
            // 
            this.T99MinAllCallTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MinAllCallTonePeriod_t9k, "T99MinAllCallTonePeriod_t9k");
            this.T99MinAllCallTonePeriod_t9k.ID = "T99MinAllCallTonePeriod_t9k";
            this.T99MinAllCallTonePeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MinAllCallTonePeriod_t9k.Name = "T99MinAllCallTonePeriod_t9k";
            this.T99MinAllCallTonePeriod_t9k.NavigatorStream = 1;
            this.T99MinAllCallTonePeriod_t9k.ReadOnly = false;
            // 
            // fldFrame19
            // 
            this.fldFrame19.Controls.Add(this.T99MaxSecondTonePeriod_t9k);
            this.fldFrame19.Controls.Add(this.T99MinSecondTonePeriod_t9k);
            resources.ApplyResources(this.fldFrame19, "fldFrame19");
            this.fldFrame19.Name = "fldFrame19";
            this.fldFrame19.TabStop = false;
            // 
            // T99MaxSecondTonePeriod_t9k
            // 
            this.T99MaxSecondTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MaxSecondTonePeriod_t9k, "T99MaxSecondTonePeriod_t9k");
            this.T99MaxSecondTonePeriod_t9k.ID = "T99MaxSecondTonePeriod_t9k";
            this.T99MaxSecondTonePeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MaxSecondTonePeriod_t9k.Name = "T99MaxSecondTonePeriod_t9k";
            this.T99MaxSecondTonePeriod_t9k.NavigatorStream = 1;
            this.T99MaxSecondTonePeriod_t9k.ReadOnly = false;
            // 
            // T99MinSecondTonePeriod_t9k
            // 
            this.T99MinSecondTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MinSecondTonePeriod_t9k, "T99MinSecondTonePeriod_t9k");
            this.T99MinSecondTonePeriod_t9k.ID = "T99MinSecondTonePeriod_t9k";
            this.T99MinSecondTonePeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MinSecondTonePeriod_t9k.Name = "T99MinSecondTonePeriod_t9k";
            this.T99MinSecondTonePeriod_t9k.NavigatorStream = 1;
            this.T99MinSecondTonePeriod_t9k.ReadOnly = false;
            // 
            // fldFrame18
            // 
            this.fldFrame18.Controls.Add(this.T99MaxGapPeriod_t9k);
            this.fldFrame18.Controls.Add(this.T99MinGapPeriod_t9k);
            resources.ApplyResources(this.fldFrame18, "fldFrame18");
            this.fldFrame18.Name = "fldFrame18";
            this.fldFrame18.TabStop = false;
            // 
            // T99MaxGapPeriod_t9k
            // 
            this.T99MaxGapPeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MaxGapPeriod_t9k, "T99MaxGapPeriod_t9k");
            this.T99MaxGapPeriod_t9k.ID = "T99MaxGapPeriod_t9k";
            this.T99MaxGapPeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MaxGapPeriod_t9k.Name = "T99MaxGapPeriod_t9k";
            this.T99MaxGapPeriod_t9k.NavigatorStream = 1;
            this.T99MaxGapPeriod_t9k.ReadOnly = false;
            // 
            // T99MinGapPeriod_t9k
            // 
            this.T99MinGapPeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MinGapPeriod_t9k, "T99MinGapPeriod_t9k");
            this.T99MinGapPeriod_t9k.ID = "T99MinGapPeriod_t9k";
            this.T99MinGapPeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MinGapPeriod_t9k.Name = "T99MinGapPeriod_t9k";
            this.T99MinGapPeriod_t9k.NavigatorStream = 1;
            this.T99MinGapPeriod_t9k.ReadOnly = false;
            // 
            // fldFrame17
            // 
            this.fldFrame17.Controls.Add(this.T99MaxFirstTonePeriod_t9k);
            this.fldFrame17.Controls.Add(this.T99MinFirstTonePeriod_t9k);
            resources.ApplyResources(this.fldFrame17, "fldFrame17");
            this.fldFrame17.Name = "fldFrame17";
            this.fldFrame17.TabStop = false;
            // 
            // T99MaxFirstTonePeriod_t9k
            // 
            this.T99MaxFirstTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MaxFirstTonePeriod_t9k, "T99MaxFirstTonePeriod_t9k");
            this.T99MaxFirstTonePeriod_t9k.ID = "T99MaxFirstTonePeriod_t9k";
            this.T99MaxFirstTonePeriod_t9k.LabelWidthFactor = 0.48D;
            this.T99MaxFirstTonePeriod_t9k.Name = "T99MaxFirstTonePeriod_t9k";
            this.T99MaxFirstTonePeriod_t9k.NavigatorStream = 1;
            this.T99MaxFirstTonePeriod_t9k.ReadOnly = false;
            // 
            // T99MinFirstTonePeriod_t9k
            // 
            this.T99MinFirstTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MinFirstTonePeriod_t9k, "T99MinFirstTonePeriod_t9k");
            this.T99MinFirstTonePeriod_t9k.ID = "T99MinFirstTonePeriod_t9k";
            this.T99MinFirstTonePeriod_t9k.LabelWidthFactor = 0.48D;
            this.T99MinFirstTonePeriod_t9k.Name = "T99MinFirstTonePeriod_t9k";
            this.T99MinFirstTonePeriod_t9k.NavigatorStream = 1;
            this.T99MinFirstTonePeriod_t9k.ReadOnly = false;
            // 
            // T99Custom_t9k
            // 
            this.T99Custom_t9k.AllowDrop = true;
            this.T99Custom_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99Custom_t9k, "T99Custom_t9k");
            this.T99Custom_t9k.ID = "T99Custom_t9k";
            this.T99Custom_t9k.LabelWidthFactor = 0.5D;
            this.T99Custom_t9k.Name = "T99Custom_t9k";
            this.T99Custom_t9k.NavigatorStream = 1;
            this.T99Custom_t9k.Value = 0;
            // 
            // usrctlAPCOAnalog
            // 
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.fldCPNav);
            this.Name = "usrctlAPCOAnalog";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldCPNav, 0);
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fraSignalling.ResumeLayout(false);
            this.fldFrame21.ResumeLayout(false);
            this.fraSettings.ResumeLayout(false);
            this.fraPTTRelease.ResumeLayout(false);
            this.fraPTTPress.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.fldFrameCallDialing.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.fldFrameEncode.ResumeLayout(false);
            this.fldFrameDecode.ResumeLayout(false);
            this.fraRadioInhibitSettings.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.TabControl2.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.fldFrame11.ResumeLayout(false);
            this.fldFrame12.ResumeLayout(false);
            this.fldFrame13.ResumeLayout(false);
            this.fldFrame14.ResumeLayout(false);
            this.fldFrame15.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.fldFrame8.ResumeLayout(false);
            this.fldFrame9.ResumeLayout(false);
            this.fldFrame10.ResumeLayout(false);
            this.TabPage7.ResumeLayout(false);
            this.fldFrame27.ResumeLayout(false);
            this.fldFrame28.ResumeLayout(false);
            this.fldFrame29.ResumeLayout(false);
            this.fldFrame30.ResumeLayout(false);
            this.fldFrame31.ResumeLayout(false);
            this.fldFrame22.ResumeLayout(false);
            this.fldFrame23.ResumeLayout(false);
            this.fldFrame24.ResumeLayout(false);
            this.fldFrame25.ResumeLayout(false);
            this.fldFrame26.ResumeLayout(false);
            this.TabPage8.ResumeLayout(false);
            this.fldFrame37.ResumeLayout(false);
            this.fldFrame38.ResumeLayout(false);
            this.fldFrame39.ResumeLayout(false);
            this.fldFrame40.ResumeLayout(false);
            this.fldFrame41.ResumeLayout(false);
            this.fldFrame32.ResumeLayout(false);
            this.fldFrame33.ResumeLayout(false);
            this.fldFrame34.ResumeLayout(false);
            this.fldFrame35.ResumeLayout(false);
            this.fldFrame36.ResumeLayout(false);
            this.TabPage9.ResumeLayout(false);
            this.fldFrame47.ResumeLayout(false);
            this.fldFrame48.ResumeLayout(false);
            this.fldFrame49.ResumeLayout(false);
            this.fldFrame50.ResumeLayout(false);
            this.fldFrame51.ResumeLayout(false);
            this.fldFrame42.ResumeLayout(false);
            this.fldFrame43.ResumeLayout(false);
            this.fldFrame44.ResumeLayout(false);
            this.fldFrame45.ResumeLayout(false);
            this.fldFrame46.ResumeLayout(false);
            this.fldFrame16.ResumeLayout(false);
            this.fldFrame20.ResumeLayout(false);
            this.fldFrame19.ResumeLayout(false);
            this.fldFrame18.ResumeLayout(false);
            this.fldFrame17.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

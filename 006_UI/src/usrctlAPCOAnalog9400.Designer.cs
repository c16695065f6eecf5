using Garteno.DataSchema;
using Garteno.VoiceAnnunciation;
using Garteno.Utilities;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;
using System.Diagnostics;
using Garteno.Utilities.Full;

namespace UI
{
    class usrctlAPCOAnalog9400 : XPAUserControlBase
    {
        System.ComponentModel.IContainer components;
        //Required by the Windows Form Designer
        fldPageNavigator fldCPNav;
        fldCheckboxField DSDBM_MDC_TONE_BLANKING_ENABLED;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TabPage TabPage2;
        fldFrame fldFrame7;
        fldTextField DCSLeadOutDelay;
        fldTextField DCSStopToneDuration;
        fldFrame fldFrame6;
        fldTextField ReverseToneBurstDuration_t9k;
        fldTextField CTCSSLeadOutDelay;
        fldComboField RTBPhaseShift;
        fldFrame fldFrame5;
        fldComboField SubaudFilter_t9k;
        fldTextField SubaudInvalidConfDelay_t9k;
        fldFrame fraSignalling;
        fldFrame fldFrame21;
        fldCheckboxField fldCheckboxField2;
        fldCheckboxField InhibitPTTWhenCallInactive_t9k;
        fldCheckboxField InhibitEPTT1WhenCallInactive_t9k;
        fldFrame fraSettings;
        fldCheckboxField IncludePTTSignallingWithPTT_t9k;
        fldCheckboxField IncludePTTSignallingWithEPTT1_t9k;
        fldTextField ANISuppressionTime_t9k;
        fldCheckboxField DSDBM_NETWORK_AUDIBLE_SIDETONES;
        fldFrame fraPTTRelease;
        fldTextField AutoOverBeepFrequency;
        fldComboField SignallingOnPTTRelease_t9k;
        fldFrame fraPTTPress;
        fldCheckboxField SuppressPTTPressWhenBusy_t9k;
        fldComboField SignallingOnPTTPress_t9k;
        internal System.Windows.Forms.TabPage TabPage3;
        fldFrame fldFrameCallDialing;
        fldComboField DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE;
        fldTextField DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME;
        fldCheckboxField DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED;
        fldFrame fldFrame1;
        fldTextField DTMFAniSequence8200;
        fldTextField DTMFEmergencySequence;
        fldFrame fldFrame2;
        fldTextField DTMFFirstTonePeriodMultiplier;
        fldTextField DTMFLeadOutDelay;
        fldTextField DTMFLeadInDelay;
        fldTextField DTMFIntertoneGap;
        fldTextField DTMFSpecialTonePeriod;
        fldTextField DTMFStandardTonePeriod;
        internal System.Windows.Forms.TabPage TabPage4;
        fldFrame fldFrameEncode;
        fldTextField DSDBM_MDC1200_LEAD_OUT_DELAY;
        fldTextField DSDBM_MDC1200_LEAD_IN_DELAY;
        fldTextField DSDBM_MDC1200_RADIO_ID_HEX;
        fldFrame fldFrameDecode;
        fldIdTrackerFieldLegacy DSDBM_NETWORK_ANILIST_LABEL;
        fldCheckboxField DSDBM_NETWORK_MDC_DECODE_ENABLED;
        fldFrame fraRadioInhibitSettings;
        fldCheckboxField DSDBM_MDC1200_UNINHIBIT_ENABLE;
        fldCheckboxField DSDBM_MDC1200_INHIBIT_ENABLE;
        internal System.Windows.Forms.TabPage TabPage5;
        fldFrame fldFrame11;
        fldFrame fldFrame12;
        fldTextField T99CustomToneD_t9k;
        fldFrame fldFrame13;
        fldTextField T99CustomToneC_t9k;
        fldFrame fldFrame14;
        fldTextField T99CustomToneB_t9k;
        fldFrame fldFrame15;
        fldTextField T99CustomToneA_t9k;
        fldFrame fldFrame3;
        fldFrame fldFrame4;
        fldIdTrackerFieldLegacy T99ToneA_t9k;
        fldFrame fldFrame8;
        fldIdTrackerFieldLegacy fldIdTrackerField1;
        fldFrame fldFrame9;
        fldIdTrackerFieldLegacy fldIdTrackerField2;
        fldFrame fldFrame10;
        fldIdTrackerFieldLegacy fldIdTrackerField3;
        fldFrame fldFrame27;
        fldFrame fldFrame28;
        fldTextField T99CustomToneD2_t9k;
        fldFrame fldFrame29;
        fldTextField T99CustomToneC2_t9k;
        fldFrame fldFrame30;
        fldTextField T99CustomToneB2_t9k;
        fldFrame fldFrame31;
        fldTextField T99CustomToneA2_t9k;
        fldFrame fldFrame22;
        fldFrame fldFrame23;
        fldIdTrackerFieldLegacy T99ToneA2_t9k;
        fldFrame fldFrame24;
        fldIdTrackerFieldLegacy T99ToneB2_t9k;
        fldFrame fldFrame25;
        fldIdTrackerFieldLegacy T99ToneC2_t9k;
        fldFrame fldFrame26;
        fldIdTrackerFieldLegacy T99ToneD2_t9k;
        fldFrame fldFrame37;
        fldFrame fldFrame38;
        fldTextField T99CustomToneD3_t9k;
        fldFrame fldFrame39;
        fldTextField T99CustomToneC3_t9k;
        fldFrame fldFrame40;
        fldTextField T99CustomToneB3_t9k;
        fldFrame fldFrame41;
        fldTextField T99CustomToneA3_t9k;
        fldFrame fldFrame32;
        fldFrame fldFrame33;
        fldIdTrackerFieldLegacy T99ToneA3_t9k;
        fldFrame fldFrame34;
        fldIdTrackerFieldLegacy T99ToneB3_t9k;
        fldFrame fldFrame35;
        fldIdTrackerFieldLegacy fldIdTrackerField10;
        fldFrame fldFrame36;
        fldIdTrackerFieldLegacy T99ToneD3_t9k;
        fldFrame fldFrame47;
        fldFrame fldFrame48;
        fldTextField T99CustomToneD4_t9k;
        fldFrame fldFrame49;
        fldTextField T99CustomToneC4_t9k;
        fldFrame fldFrame50;
        fldTextField T99CustomToneB4_t9k;
        fldFrame fldFrame51;
        fldTextField T99CustomToneA4_t9k;
        fldFrame fldFrame42;
        fldFrame fldFrame43;
        fldIdTrackerFieldLegacy T99ToneA4_t9k;
        fldFrame fldFrame44;
        fldIdTrackerFieldLegacy T99ToneB4_t9k;
        fldFrame fldFrame45;
        fldIdTrackerFieldLegacy T99ToneC4_t9k;
        fldFrame fldFrame46;
        fldIdTrackerFieldLegacy T99ToneD4_t9k;
        fldComboField fldComboField1;
        fldFrame fldFrame16;
        fldFrame fldFrame20;
        fldTextField T99MaxAllCallTonePeriod_t9k;
        fldTextField T99MinAllCallTonePeriod_t9k;
        fldFrame fldFrame19;
        fldTextField T99MaxSecondTonePeriod_t9k;
        fldTextField T99MinSecondTonePeriod_t9k;
        fldFrame fldFrame18;
        fldTextField T99MaxGapPeriod_t9k;
        fldTextField T99MinGapPeriod_t9k;
        fldFrame fldFrame17;
        fldTextField T99MaxFirstTonePeriod_t9k;
        fldTextField T99MinFirstTonePeriod_t9k;
        fldCheckboxField T99Custom_t9k;
        internal System.Windows.Forms.TabControl TabControl2;
        internal System.Windows.Forms.TabPage TabPage6;
        internal System.Windows.Forms.TabPage TabPage7;
        internal System.Windows.Forms.TabPage TabPage8;
        internal System.Windows.Forms.TabPage TabPage9;
        internal System.Windows.Forms.TabPage TabPage10;
        fldFrame fraSignallingProcessing;
        fldCheckboxField NetworkPreemphasiseSignalling_t9k;
        fldFrame fraToneBlanking;
        fldCheckboxField ToneBlankingTimer;
        fldTextField ToneBlankingDeactivationTimer;
        fldTextField NetworkToneBlanking;
        fldFrame fraCallFeatures;
        fldTextField DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT;
        fldCheckboxField DeferredCalling_t9k;
        fldComboField DSDBM_NETWORK_DISPLAY_INCOMING_ANI;
        fldCheckboxField chkDisplayCallerID;
        fldFrame fraRMR;
        fldCheckboxField SelcallRMRAcknowledge;
        fldCheckboxField SelcallRMRAlert;
        fldCheckboxField SelcallRMRCallClear;
        fldFrame frmAutoAckRec;
        fldCheckboxField ExpectAck;
        fldTextField NoAckRetryNumber;
        fldTextField WaitForAckTime;
        fldFrame frmFeatures;
        fldComboField AutoAckType;
        fldTextField AutoAckDelay;
        internal System.Windows.Forms.TabPage TabPage11;
        fldGridField _gridAniDecode;
        fldCheckboxField SubaudValidate_t9k;

        [DebuggerNonUserCode]
        public usrctlAPCOAnalog9400()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode]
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
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAPCOAnalog9400));
            fldCPNav = new fldPageNavigator();
            TabControl1 = new System.Windows.Forms.TabControl();
            TabPage1 = new System.Windows.Forms.TabPage();
            fldFrame7 = new fldFrame();
            DCSLeadOutDelay = new fldTextField();
            DCSStopToneDuration = new fldTextField();
            fldFrame6 = new fldFrame();
            ReverseToneBurstDuration_t9k = new fldTextField();
            CTCSSLeadOutDelay = new fldTextField();
            RTBPhaseShift = new fldComboField();
            fldFrame5 = new fldFrame();
            SubaudValidate_t9k = new fldCheckboxField();
            SubaudFilter_t9k = new fldComboField();
            SubaudInvalidConfDelay_t9k = new fldTextField();
            TabPage10 = new System.Windows.Forms.TabPage();
            fraSignallingProcessing = new fldFrame();
            NetworkPreemphasiseSignalling_t9k = new fldCheckboxField();
            fraToneBlanking = new fldFrame();
            ToneBlankingTimer = new fldCheckboxField();
            ToneBlankingDeactivationTimer = new fldTextField();
            NetworkToneBlanking = new fldTextField();
            fraCallFeatures = new fldFrame();
            DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT = new fldTextField();
            DeferredCalling_t9k = new fldCheckboxField();
            DSDBM_NETWORK_DISPLAY_INCOMING_ANI = new fldComboField();
            chkDisplayCallerID = new fldCheckboxField();
            fraRMR = new fldFrame();
            SelcallRMRAcknowledge = new fldCheckboxField();
            SelcallRMRAlert = new fldCheckboxField();
            SelcallRMRCallClear = new fldCheckboxField();
            frmAutoAckRec = new fldFrame();
            ExpectAck = new fldCheckboxField();
            NoAckRetryNumber = new fldTextField();
            WaitForAckTime = new fldTextField();
            frmFeatures = new fldFrame();
            AutoAckType = new fldComboField();
            AutoAckDelay = new fldTextField();
            TabPage11 = new System.Windows.Forms.TabPage();
            _gridAniDecode = new fldGridField();
            TabPage2 = new System.Windows.Forms.TabPage();
            fraSignalling = new fldFrame();
            fldFrame21 = new fldFrame();
            fldCheckboxField2 = new fldCheckboxField();
            InhibitPTTWhenCallInactive_t9k = new fldCheckboxField();
            InhibitEPTT1WhenCallInactive_t9k = new fldCheckboxField();
            fraSettings = new fldFrame();
            IncludePTTSignallingWithPTT_t9k = new fldCheckboxField();
            IncludePTTSignallingWithEPTT1_t9k = new fldCheckboxField();
            ANISuppressionTime_t9k = new fldTextField();
            DSDBM_NETWORK_AUDIBLE_SIDETONES = new fldCheckboxField();
            fraPTTRelease = new fldFrame();
            AutoOverBeepFrequency = new fldTextField();
            SignallingOnPTTRelease_t9k = new fldComboField();
            fraPTTPress = new fldFrame();
            SuppressPTTPressWhenBusy_t9k = new fldCheckboxField();
            SignallingOnPTTPress_t9k = new fldComboField();
            TabPage3 = new System.Windows.Forms.TabPage();
            fldFrameCallDialing = new fldFrame();
            DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE = new fldComboField();
            DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME = new fldTextField();
            DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED = new fldCheckboxField();
            fldFrame1 = new fldFrame();
            DTMFAniSequence8200 = new fldTextField();
            DTMFEmergencySequence = new fldTextField();
            fldFrame2 = new fldFrame();
            DTMFFirstTonePeriodMultiplier = new fldTextField();
            DTMFLeadOutDelay = new fldTextField();
            DTMFLeadInDelay = new fldTextField();
            DTMFIntertoneGap = new fldTextField();
            DTMFSpecialTonePeriod = new fldTextField();
            DTMFStandardTonePeriod = new fldTextField();
            TabPage4 = new System.Windows.Forms.TabPage();
            fldFrameEncode = new fldFrame();
            DSDBM_MDC1200_LEAD_OUT_DELAY = new fldTextField();
            DSDBM_MDC1200_LEAD_IN_DELAY = new fldTextField();
            DSDBM_MDC1200_RADIO_ID_HEX = new fldTextField();
            fldFrameDecode = new fldFrame();
            DSDBM_NETWORK_ANILIST_LABEL = new fldIdTrackerFieldLegacy();
            DSDBM_NETWORK_MDC_DECODE_ENABLED = new fldCheckboxField();
            DSDBM_MDC_TONE_BLANKING_ENABLED = new fldCheckboxField();
            fraRadioInhibitSettings = new fldFrame();
            DSDBM_MDC1200_UNINHIBIT_ENABLE = new fldCheckboxField();
            DSDBM_MDC1200_INHIBIT_ENABLE = new fldCheckboxField();
            TabPage5 = new System.Windows.Forms.TabPage();
            TabControl2 = new System.Windows.Forms.TabControl();
            TabPage6 = new System.Windows.Forms.TabPage();
            fldFrame11 = new fldFrame();
            fldFrame12 = new fldFrame();
            T99CustomToneD_t9k = new fldTextField();
            fldFrame13 = new fldFrame();
            T99CustomToneC_t9k = new fldTextField();
            fldFrame14 = new fldFrame();
            T99CustomToneB_t9k = new fldTextField();
            fldFrame15 = new fldFrame();
            T99CustomToneA_t9k = new fldTextField();
            fldFrame3 = new fldFrame();
            fldFrame4 = new fldFrame();
            T99ToneA_t9k = new fldIdTrackerFieldLegacy();
            fldFrame8 = new fldFrame();
            fldIdTrackerField1 = new fldIdTrackerFieldLegacy();
            fldFrame9 = new fldFrame();
            fldIdTrackerField2 = new fldIdTrackerFieldLegacy();
            fldFrame10 = new fldFrame();
            fldIdTrackerField3 = new fldIdTrackerFieldLegacy();
            TabPage7 = new System.Windows.Forms.TabPage();
            fldFrame27 = new fldFrame();
            fldFrame28 = new fldFrame();
            T99CustomToneD2_t9k = new fldTextField();
            fldFrame29 = new fldFrame();
            T99CustomToneC2_t9k = new fldTextField();
            fldFrame30 = new fldFrame();
            T99CustomToneB2_t9k = new fldTextField();
            fldFrame31 = new fldFrame();
            T99CustomToneA2_t9k = new fldTextField();
            fldFrame22 = new fldFrame();
            fldFrame23 = new fldFrame();
            T99ToneA2_t9k = new fldIdTrackerFieldLegacy();
            fldFrame24 = new fldFrame();
            T99ToneB2_t9k = new fldIdTrackerFieldLegacy();
            fldFrame25 = new fldFrame();
            T99ToneC2_t9k = new fldIdTrackerFieldLegacy();
            fldFrame26 = new fldFrame();
            T99ToneD2_t9k = new fldIdTrackerFieldLegacy();
            TabPage8 = new System.Windows.Forms.TabPage();
            fldFrame37 = new fldFrame();
            fldFrame38 = new fldFrame();
            T99CustomToneD3_t9k = new fldTextField();
            fldFrame39 = new fldFrame();
            T99CustomToneC3_t9k = new fldTextField();
            fldFrame40 = new fldFrame();
            T99CustomToneB3_t9k = new fldTextField();
            fldFrame41 = new fldFrame();
            T99CustomToneA3_t9k = new fldTextField();
            fldFrame32 = new fldFrame();
            fldFrame33 = new fldFrame();
            T99ToneA3_t9k = new fldIdTrackerFieldLegacy();
            fldFrame34 = new fldFrame();
            T99ToneB3_t9k = new fldIdTrackerFieldLegacy();
            fldFrame35 = new fldFrame();
            fldIdTrackerField10 = new fldIdTrackerFieldLegacy();
            fldFrame36 = new fldFrame();
            T99ToneD3_t9k = new fldIdTrackerFieldLegacy();
            TabPage9 = new System.Windows.Forms.TabPage();
            fldFrame47 = new fldFrame();
            fldFrame48 = new fldFrame();
            T99CustomToneD4_t9k = new fldTextField();
            fldFrame49 = new fldFrame();
            T99CustomToneC4_t9k = new fldTextField();
            fldFrame50 = new fldFrame();
            T99CustomToneB4_t9k = new fldTextField();
            fldFrame51 = new fldFrame();
            T99CustomToneA4_t9k = new fldTextField();
            fldFrame42 = new fldFrame();
            fldFrame43 = new fldFrame();
            T99ToneA4_t9k = new fldIdTrackerFieldLegacy();
            fldFrame44 = new fldFrame();
            T99ToneB4_t9k = new fldIdTrackerFieldLegacy();
            fldFrame45 = new fldFrame();
            T99ToneC4_t9k = new fldIdTrackerFieldLegacy();
            fldFrame46 = new fldFrame();
            T99ToneD4_t9k = new fldIdTrackerFieldLegacy();
            fldComboField1 = new fldComboField();
            fldFrame16 = new fldFrame();
            fldFrame20 = new fldFrame();
            T99MaxAllCallTonePeriod_t9k = new fldTextField();
            T99MinAllCallTonePeriod_t9k = new fldTextField();
            fldFrame19 = new fldFrame();
            T99MaxSecondTonePeriod_t9k = new fldTextField();
            T99MinSecondTonePeriod_t9k = new fldTextField();
            fldFrame18 = new fldFrame();
            T99MaxGapPeriod_t9k = new fldTextField();
            T99MinGapPeriod_t9k = new fldTextField();
            fldFrame17 = new fldFrame();
            T99MaxFirstTonePeriod_t9k = new fldTextField();
            T99MinFirstTonePeriod_t9k = new fldTextField();
            T99Custom_t9k = new fldCheckboxField();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            fldFrame7.SuspendLayout();
            fldFrame6.SuspendLayout();
            fldFrame5.SuspendLayout();
            TabPage10.SuspendLayout();
            fraSignallingProcessing.SuspendLayout();
            fraToneBlanking.SuspendLayout();
            fraCallFeatures.SuspendLayout();
            fraRMR.SuspendLayout();
            frmAutoAckRec.SuspendLayout();
            frmFeatures.SuspendLayout();
            TabPage11.SuspendLayout();
            TabPage2.SuspendLayout();
            fraSignalling.SuspendLayout();
            fldFrame21.SuspendLayout();
            fraSettings.SuspendLayout();
            fraPTTRelease.SuspendLayout();
            fraPTTPress.SuspendLayout();
            TabPage3.SuspendLayout();
            fldFrameCallDialing.SuspendLayout();
            fldFrame1.SuspendLayout();
            fldFrame2.SuspendLayout();
            TabPage4.SuspendLayout();
            fldFrameEncode.SuspendLayout();
            fldFrameDecode.SuspendLayout();
            fraRadioInhibitSettings.SuspendLayout();
            TabPage5.SuspendLayout();
            TabControl2.SuspendLayout();
            TabPage6.SuspendLayout();
            fldFrame11.SuspendLayout();
            fldFrame12.SuspendLayout();
            fldFrame13.SuspendLayout();
            fldFrame14.SuspendLayout();
            fldFrame15.SuspendLayout();
            fldFrame3.SuspendLayout();
            fldFrame4.SuspendLayout();
            fldFrame8.SuspendLayout();
            fldFrame9.SuspendLayout();
            fldFrame10.SuspendLayout();
            TabPage7.SuspendLayout();
            fldFrame27.SuspendLayout();
            fldFrame28.SuspendLayout();
            fldFrame29.SuspendLayout();
            fldFrame30.SuspendLayout();
            fldFrame31.SuspendLayout();
            fldFrame22.SuspendLayout();
            fldFrame23.SuspendLayout();
            fldFrame24.SuspendLayout();
            fldFrame25.SuspendLayout();
            fldFrame26.SuspendLayout();
            TabPage8.SuspendLayout();
            fldFrame37.SuspendLayout();
            fldFrame38.SuspendLayout();
            fldFrame39.SuspendLayout();
            fldFrame40.SuspendLayout();
            fldFrame41.SuspendLayout();
            fldFrame32.SuspendLayout();
            fldFrame33.SuspendLayout();
            fldFrame34.SuspendLayout();
            fldFrame35.SuspendLayout();
            fldFrame36.SuspendLayout();
            TabPage9.SuspendLayout();
            fldFrame47.SuspendLayout();
            fldFrame48.SuspendLayout();
            fldFrame49.SuspendLayout();
            fldFrame50.SuspendLayout();
            fldFrame51.SuspendLayout();
            fldFrame42.SuspendLayout();
            fldFrame43.SuspendLayout();
            fldFrame44.SuspendLayout();
            fldFrame45.SuspendLayout();
            fldFrame46.SuspendLayout();
            fldFrame16.SuspendLayout();
            fldFrame20.SuspendLayout();
            fldFrame19.SuspendLayout();
            fldFrame18.SuspendLayout();
            fldFrame17.SuspendLayout();
            this.SuspendLayout();
            //
            // fldCPNav
            //
            resources.ApplyResources(fldCPNav, "fldCPNav");
            fldCPNav.BackColor = System.Drawing.SystemColors.Control;
            fldCPNav.ButtonAdd = false;
            fldCPNav.ButtonDelete = false;
            fldCPNav.ButtonRepeat = false;
            fldCPNav.Cursor = System.Windows.Forms.Cursors.Default;
            fldCPNav.GridID = "Network";
            fldCPNav.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
            fldCPNav.Name = "fldCPNav";
            fldCPNav.NavigatorStream = 1;
            fldCPNav.PositionStorageUIID = "CurrentNetworkNr";
            //
            // TabControl1
            //
            resources.ApplyResources(TabControl1, "TabControl1");
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage10);
            TabControl1.Controls.Add(TabPage11);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage3);
            TabControl1.Controls.Add(TabPage4);
            TabControl1.Controls.Add(TabPage5);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            //
            // TabPage1
            //
            TabPage1.BackColor = System.Drawing.SystemColors.Control;
            TabPage1.Controls.Add(fldFrame7);
            TabPage1.Controls.Add(fldFrame6);
            TabPage1.Controls.Add(fldFrame5);
            resources.ApplyResources(TabPage1, "TabPage1");
            TabPage1.Name = "TabPage1";
            //
            // fldFrame7
            //
            fldFrame7.Controls.Add(DCSLeadOutDelay);
            fldFrame7.Controls.Add(DCSStopToneDuration);
            resources.ApplyResources(fldFrame7, "fldFrame7");
            fldFrame7.Name = "fldFrame7";
            fldFrame7.TabStop = false;
            //
            // DCSLeadOutDelay
            //
            DCSLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DCSLeadOutDelay, "DCSLeadOutDelay");
            DCSLeadOutDelay.ID = "DCSLeadOutDelay";
            DCSLeadOutDelay.LabelWidthFactor = 0.7;
            DCSLeadOutDelay.Name = "DCSLeadOutDelay";
            DCSLeadOutDelay.NavigatorStream = 1;
            DCSLeadOutDelay.ReadOnly = false;
            //
            // DCSStopToneDuration
            //
            DCSStopToneDuration.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DCSStopToneDuration, "DCSStopToneDuration");
            DCSStopToneDuration.ID = "DCSStopToneDuration";
            DCSStopToneDuration.LabelWidthFactor = 0.7;
            DCSStopToneDuration.Name = "DCSStopToneDuration";
            DCSStopToneDuration.NavigatorStream = 1;
            DCSStopToneDuration.ReadOnly = false;
            //
            // fldFrame6
            //
            fldFrame6.Controls.Add(ReverseToneBurstDuration_t9k);
            fldFrame6.Controls.Add(CTCSSLeadOutDelay);
            fldFrame6.Controls.Add(RTBPhaseShift);
            resources.ApplyResources(fldFrame6, "fldFrame6");
            fldFrame6.Name = "fldFrame6";
            fldFrame6.TabStop = false;
            //
            // ReverseToneBurstDuration_t9k
            //
            ReverseToneBurstDuration_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(ReverseToneBurstDuration_t9k, "ReverseToneBurstDuration_t9k");
            ReverseToneBurstDuration_t9k.ID = "ReverseToneBurstDuration_t9k";
            ReverseToneBurstDuration_t9k.LabelWidthFactor = 0.7;
            ReverseToneBurstDuration_t9k.Name = "ReverseToneBurstDuration_t9k";
            ReverseToneBurstDuration_t9k.NavigatorStream = 1;
            ReverseToneBurstDuration_t9k.ReadOnly = false;
            //
            // CTCSSLeadOutDelay
            //
            CTCSSLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(CTCSSLeadOutDelay, "CTCSSLeadOutDelay");
            CTCSSLeadOutDelay.ID = "CTCSSLeadOutDelay";
            CTCSSLeadOutDelay.LabelWidthFactor = 0.7;
            CTCSSLeadOutDelay.Name = "CTCSSLeadOutDelay";
            CTCSSLeadOutDelay.NavigatorStream = 1;
            CTCSSLeadOutDelay.ReadOnly = false;
            //
            // RTBPhaseShift
            //
            RTBPhaseShift.AllowDrop = true;
            RTBPhaseShift.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(RTBPhaseShift, "RTBPhaseShift");
            RTBPhaseShift.ID = "RTBPhaseShift";
            RTBPhaseShift.LabelWidthFactor = 0.7;
            RTBPhaseShift.Name = "RTBPhaseShift";
            RTBPhaseShift.NavigatorStream = 1;
            //
            // fldFrame5
            //
            fldFrame5.Controls.Add(SubaudValidate_t9k);
            fldFrame5.Controls.Add(SubaudFilter_t9k);
            fldFrame5.Controls.Add(SubaudInvalidConfDelay_t9k);
            resources.ApplyResources(fldFrame5, "fldFrame5");
            fldFrame5.Name = "fldFrame5";
            fldFrame5.TabStop = false;
            //
            // SubaudValidate_t9k
            //
            SubaudValidate_t9k.AllowDrop = true;
            SubaudValidate_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(SubaudValidate_t9k, "SubaudValidate_t9k");
            SubaudValidate_t9k.ID = "SubaudValidate_t9k";
            SubaudValidate_t9k.LabelWidthFactor = 0.5;
            SubaudValidate_t9k.Name = "SubaudValidate_t9k";
            SubaudValidate_t9k.NavigatorStream = 1;
            SubaudValidate_t9k.Value = 0;
            //
            // SubaudFilter_t9k
            //
            SubaudFilter_t9k.AllowDrop = true;
            SubaudFilter_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(SubaudFilter_t9k, "SubaudFilter_t9k");
            SubaudFilter_t9k.ID = "SubaudFilter_t9k";
            SubaudFilter_t9k.LabelWidthFactor = 0.5;
            SubaudFilter_t9k.Name = "SubaudFilter_t9k";
            SubaudFilter_t9k.NavigatorStream = 1;
            //
            // SubaudInvalidConfDelay_t9k
            //
            SubaudInvalidConfDelay_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(SubaudInvalidConfDelay_t9k, "SubaudInvalidConfDelay_t9k");
            SubaudInvalidConfDelay_t9k.ID = "SubaudInvalidConfDelay_t9k";
            SubaudInvalidConfDelay_t9k.LabelWidthFactor = 0.5;
            SubaudInvalidConfDelay_t9k.Name = "SubaudInvalidConfDelay_t9k";
            SubaudInvalidConfDelay_t9k.NavigatorStream = 1;
            SubaudInvalidConfDelay_t9k.ReadOnly = false;
            //
            // TabPage10
            //
            TabPage10.BackColor = System.Drawing.SystemColors.Control;
            TabPage10.Controls.Add(fraSignallingProcessing);
            TabPage10.Controls.Add(fraToneBlanking);
            TabPage10.Controls.Add(fraCallFeatures);
            TabPage10.Controls.Add(fraRMR);
            TabPage10.Controls.Add(frmAutoAckRec);
            TabPage10.Controls.Add(frmFeatures);
            resources.ApplyResources(TabPage10, "TabPage10");
            TabPage10.Name = "TabPage10";
            //
            // fraSignallingProcessing
            //
            fraSignallingProcessing.Controls.Add(NetworkPreemphasiseSignalling_t9k);
            resources.ApplyResources(fraSignallingProcessing, "fraSignallingProcessing");
            fraSignallingProcessing.Name = "fraSignallingProcessing";
            fraSignallingProcessing.TabStop = false;
            //
            // NetworkPreemphasiseSignalling_t9k
            //
            NetworkPreemphasiseSignalling_t9k.AllowDrop = true;
            NetworkPreemphasiseSignalling_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(NetworkPreemphasiseSignalling_t9k, "NetworkPreemphasiseSignalling_t9k");
            NetworkPreemphasiseSignalling_t9k.ID = "NetworkPreemphasiseSignalling_t9k";
            NetworkPreemphasiseSignalling_t9k.LabelWidthFactor = 0.8;
            NetworkPreemphasiseSignalling_t9k.Name = "NetworkPreemphasiseSignalling_t9k";
            NetworkPreemphasiseSignalling_t9k.NavigatorStream = 1;
            NetworkPreemphasiseSignalling_t9k.Value = 0;
            //
            // fraToneBlanking
            //
            fraToneBlanking.Controls.Add(ToneBlankingTimer);
            fraToneBlanking.Controls.Add(ToneBlankingDeactivationTimer);
            fraToneBlanking.Controls.Add(NetworkToneBlanking);
            resources.ApplyResources(fraToneBlanking, "fraToneBlanking");
            fraToneBlanking.Name = "fraToneBlanking";
            fraToneBlanking.TabStop = false;
            //
            // ToneBlankingTimer
            //
            ToneBlankingTimer.AllowDrop = true;
            ToneBlankingTimer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(ToneBlankingTimer, "ToneBlankingTimer");
            ToneBlankingTimer.ID = "ToneBlankingTimer";
            ToneBlankingTimer.LabelWidthFactor = 0.8;
            ToneBlankingTimer.Name = "ToneBlankingTimer";
            ToneBlankingTimer.NavigatorStream = 1;
            ToneBlankingTimer.Value = 0;
            //
            // ToneBlankingDeactivationTimer
            //
            ToneBlankingDeactivationTimer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(ToneBlankingDeactivationTimer, "ToneBlankingDeactivationTimer");
            ToneBlankingDeactivationTimer.ID = "ToneBlankingDeactivationTimer";
            ToneBlankingDeactivationTimer.LabelWidthFactor = 0.8;
            ToneBlankingDeactivationTimer.Name = "ToneBlankingDeactivationTimer";
            ToneBlankingDeactivationTimer.NavigatorStream = 1;
            ToneBlankingDeactivationTimer.ReadOnly = false;
            //
            // NetworkToneBlanking
            //
            NetworkToneBlanking.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(NetworkToneBlanking, "NetworkToneBlanking");
            NetworkToneBlanking.ID = "NetworkToneBlanking";
            NetworkToneBlanking.LabelWidthFactor = 0.8;
            NetworkToneBlanking.Name = "NetworkToneBlanking";
            NetworkToneBlanking.NavigatorStream = 1;
            NetworkToneBlanking.ReadOnly = false;
            //
            // fraCallFeatures
            //
            fraCallFeatures.Controls.Add(DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT);
            fraCallFeatures.Controls.Add(DeferredCalling_t9k);
            fraCallFeatures.Controls.Add(DSDBM_NETWORK_DISPLAY_INCOMING_ANI);
            fraCallFeatures.Controls.Add(chkDisplayCallerID);
            resources.ApplyResources(fraCallFeatures, "fraCallFeatures");
            fraCallFeatures.Name = "fraCallFeatures";
            fraCallFeatures.TabStop = false;
            //
            // DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT
            //
            DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT, "DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT");
            DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.ID = "DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT";
            DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.LabelWidthFactor = 0.6;
            DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.Name = "DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT";
            DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.NavigatorStream = 1;
            DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.ReadOnly = false;
            //
            // DeferredCalling_t9k
            //
            DeferredCalling_t9k.AllowDrop = true;
            DeferredCalling_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DeferredCalling_t9k, "DeferredCalling_t9k");
            DeferredCalling_t9k.ID = "DeferredCalling_t9k";
            DeferredCalling_t9k.LabelWidthFactor = 0.6;
            DeferredCalling_t9k.Name = "DeferredCalling_t9k";
            DeferredCalling_t9k.NavigatorStream = 1;
            DeferredCalling_t9k.Value = 0;
            //
            // DSDBM_NETWORK_DISPLAY_INCOMING_ANI
            //
            DSDBM_NETWORK_DISPLAY_INCOMING_ANI.AllowDrop = true;
            DSDBM_NETWORK_DISPLAY_INCOMING_ANI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_NETWORK_DISPLAY_INCOMING_ANI, "DSDBM_NETWORK_DISPLAY_INCOMING_ANI");
            DSDBM_NETWORK_DISPLAY_INCOMING_ANI.ID = "DSDBM_NETWORK_DISPLAY_INCOMING_ANI";
            DSDBM_NETWORK_DISPLAY_INCOMING_ANI.LabelWidthFactor = 0.6;
            DSDBM_NETWORK_DISPLAY_INCOMING_ANI.Name = "DSDBM_NETWORK_DISPLAY_INCOMING_ANI";
            DSDBM_NETWORK_DISPLAY_INCOMING_ANI.NavigatorStream = 1;
            //
            // chkDisplayCallerID
            //
            chkDisplayCallerID.AllowDrop = true;
            chkDisplayCallerID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(chkDisplayCallerID, "chkDisplayCallerID");
            chkDisplayCallerID.ID = "DSDBM_NETWORK_DISPLAY_CALLER_ID";
            chkDisplayCallerID.LabelWidthFactor = 0.6;
            chkDisplayCallerID.Name = "chkDisplayCallerID";
            chkDisplayCallerID.NavigatorStream = 1;
            chkDisplayCallerID.Value = 0;
            //
            // fraRMR
            //
            fraRMR.Controls.Add(SelcallRMRAcknowledge);
            fraRMR.Controls.Add(SelcallRMRAlert);
            fraRMR.Controls.Add(SelcallRMRCallClear);
            resources.ApplyResources(fraRMR, "fraRMR");
            fraRMR.Name = "fraRMR";
            fraRMR.TabStop = false;
            //
            // SelcallRMRAcknowledge
            //
            SelcallRMRAcknowledge.AllowDrop = true;
            SelcallRMRAcknowledge.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(SelcallRMRAcknowledge, "SelcallRMRAcknowledge");
            SelcallRMRAcknowledge.ID = "SelcallRMRAcknowledge";
            SelcallRMRAcknowledge.LabelWidthFactor = 0.8;
            SelcallRMRAcknowledge.Name = "SelcallRMRAcknowledge";
            SelcallRMRAcknowledge.NavigatorStream = 1;
            SelcallRMRAcknowledge.Value = 0;
            //
            // SelcallRMRAlert
            //
            SelcallRMRAlert.AllowDrop = true;
            SelcallRMRAlert.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(SelcallRMRAlert, "SelcallRMRAlert");
            SelcallRMRAlert.ID = "SelcallRMRAlert";
            SelcallRMRAlert.LabelWidthFactor = 0.8;
            SelcallRMRAlert.Name = "SelcallRMRAlert";
            SelcallRMRAlert.NavigatorStream = 1;
            SelcallRMRAlert.Value = 0;
            //
            // SelcallRMRCallClear
            //
            SelcallRMRCallClear.AllowDrop = true;
            SelcallRMRCallClear.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(SelcallRMRCallClear, "SelcallRMRCallClear");
            SelcallRMRCallClear.ID = "SelcallRMRCallClear";
            SelcallRMRCallClear.LabelWidthFactor = 0.8;
            SelcallRMRCallClear.Name = "SelcallRMRCallClear";
            SelcallRMRCallClear.NavigatorStream = 1;
            SelcallRMRCallClear.Value = 0;
            //
            // frmAutoAckRec
            //
            frmAutoAckRec.Controls.Add(ExpectAck);
            frmAutoAckRec.Controls.Add(NoAckRetryNumber);
            frmAutoAckRec.Controls.Add(WaitForAckTime);
            resources.ApplyResources(frmAutoAckRec, "frmAutoAckRec");
            frmAutoAckRec.Name = "frmAutoAckRec";
            frmAutoAckRec.TabStop = false;
            //
            // ExpectAck
            //
            ExpectAck.AllowDrop = true;
            ExpectAck.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(ExpectAck, "ExpectAck");
            ExpectAck.ID = "ExpectAck";
            ExpectAck.LabelWidthFactor = 0.6;
            ExpectAck.Name = "ExpectAck";
            ExpectAck.NavigatorStream = 1;
            ExpectAck.Value = 0;
            //
            // NoAckRetryNumber
            //
            NoAckRetryNumber.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(NoAckRetryNumber, "NoAckRetryNumber");
            NoAckRetryNumber.ID = "NoAckRetryNumber";
            NoAckRetryNumber.LabelWidthFactor = 0.6;
            NoAckRetryNumber.Name = "NoAckRetryNumber";
            NoAckRetryNumber.NavigatorStream = 1;
            NoAckRetryNumber.ReadOnly = false;
            //
            // WaitForAckTime
            //
            WaitForAckTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(WaitForAckTime, "WaitForAckTime");
            WaitForAckTime.ID = "WaitForAckTime";
            WaitForAckTime.LabelWidthFactor = 0.6;
            WaitForAckTime.Name = "WaitForAckTime";
            WaitForAckTime.NavigatorStream = 1;
            WaitForAckTime.ReadOnly = false;
            //
            // frmFeatures
            //
            frmFeatures.Controls.Add(AutoAckType);
            frmFeatures.Controls.Add(AutoAckDelay);
            resources.ApplyResources(frmFeatures, "frmFeatures");
            frmFeatures.Name = "frmFeatures";
            frmFeatures.TabStop = false;
            //
            // AutoAckType
            //
            AutoAckType.AllowDrop = true;
            AutoAckType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(AutoAckType, "AutoAckType");
            AutoAckType.ID = "AutoAckType";
            AutoAckType.LabelWidthFactor = 0.6;
            AutoAckType.Name = "AutoAckType";
            AutoAckType.NavigatorStream = 1;
            //
            // AutoAckDelay
            //
            AutoAckDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(AutoAckDelay, "AutoAckDelay");
            AutoAckDelay.ID = "AutoAckDelay";
            AutoAckDelay.LabelWidthFactor = 0.6;
            AutoAckDelay.Name = "AutoAckDelay";
            AutoAckDelay.NavigatorStream = 1;
            AutoAckDelay.ReadOnly = false;
            //
            // TabPage11
            //
            TabPage11.BackColor = System.Drawing.SystemColors.Control;
            TabPage11.Controls.Add(_gridAniDecode);
            resources.ApplyResources(TabPage11, "TabPage11");
            TabPage11.Name = "TabPage11";
            //
            // _gridAniDecode
            //
            _gridAniDecode.AllowUserToDeleteRows = true;
            resources.ApplyResources(_gridAniDecode, "_gridAniDecode");
            _gridAniDecode.BackColor = System.Drawing.SystemColors.Control;
            _gridAniDecode.ButtonAdd = true;
            _gridAniDecode.ButtonDelete = true;
            _gridAniDecode.ButtonRepeat = false;
            _gridAniDecode.Fields = "|DSDBM_CONV_ANI_DECODE_LABEL|1500  |Text|0||DSDBM_CONV_ANI_DECODE_SEQUENCE_UI|1500  |Text|0|";
            _gridAniDecode.ID = "grdAniDecode";
            _gridAniDecode.Name = "_gridAniDecode";
            //
            // TabPage2
            //
            TabPage2.BackColor = System.Drawing.SystemColors.Control;
            TabPage2.Controls.Add(fraSignalling);
            resources.ApplyResources(TabPage2, "TabPage2");
            TabPage2.Name = "TabPage2";
            //
            // fraSignalling
            //
            fraSignalling.Controls.Add(fldFrame21);
            fraSignalling.Controls.Add(fraSettings);
            fraSignalling.Controls.Add(fraPTTRelease);
            fraSignalling.Controls.Add(fraPTTPress);
            resources.ApplyResources(fraSignalling, "fraSignalling");
            fraSignalling.Name = "fraSignalling";
            fraSignalling.TabStop = false;
            //
            // fldFrame21
            //
            fldFrame21.Controls.Add(fldCheckboxField2);
            fldFrame21.Controls.Add(InhibitPTTWhenCallInactive_t9k);
            fldFrame21.Controls.Add(InhibitEPTT1WhenCallInactive_t9k);
            resources.ApplyResources(fldFrame21, "fldFrame21");
            fldFrame21.Name = "fldFrame21";
            fldFrame21.TabStop = false;
            //
            // fldCheckboxField2
            //
            fldCheckboxField2.AllowDrop = true;
            fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldCheckboxField2, "fldCheckboxField2");
            fldCheckboxField2.ID = "CallMute";
            fldCheckboxField2.LabelWidthFactor = 0.7;
            fldCheckboxField2.Name = "fldCheckboxField2";
            fldCheckboxField2.NavigatorStream = 1;
            fldCheckboxField2.Value = 0;
            //
            // InhibitPTTWhenCallInactive_t9k
            //
            InhibitPTTWhenCallInactive_t9k.AllowDrop = true;
            InhibitPTTWhenCallInactive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(InhibitPTTWhenCallInactive_t9k, "InhibitPTTWhenCallInactive_t9k");
            InhibitPTTWhenCallInactive_t9k.ID = "InhibitPTTWhenCallInactive_t9k";
            InhibitPTTWhenCallInactive_t9k.LabelWidthFactor = 0.7;
            InhibitPTTWhenCallInactive_t9k.Name = "InhibitPTTWhenCallInactive_t9k";
            InhibitPTTWhenCallInactive_t9k.NavigatorStream = 1;
            InhibitPTTWhenCallInactive_t9k.Value = 0;
            //
            // InhibitEPTT1WhenCallInactive_t9k
            //
            InhibitEPTT1WhenCallInactive_t9k.AllowDrop = true;
            InhibitEPTT1WhenCallInactive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(InhibitEPTT1WhenCallInactive_t9k, "InhibitEPTT1WhenCallInactive_t9k");
            InhibitEPTT1WhenCallInactive_t9k.ID = "InhibitEPTT1WhenCallInactive_t9k";
            InhibitEPTT1WhenCallInactive_t9k.LabelWidthFactor = 0.7;
            InhibitEPTT1WhenCallInactive_t9k.Name = "InhibitEPTT1WhenCallInactive_t9k";
            InhibitEPTT1WhenCallInactive_t9k.NavigatorStream = 1;
            InhibitEPTT1WhenCallInactive_t9k.Value = 0;
            //
            // fraSettings
            //
            fraSettings.Controls.Add(IncludePTTSignallingWithPTT_t9k);
            fraSettings.Controls.Add(IncludePTTSignallingWithEPTT1_t9k);
            fraSettings.Controls.Add(ANISuppressionTime_t9k);
            fraSettings.Controls.Add(DSDBM_NETWORK_AUDIBLE_SIDETONES);
            resources.ApplyResources(fraSettings, "fraSettings");
            fraSettings.Name = "fraSettings";
            fraSettings.TabStop = false;
            //
            // IncludePTTSignallingWithPTT_t9k
            //
            IncludePTTSignallingWithPTT_t9k.AllowDrop = true;
            IncludePTTSignallingWithPTT_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(IncludePTTSignallingWithPTT_t9k, "IncludePTTSignallingWithPTT_t9k");
            IncludePTTSignallingWithPTT_t9k.ID = "IncludePTTSignallingWithPTT_t9k";
            IncludePTTSignallingWithPTT_t9k.LabelWidthFactor = 0.65;
            IncludePTTSignallingWithPTT_t9k.Name = "IncludePTTSignallingWithPTT_t9k";
            IncludePTTSignallingWithPTT_t9k.NavigatorStream = 1;
            IncludePTTSignallingWithPTT_t9k.Value = 0;
            //
            // IncludePTTSignallingWithEPTT1_t9k
            //
            IncludePTTSignallingWithEPTT1_t9k.AllowDrop = true;
            IncludePTTSignallingWithEPTT1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(IncludePTTSignallingWithEPTT1_t9k, "IncludePTTSignallingWithEPTT1_t9k");
            IncludePTTSignallingWithEPTT1_t9k.ID = "IncludePTTSignallingWithEPTT1_t9k";
            IncludePTTSignallingWithEPTT1_t9k.LabelWidthFactor = 0.65;
            IncludePTTSignallingWithEPTT1_t9k.Name = "IncludePTTSignallingWithEPTT1_t9k";
            IncludePTTSignallingWithEPTT1_t9k.NavigatorStream = 1;
            IncludePTTSignallingWithEPTT1_t9k.Value = 0;
            //
            // ANISuppressionTime_t9k
            //
            ANISuppressionTime_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(ANISuppressionTime_t9k, "ANISuppressionTime_t9k");
            ANISuppressionTime_t9k.ID = "ANISuppressionTime_t9k";
            ANISuppressionTime_t9k.LabelWidthFactor = 0.65;
            ANISuppressionTime_t9k.Name = "ANISuppressionTime_t9k";
            ANISuppressionTime_t9k.NavigatorStream = 1;
            ANISuppressionTime_t9k.ReadOnly = false;
            //
            // DSDBM_NETWORK_AUDIBLE_SIDETONES
            //
            DSDBM_NETWORK_AUDIBLE_SIDETONES.AllowDrop = true;
            DSDBM_NETWORK_AUDIBLE_SIDETONES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_NETWORK_AUDIBLE_SIDETONES, "DSDBM_NETWORK_AUDIBLE_SIDETONES");
            DSDBM_NETWORK_AUDIBLE_SIDETONES.ID = "DSDBM_NETWORK_AUDIBLE_SIDETONES";
            DSDBM_NETWORK_AUDIBLE_SIDETONES.LabelWidthFactor = 0.65;
            DSDBM_NETWORK_AUDIBLE_SIDETONES.Name = "DSDBM_NETWORK_AUDIBLE_SIDETONES";
            DSDBM_NETWORK_AUDIBLE_SIDETONES.NavigatorStream = 1;
            DSDBM_NETWORK_AUDIBLE_SIDETONES.Value = 0;
            //
            // fraPTTRelease
            //
            fraPTTRelease.Controls.Add(AutoOverBeepFrequency);
            fraPTTRelease.Controls.Add(SignallingOnPTTRelease_t9k);
            resources.ApplyResources(fraPTTRelease, "fraPTTRelease");
            fraPTTRelease.Name = "fraPTTRelease";
            fraPTTRelease.TabStop = false;
            //
            // AutoOverBeepFrequency
            //
            AutoOverBeepFrequency.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(AutoOverBeepFrequency, "AutoOverBeepFrequency");
            AutoOverBeepFrequency.ID = "AutoOverBeepFrequency";
            AutoOverBeepFrequency.LabelWidthFactor = 0.55;
            AutoOverBeepFrequency.Name = "AutoOverBeepFrequency";
            AutoOverBeepFrequency.NavigatorStream = 1;
            AutoOverBeepFrequency.ReadOnly = false;
            //
            // SignallingOnPTTRelease_t9k
            //
            SignallingOnPTTRelease_t9k.AllowDrop = true;
            SignallingOnPTTRelease_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(SignallingOnPTTRelease_t9k, "SignallingOnPTTRelease_t9k");
            SignallingOnPTTRelease_t9k.ID = "SignallingOnPTTRelease_t9k";
            SignallingOnPTTRelease_t9k.LabelWidthFactor = 0.55;
            SignallingOnPTTRelease_t9k.Name = "SignallingOnPTTRelease_t9k";
            SignallingOnPTTRelease_t9k.NavigatorStream = 1;
            //
            // fraPTTPress
            //
            fraPTTPress.Controls.Add(SuppressPTTPressWhenBusy_t9k);
            fraPTTPress.Controls.Add(SignallingOnPTTPress_t9k);
            resources.ApplyResources(fraPTTPress, "fraPTTPress");
            fraPTTPress.Name = "fraPTTPress";
            fraPTTPress.TabStop = false;
            //
            // SuppressPTTPressWhenBusy_t9k
            //
            SuppressPTTPressWhenBusy_t9k.AllowDrop = true;
            SuppressPTTPressWhenBusy_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(SuppressPTTPressWhenBusy_t9k, "SuppressPTTPressWhenBusy_t9k");
            SuppressPTTPressWhenBusy_t9k.ID = "SuppressPTTPressWhenBusy_t9k";
            SuppressPTTPressWhenBusy_t9k.LabelWidthFactor = 0.7;
            SuppressPTTPressWhenBusy_t9k.Name = "SuppressPTTPressWhenBusy_t9k";
            SuppressPTTPressWhenBusy_t9k.NavigatorStream = 1;
            SuppressPTTPressWhenBusy_t9k.Value = 0;
            //
            // SignallingOnPTTPress_t9k
            //
            SignallingOnPTTPress_t9k.AllowDrop = true;
            SignallingOnPTTPress_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(SignallingOnPTTPress_t9k, "SignallingOnPTTPress_t9k");
            SignallingOnPTTPress_t9k.ID = "SignallingOnPTTPress_t9k";
            SignallingOnPTTPress_t9k.LabelWidthFactor = 0.55;
            SignallingOnPTTPress_t9k.Name = "SignallingOnPTTPress_t9k";
            SignallingOnPTTPress_t9k.NavigatorStream = 1;
            //
            // TabPage3
            //
            TabPage3.BackColor = System.Drawing.SystemColors.Control;
            TabPage3.Controls.Add(fldFrameCallDialing);
            TabPage3.Controls.Add(fldFrame1);
            TabPage3.Controls.Add(fldFrame2);
            resources.ApplyResources(TabPage3, "TabPage3");
            TabPage3.Name = "TabPage3";
            //
            // fldFrameCallDialing
            //
            fldFrameCallDialing.Controls.Add(DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE);
            fldFrameCallDialing.Controls.Add(DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME);
            fldFrameCallDialing.Controls.Add(DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED);
            resources.ApplyResources(fldFrameCallDialing, "fldFrameCallDialing");
            fldFrameCallDialing.Name = "fldFrameCallDialing";
            fldFrameCallDialing.TabStop = false;
            //
            // DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE
            //
            DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.AllowDrop = true;
            DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE, "DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE");
            DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.ID = "DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE";
            DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.LabelWidthFactor = 0.675;
            DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.Name = "DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE";
            DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.NavigatorStream = 1;
            //
            // DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME
            //
            DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME, "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME");
            DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.ID = "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME";
            DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.LabelWidthFactor = 0.675;
            DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.Name = "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME";
            DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.NavigatorStream = 1;
            DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME.ReadOnly = false;
            //
            // DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED
            //
            DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.AllowDrop = true;
            DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED, "DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED");
            DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.ID = "DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED";
            DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.LabelWidthFactor = 0.675;
            DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.Name = "DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED";
            DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.NavigatorStream = 1;
            DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.Value = 0;
            //
            // fldFrame1
            //
            fldFrame1.Controls.Add(DTMFAniSequence8200);
            fldFrame1.Controls.Add(DTMFEmergencySequence);
            resources.ApplyResources(fldFrame1, "fldFrame1");
            fldFrame1.Name = "fldFrame1";
            fldFrame1.TabStop = false;
            //
            // DTMFAniSequence8200
            //
            DTMFAniSequence8200.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DTMFAniSequence8200, "DTMFAniSequence8200");
            DTMFAniSequence8200.ID = "DTMFAniSequence8200";
            DTMFAniSequence8200.LabelWidthFactor = 0.675;
            DTMFAniSequence8200.Name = "DTMFAniSequence8200";
            DTMFAniSequence8200.NavigatorStream = 1;
            DTMFAniSequence8200.ReadOnly = false;
            //
            // DTMFEmergencySequence
            //
            DTMFEmergencySequence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DTMFEmergencySequence, "DTMFEmergencySequence");
            DTMFEmergencySequence.ID = "DTMFEmergencySequence";
            DTMFEmergencySequence.LabelWidthFactor = 0.675;
            DTMFEmergencySequence.Name = "DTMFEmergencySequence";
            DTMFEmergencySequence.NavigatorStream = 1;
            DTMFEmergencySequence.ReadOnly = false;
            //
            // fldFrame2
            //
            fldFrame2.Controls.Add(DTMFFirstTonePeriodMultiplier);
            fldFrame2.Controls.Add(DTMFLeadOutDelay);
            fldFrame2.Controls.Add(DTMFLeadInDelay);
            fldFrame2.Controls.Add(DTMFIntertoneGap);
            fldFrame2.Controls.Add(DTMFSpecialTonePeriod);
            fldFrame2.Controls.Add(DTMFStandardTonePeriod);
            resources.ApplyResources(fldFrame2, "fldFrame2");
            fldFrame2.Name = "fldFrame2";
            fldFrame2.TabStop = false;
            //
            // DTMFFirstTonePeriodMultiplier
            //
            DTMFFirstTonePeriodMultiplier.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DTMFFirstTonePeriodMultiplier, "DTMFFirstTonePeriodMultiplier");
            DTMFFirstTonePeriodMultiplier.ID = "DTMFFirstTonePeriodMultiplier";
            DTMFFirstTonePeriodMultiplier.LabelWidthFactor = 0.675;
            DTMFFirstTonePeriodMultiplier.Name = "DTMFFirstTonePeriodMultiplier";
            DTMFFirstTonePeriodMultiplier.NavigatorStream = 1;
            DTMFFirstTonePeriodMultiplier.ReadOnly = false;
            //
            // DTMFLeadOutDelay
            //
            DTMFLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DTMFLeadOutDelay, "DTMFLeadOutDelay");
            DTMFLeadOutDelay.ID = "DTMFLeadOutDelay";
            DTMFLeadOutDelay.LabelWidthFactor = 0.675;
            DTMFLeadOutDelay.Name = "DTMFLeadOutDelay";
            DTMFLeadOutDelay.NavigatorStream = 1;
            DTMFLeadOutDelay.ReadOnly = false;
            //
            // DTMFLeadInDelay
            //
            DTMFLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DTMFLeadInDelay, "DTMFLeadInDelay");
            DTMFLeadInDelay.ID = "DTMFLeadInDelay";
            DTMFLeadInDelay.LabelWidthFactor = 0.675;
            DTMFLeadInDelay.Name = "DTMFLeadInDelay";
            DTMFLeadInDelay.NavigatorStream = 1;
            DTMFLeadInDelay.ReadOnly = false;
            //
            // DTMFIntertoneGap
            //
            DTMFIntertoneGap.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DTMFIntertoneGap, "DTMFIntertoneGap");
            DTMFIntertoneGap.ID = "DTMFIntertoneGap";
            DTMFIntertoneGap.LabelWidthFactor = 0.675;
            DTMFIntertoneGap.Name = "DTMFIntertoneGap";
            DTMFIntertoneGap.NavigatorStream = 1;
            DTMFIntertoneGap.ReadOnly = false;
            //
            // DTMFSpecialTonePeriod
            //
            DTMFSpecialTonePeriod.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DTMFSpecialTonePeriod, "DTMFSpecialTonePeriod");
            DTMFSpecialTonePeriod.ID = "DTMFSpecialTonePeriod";
            DTMFSpecialTonePeriod.LabelWidthFactor = 0.675;
            DTMFSpecialTonePeriod.Name = "DTMFSpecialTonePeriod";
            DTMFSpecialTonePeriod.NavigatorStream = 1;
            DTMFSpecialTonePeriod.ReadOnly = false;
            //
            // DTMFStandardTonePeriod
            //
            DTMFStandardTonePeriod.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DTMFStandardTonePeriod, "DTMFStandardTonePeriod");
            DTMFStandardTonePeriod.ID = "DTMFStandardTonePeriod";
            DTMFStandardTonePeriod.LabelWidthFactor = 0.675;
            DTMFStandardTonePeriod.Name = "DTMFStandardTonePeriod";
            DTMFStandardTonePeriod.NavigatorStream = 1;
            DTMFStandardTonePeriod.ReadOnly = false;
            //
            // TabPage4
            //
            TabPage4.BackColor = System.Drawing.SystemColors.Control;
            TabPage4.Controls.Add(fldFrameEncode);
            TabPage4.Controls.Add(fldFrameDecode);
            TabPage4.Controls.Add(fraRadioInhibitSettings);
            resources.ApplyResources(TabPage4, "TabPage4");
            TabPage4.Name = "TabPage4";
            //
            // fldFrameEncode
            //
            fldFrameEncode.Controls.Add(DSDBM_MDC1200_LEAD_OUT_DELAY);
            fldFrameEncode.Controls.Add(DSDBM_MDC1200_LEAD_IN_DELAY);
            fldFrameEncode.Controls.Add(DSDBM_MDC1200_RADIO_ID_HEX);
            resources.ApplyResources(fldFrameEncode, "fldFrameEncode");
            fldFrameEncode.Name = "fldFrameEncode";
            fldFrameEncode.TabStop = false;
            //
            // DSDBM_MDC1200_LEAD_OUT_DELAY
            //
            DSDBM_MDC1200_LEAD_OUT_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MDC1200_LEAD_OUT_DELAY, "DSDBM_MDC1200_LEAD_OUT_DELAY");
            DSDBM_MDC1200_LEAD_OUT_DELAY.ID = "DSDBM_MDC1200_LEAD_OUT_DELAY";
            DSDBM_MDC1200_LEAD_OUT_DELAY.LabelWidthFactor = 0.6;
            DSDBM_MDC1200_LEAD_OUT_DELAY.Name = "DSDBM_MDC1200_LEAD_OUT_DELAY";
            DSDBM_MDC1200_LEAD_OUT_DELAY.NavigatorStream = 1;
            DSDBM_MDC1200_LEAD_OUT_DELAY.ReadOnly = false;
            //
            // DSDBM_MDC1200_LEAD_IN_DELAY
            //
            DSDBM_MDC1200_LEAD_IN_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MDC1200_LEAD_IN_DELAY, "DSDBM_MDC1200_LEAD_IN_DELAY");
            DSDBM_MDC1200_LEAD_IN_DELAY.ID = "DSDBM_MDC1200_LEAD_IN_DELAY";
            DSDBM_MDC1200_LEAD_IN_DELAY.LabelWidthFactor = 0.5;
            DSDBM_MDC1200_LEAD_IN_DELAY.Name = "DSDBM_MDC1200_LEAD_IN_DELAY";
            DSDBM_MDC1200_LEAD_IN_DELAY.NavigatorStream = 1;
            DSDBM_MDC1200_LEAD_IN_DELAY.ReadOnly = false;
            //
            // DSDBM_MDC1200_RADIO_ID_HEX
            //
            DSDBM_MDC1200_RADIO_ID_HEX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MDC1200_RADIO_ID_HEX, "DSDBM_MDC1200_RADIO_ID_HEX");
            DSDBM_MDC1200_RADIO_ID_HEX.ID = "DSDBM_MDC1200_RADIO_ID_HEX";
            DSDBM_MDC1200_RADIO_ID_HEX.LabelWidthFactor = 0.6;
            DSDBM_MDC1200_RADIO_ID_HEX.Name = "DSDBM_MDC1200_RADIO_ID_HEX";
            DSDBM_MDC1200_RADIO_ID_HEX.NavigatorStream = 1;
            DSDBM_MDC1200_RADIO_ID_HEX.ReadOnly = false;
            //
            // fldFrameDecode
            //
            fldFrameDecode.Controls.Add(DSDBM_NETWORK_ANILIST_LABEL);
            fldFrameDecode.Controls.Add(DSDBM_NETWORK_MDC_DECODE_ENABLED);
            fldFrameDecode.Controls.Add(DSDBM_MDC_TONE_BLANKING_ENABLED);
            resources.ApplyResources(fldFrameDecode, "fldFrameDecode");
            fldFrameDecode.Name = "fldFrameDecode";
            fldFrameDecode.TabStop = false;
            //
            // DSDBM_NETWORK_ANILIST_LABEL
            //
            DSDBM_NETWORK_ANILIST_LABEL.AllowDrop = true;
            DSDBM_NETWORK_ANILIST_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_NETWORK_ANILIST_LABEL, "DSDBM_NETWORK_ANILIST_LABEL");
            DSDBM_NETWORK_ANILIST_LABEL.ID = "DSDBM_NETWORK_ANILIST_LABEL";
            DSDBM_NETWORK_ANILIST_LABEL.LabelWidthFactor = 0.5;
            DSDBM_NETWORK_ANILIST_LABEL.Name = "DSDBM_NETWORK_ANILIST_LABEL";
            DSDBM_NETWORK_ANILIST_LABEL.NavigatorStream = 1;
            //
            // DSDBM_NETWORK_MDC_DECODE_ENABLED
            //
            DSDBM_NETWORK_MDC_DECODE_ENABLED.AllowDrop = true;
            DSDBM_NETWORK_MDC_DECODE_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_NETWORK_MDC_DECODE_ENABLED, "DSDBM_NETWORK_MDC_DECODE_ENABLED");
            DSDBM_NETWORK_MDC_DECODE_ENABLED.ID = "DSDBM_NETWORK_MDC_DECODE_ENABLED";
            DSDBM_NETWORK_MDC_DECODE_ENABLED.LabelWidthFactor = 0.6;
            DSDBM_NETWORK_MDC_DECODE_ENABLED.Name = "DSDBM_NETWORK_MDC_DECODE_ENABLED";
            DSDBM_NETWORK_MDC_DECODE_ENABLED.NavigatorStream = 1;
            DSDBM_NETWORK_MDC_DECODE_ENABLED.Value = 0;
            //
            // DSDBM_MDC_TONE_BLANKING_ENABLED
            //
            DSDBM_MDC_TONE_BLANKING_ENABLED.AllowDrop = true;
            DSDBM_MDC_TONE_BLANKING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MDC_TONE_BLANKING_ENABLED, "DSDBM_MDC_TONE_BLANKING_ENABLED");
            DSDBM_MDC_TONE_BLANKING_ENABLED.ID = "DSDBM_MDC_TONE_BLANKING_ENABLED";
            DSDBM_MDC_TONE_BLANKING_ENABLED.LabelWidthFactor = 0.6;
            DSDBM_MDC_TONE_BLANKING_ENABLED.Name = "DSDBM_MDC_TONE_BLANKING_ENABLED";
            DSDBM_MDC_TONE_BLANKING_ENABLED.NavigatorStream = 1;
            DSDBM_MDC_TONE_BLANKING_ENABLED.Value = 0;
            //
            // fraRadioInhibitSettings
            //
            fraRadioInhibitSettings.Controls.Add(DSDBM_MDC1200_UNINHIBIT_ENABLE);
            fraRadioInhibitSettings.Controls.Add(DSDBM_MDC1200_INHIBIT_ENABLE);
            resources.ApplyResources(fraRadioInhibitSettings, "fraRadioInhibitSettings");
            fraRadioInhibitSettings.Name = "fraRadioInhibitSettings";
            fraRadioInhibitSettings.TabStop = false;
            //
            // DSDBM_MDC1200_UNINHIBIT_ENABLE
            //
            DSDBM_MDC1200_UNINHIBIT_ENABLE.AllowDrop = true;
            DSDBM_MDC1200_UNINHIBIT_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MDC1200_UNINHIBIT_ENABLE, "DSDBM_MDC1200_UNINHIBIT_ENABLE");
            DSDBM_MDC1200_UNINHIBIT_ENABLE.ID = "DSDBM_MDC1200_UNINHIBIT_ENABLE";
            DSDBM_MDC1200_UNINHIBIT_ENABLE.LabelWidthFactor = 0.6;
            DSDBM_MDC1200_UNINHIBIT_ENABLE.Name = "DSDBM_MDC1200_UNINHIBIT_ENABLE";
            DSDBM_MDC1200_UNINHIBIT_ENABLE.NavigatorStream = 1;
            DSDBM_MDC1200_UNINHIBIT_ENABLE.Value = 0;
            //
            // DSDBM_MDC1200_INHIBIT_ENABLE
            //
            DSDBM_MDC1200_INHIBIT_ENABLE.AllowDrop = true;
            DSDBM_MDC1200_INHIBIT_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MDC1200_INHIBIT_ENABLE, "DSDBM_MDC1200_INHIBIT_ENABLE");
            DSDBM_MDC1200_INHIBIT_ENABLE.ID = "DSDBM_MDC1200_INHIBIT_ENABLE";
            DSDBM_MDC1200_INHIBIT_ENABLE.LabelWidthFactor = 0.5;
            DSDBM_MDC1200_INHIBIT_ENABLE.Name = "DSDBM_MDC1200_INHIBIT_ENABLE";
            DSDBM_MDC1200_INHIBIT_ENABLE.NavigatorStream = 1;
            DSDBM_MDC1200_INHIBIT_ENABLE.Value = 0;
            //
            // TabPage5
            //
            TabPage5.BackColor = System.Drawing.SystemColors.Control;
            TabPage5.Controls.Add(TabControl2);
            TabPage5.Controls.Add(fldComboField1);
            TabPage5.Controls.Add(fldFrame16);
            TabPage5.Controls.Add(T99Custom_t9k);
            resources.ApplyResources(TabPage5, "TabPage5");
            TabPage5.Name = "TabPage5";
            //
            // TabControl2
            //
            TabControl2.Controls.Add(TabPage6);
            TabControl2.Controls.Add(TabPage7);
            TabControl2.Controls.Add(TabPage8);
            TabControl2.Controls.Add(TabPage9);
            resources.ApplyResources(TabControl2, "TabControl2");
            TabControl2.Name = "TabControl2";
            TabControl2.SelectedIndex = 0;
            //
            // TabPage6
            //
            TabPage6.BackColor = System.Drawing.SystemColors.Control;
            TabPage6.Controls.Add(fldFrame11);
            TabPage6.Controls.Add(fldFrame3);
            resources.ApplyResources(TabPage6, "TabPage6");
            TabPage6.Name = "TabPage6";
            //
            // fldFrame11
            //
            fldFrame11.Controls.Add(fldFrame12);
            fldFrame11.Controls.Add(fldFrame13);
            fldFrame11.Controls.Add(fldFrame14);
            fldFrame11.Controls.Add(fldFrame15);
            resources.ApplyResources(fldFrame11, "fldFrame11");
            fldFrame11.Name = "fldFrame11";
            fldFrame11.TabStop = false;
            //
            // fldFrame12
            //
            fldFrame12.Controls.Add(T99CustomToneD_t9k);
            resources.ApplyResources(fldFrame12, "fldFrame12");
            fldFrame12.Name = "fldFrame12";
            fldFrame12.TabStop = false;
            //
            // T99CustomToneD_t9k
            //
            T99CustomToneD_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneD_t9k, "T99CustomToneD_t9k");
            T99CustomToneD_t9k.ID = "T99CustomToneD_t9k";
            T99CustomToneD_t9k.LabelWidthFactor = 0.01;
            T99CustomToneD_t9k.Name = "T99CustomToneD_t9k";
            T99CustomToneD_t9k.NavigatorStream = 1;
            T99CustomToneD_t9k.ReadOnly = false;
            //
            // fldFrame13
            //
            fldFrame13.Controls.Add(T99CustomToneC_t9k);
            resources.ApplyResources(fldFrame13, "fldFrame13");
            fldFrame13.Name = "fldFrame13";
            fldFrame13.TabStop = false;
            //
            // T99CustomToneC_t9k
            //
            T99CustomToneC_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneC_t9k, "T99CustomToneC_t9k");
            T99CustomToneC_t9k.ID = "T99CustomToneC_t9k";
            T99CustomToneC_t9k.LabelWidthFactor = 0.01;
            T99CustomToneC_t9k.Name = "T99CustomToneC_t9k";
            T99CustomToneC_t9k.NavigatorStream = 1;
            T99CustomToneC_t9k.ReadOnly = false;
            //
            // fldFrame14
            //
            fldFrame14.Controls.Add(T99CustomToneB_t9k);
            resources.ApplyResources(fldFrame14, "fldFrame14");
            fldFrame14.Name = "fldFrame14";
            fldFrame14.TabStop = false;
            //
            // T99CustomToneB_t9k
            //
            T99CustomToneB_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneB_t9k, "T99CustomToneB_t9k");
            T99CustomToneB_t9k.ID = "T99CustomToneB_t9k";
            T99CustomToneB_t9k.LabelWidthFactor = 0.01;
            T99CustomToneB_t9k.Name = "T99CustomToneB_t9k";
            T99CustomToneB_t9k.NavigatorStream = 1;
            T99CustomToneB_t9k.ReadOnly = false;
            //
            // fldFrame15
            //
            fldFrame15.Controls.Add(T99CustomToneA_t9k);
            resources.ApplyResources(fldFrame15, "fldFrame15");
            fldFrame15.Name = "fldFrame15";
            fldFrame15.TabStop = false;
            //
            // T99CustomToneA_t9k
            //
            T99CustomToneA_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneA_t9k, "T99CustomToneA_t9k");
            T99CustomToneA_t9k.ID = "T99CustomToneA_t9k";
            T99CustomToneA_t9k.LabelWidthFactor = 0.01;
            T99CustomToneA_t9k.Name = "T99CustomToneA_t9k";
            T99CustomToneA_t9k.NavigatorStream = 1;
            T99CustomToneA_t9k.ReadOnly = false;
            //
            // fldFrame3
            //
            fldFrame3.Controls.Add(fldFrame4);
            fldFrame3.Controls.Add(fldFrame8);
            fldFrame3.Controls.Add(fldFrame9);
            fldFrame3.Controls.Add(fldFrame10);
            resources.ApplyResources(fldFrame3, "fldFrame3");
            fldFrame3.Name = "fldFrame3";
            fldFrame3.TabStop = false;
            //
            // fldFrame4
            //
            fldFrame4.Controls.Add(T99ToneA_t9k);
            resources.ApplyResources(fldFrame4, "fldFrame4");
            fldFrame4.Name = "fldFrame4";
            fldFrame4.TabStop = false;
            //
            // T99ToneA_t9k
            //
            T99ToneA_t9k.AllowDrop = true;
            T99ToneA_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneA_t9k, "T99ToneA_t9k");
            T99ToneA_t9k.ID = "T99ToneA_t9k";
            T99ToneA_t9k.LabelWidthFactor = 0.01;
            T99ToneA_t9k.Name = "T99ToneA_t9k";
            T99ToneA_t9k.NavigatorStream = 1;
            //
            // fldFrame8
            //
            fldFrame8.Controls.Add(fldIdTrackerField1);
            resources.ApplyResources(fldFrame8, "fldFrame8");
            fldFrame8.Name = "fldFrame8";
            fldFrame8.TabStop = false;
            //
            // fldIdTrackerField1
            //
            fldIdTrackerField1.AllowDrop = true;
            fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldIdTrackerField1, "fldIdTrackerField1");
            fldIdTrackerField1.ID = "T99ToneB_t9k";
            fldIdTrackerField1.LabelWidthFactor = 0.01;
            fldIdTrackerField1.Name = "fldIdTrackerField1";
            fldIdTrackerField1.NavigatorStream = 1;
            //
            // fldFrame9
            //
            fldFrame9.Controls.Add(fldIdTrackerField2);
            resources.ApplyResources(fldFrame9, "fldFrame9");
            fldFrame9.Name = "fldFrame9";
            fldFrame9.TabStop = false;
            //
            // fldIdTrackerField2
            //
            fldIdTrackerField2.AllowDrop = true;
            fldIdTrackerField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldIdTrackerField2, "fldIdTrackerField2");
            fldIdTrackerField2.ID = "T99ToneC_t9k";
            fldIdTrackerField2.LabelWidthFactor = 0.01;
            fldIdTrackerField2.Name = "fldIdTrackerField2";
            fldIdTrackerField2.NavigatorStream = 1;
            //
            // fldFrame10
            //
            fldFrame10.Controls.Add(fldIdTrackerField3);
            resources.ApplyResources(fldFrame10, "fldFrame10");
            fldFrame10.Name = "fldFrame10";
            fldFrame10.TabStop = false;
            //
            // fldIdTrackerField3
            //
            fldIdTrackerField3.AllowDrop = true;
            fldIdTrackerField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldIdTrackerField3, "fldIdTrackerField3");
            fldIdTrackerField3.ID = "T99ToneD_t9k";
            fldIdTrackerField3.LabelWidthFactor = 0.01;
            fldIdTrackerField3.Name = "fldIdTrackerField3";
            fldIdTrackerField3.NavigatorStream = 1;
            //
            // TabPage7
            //
            TabPage7.BackColor = System.Drawing.SystemColors.Control;
            TabPage7.Controls.Add(fldFrame27);
            TabPage7.Controls.Add(fldFrame22);
            resources.ApplyResources(TabPage7, "TabPage7");
            TabPage7.Name = "TabPage7";
            //
            // fldFrame27
            //
            fldFrame27.Controls.Add(fldFrame28);
            fldFrame27.Controls.Add(fldFrame29);
            fldFrame27.Controls.Add(fldFrame30);
            fldFrame27.Controls.Add(fldFrame31);
            resources.ApplyResources(fldFrame27, "fldFrame27");
            fldFrame27.Name = "fldFrame27";
            fldFrame27.TabStop = false;
            //
            // fldFrame28
            //
            fldFrame28.Controls.Add(T99CustomToneD2_t9k);
            resources.ApplyResources(fldFrame28, "fldFrame28");
            fldFrame28.Name = "fldFrame28";
            fldFrame28.TabStop = false;
            //
            // T99CustomToneD2_t9k
            //
            T99CustomToneD2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneD2_t9k, "T99CustomToneD2_t9k");
            T99CustomToneD2_t9k.ID = "T99CustomToneD2_t9k";
            T99CustomToneD2_t9k.LabelWidthFactor = 0.01;
            T99CustomToneD2_t9k.Name = "T99CustomToneD2_t9k";
            T99CustomToneD2_t9k.NavigatorStream = 1;
            T99CustomToneD2_t9k.ReadOnly = false;
            //
            // fldFrame29
            //
            fldFrame29.Controls.Add(T99CustomToneC2_t9k);
            resources.ApplyResources(fldFrame29, "fldFrame29");
            fldFrame29.Name = "fldFrame29";
            fldFrame29.TabStop = false;
            //
            // T99CustomToneC2_t9k
            //
            T99CustomToneC2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneC2_t9k, "T99CustomToneC2_t9k");
            T99CustomToneC2_t9k.ID = "T99CustomToneC2_t9k";
            T99CustomToneC2_t9k.LabelWidthFactor = 0.01;
            T99CustomToneC2_t9k.Name = "T99CustomToneC2_t9k";
            T99CustomToneC2_t9k.NavigatorStream = 1;
            T99CustomToneC2_t9k.ReadOnly = false;
            //
            // fldFrame30
            //
            fldFrame30.Controls.Add(T99CustomToneB2_t9k);
            resources.ApplyResources(fldFrame30, "fldFrame30");
            fldFrame30.Name = "fldFrame30";
            fldFrame30.TabStop = false;
            //
            // T99CustomToneB2_t9k
            //
            T99CustomToneB2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneB2_t9k, "T99CustomToneB2_t9k");
            T99CustomToneB2_t9k.ID = "T99CustomToneB2_t9k";
            T99CustomToneB2_t9k.LabelWidthFactor = 0.01;
            T99CustomToneB2_t9k.Name = "T99CustomToneB2_t9k";
            T99CustomToneB2_t9k.NavigatorStream = 1;
            T99CustomToneB2_t9k.ReadOnly = false;
            //
            // fldFrame31
            //
            fldFrame31.Controls.Add(T99CustomToneA2_t9k);
            resources.ApplyResources(fldFrame31, "fldFrame31");
            fldFrame31.Name = "fldFrame31";
            fldFrame31.TabStop = false;
            //
            // T99CustomToneA2_t9k
            //
            T99CustomToneA2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneA2_t9k, "T99CustomToneA2_t9k");
            T99CustomToneA2_t9k.ID = "T99CustomToneA2_t9k";
            T99CustomToneA2_t9k.LabelWidthFactor = 0.01;
            T99CustomToneA2_t9k.Name = "T99CustomToneA2_t9k";
            T99CustomToneA2_t9k.NavigatorStream = 1;
            T99CustomToneA2_t9k.ReadOnly = false;
            //
            // fldFrame22
            //
            fldFrame22.Controls.Add(fldFrame23);
            fldFrame22.Controls.Add(fldFrame24);
            fldFrame22.Controls.Add(fldFrame25);
            fldFrame22.Controls.Add(fldFrame26);
            resources.ApplyResources(fldFrame22, "fldFrame22");
            fldFrame22.Name = "fldFrame22";
            fldFrame22.TabStop = false;
            //
            // fldFrame23
            //
            fldFrame23.Controls.Add(T99ToneA2_t9k);
            resources.ApplyResources(fldFrame23, "fldFrame23");
            fldFrame23.Name = "fldFrame23";
            fldFrame23.TabStop = false;
            //
            // T99ToneA2_t9k
            //
            T99ToneA2_t9k.AllowDrop = true;
            T99ToneA2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneA2_t9k, "T99ToneA2_t9k");
            T99ToneA2_t9k.ID = "T99ToneA2_t9k";
            T99ToneA2_t9k.LabelWidthFactor = 0.01;
            T99ToneA2_t9k.Name = "T99ToneA2_t9k";
            T99ToneA2_t9k.NavigatorStream = 1;
            //
            // fldFrame24
            //
            fldFrame24.Controls.Add(T99ToneB2_t9k);
            resources.ApplyResources(fldFrame24, "fldFrame24");
            fldFrame24.Name = "fldFrame24";
            fldFrame24.TabStop = false;
            //
            // T99ToneB2_t9k
            //
            T99ToneB2_t9k.AllowDrop = true;
            T99ToneB2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneB2_t9k, "T99ToneB2_t9k");
            T99ToneB2_t9k.ID = "T99ToneB2_t9k";
            T99ToneB2_t9k.LabelWidthFactor = 0.01;
            T99ToneB2_t9k.Name = "T99ToneB2_t9k";
            T99ToneB2_t9k.NavigatorStream = 1;
            //
            // fldFrame25
            //
            fldFrame25.Controls.Add(T99ToneC2_t9k);
            resources.ApplyResources(fldFrame25, "fldFrame25");
            fldFrame25.Name = "fldFrame25";
            fldFrame25.TabStop = false;
            //
            // T99ToneC2_t9k
            //
            T99ToneC2_t9k.AllowDrop = true;
            T99ToneC2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneC2_t9k, "T99ToneC2_t9k");
            T99ToneC2_t9k.ID = "T99ToneC2_t9k";
            T99ToneC2_t9k.LabelWidthFactor = 0.01;
            T99ToneC2_t9k.Name = "T99ToneC2_t9k";
            T99ToneC2_t9k.NavigatorStream = 1;
            //
            // fldFrame26
            //
            fldFrame26.Controls.Add(T99ToneD2_t9k);
            resources.ApplyResources(fldFrame26, "fldFrame26");
            fldFrame26.Name = "fldFrame26";
            fldFrame26.TabStop = false;
            //
            // T99ToneD2_t9k
            //
            T99ToneD2_t9k.AllowDrop = true;
            T99ToneD2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneD2_t9k, "T99ToneD2_t9k");
            T99ToneD2_t9k.ID = "T99ToneD2_t9k";
            T99ToneD2_t9k.LabelWidthFactor = 0.01;
            T99ToneD2_t9k.Name = "T99ToneD2_t9k";
            T99ToneD2_t9k.NavigatorStream = 1;
            //
            // TabPage8
            //
            TabPage8.BackColor = System.Drawing.SystemColors.Control;
            TabPage8.Controls.Add(fldFrame37);
            TabPage8.Controls.Add(fldFrame32);
            resources.ApplyResources(TabPage8, "TabPage8");
            TabPage8.Name = "TabPage8";
            //
            // fldFrame37
            //
            fldFrame37.Controls.Add(fldFrame38);
            fldFrame37.Controls.Add(fldFrame39);
            fldFrame37.Controls.Add(fldFrame40);
            fldFrame37.Controls.Add(fldFrame41);
            resources.ApplyResources(fldFrame37, "fldFrame37");
            fldFrame37.Name = "fldFrame37";
            fldFrame37.TabStop = false;
            //
            // fldFrame38
            //
            fldFrame38.Controls.Add(T99CustomToneD3_t9k);
            resources.ApplyResources(fldFrame38, "fldFrame38");
            fldFrame38.Name = "fldFrame38";
            fldFrame38.TabStop = false;
            //
            // T99CustomToneD3_t9k
            //
            T99CustomToneD3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneD3_t9k, "T99CustomToneD3_t9k");
            T99CustomToneD3_t9k.ID = "T99CustomToneD3_t9k";
            T99CustomToneD3_t9k.LabelWidthFactor = 0.01;
            T99CustomToneD3_t9k.Name = "T99CustomToneD3_t9k";
            T99CustomToneD3_t9k.NavigatorStream = 1;
            T99CustomToneD3_t9k.ReadOnly = false;
            //
            // fldFrame39
            //
            fldFrame39.Controls.Add(T99CustomToneC3_t9k);
            resources.ApplyResources(fldFrame39, "fldFrame39");
            fldFrame39.Name = "fldFrame39";
            fldFrame39.TabStop = false;
            //
            // T99CustomToneC3_t9k
            //
            T99CustomToneC3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneC3_t9k, "T99CustomToneC3_t9k");
            T99CustomToneC3_t9k.ID = "T99CustomToneC3_t9k";
            T99CustomToneC3_t9k.LabelWidthFactor = 0.01;
            T99CustomToneC3_t9k.Name = "T99CustomToneC3_t9k";
            T99CustomToneC3_t9k.NavigatorStream = 1;
            T99CustomToneC3_t9k.ReadOnly = false;
            //
            // fldFrame40
            //
            fldFrame40.Controls.Add(T99CustomToneB3_t9k);
            resources.ApplyResources(fldFrame40, "fldFrame40");
            fldFrame40.Name = "fldFrame40";
            fldFrame40.TabStop = false;
            //
            // T99CustomToneB3_t9k
            //
            T99CustomToneB3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneB3_t9k, "T99CustomToneB3_t9k");
            T99CustomToneB3_t9k.ID = "T99CustomToneB3_t9k";
            T99CustomToneB3_t9k.LabelWidthFactor = 0.01;
            T99CustomToneB3_t9k.Name = "T99CustomToneB3_t9k";
            T99CustomToneB3_t9k.NavigatorStream = 1;
            T99CustomToneB3_t9k.ReadOnly = false;
            //
            // fldFrame41
            //
            fldFrame41.Controls.Add(T99CustomToneA3_t9k);
            resources.ApplyResources(fldFrame41, "fldFrame41");
            fldFrame41.Name = "fldFrame41";
            fldFrame41.TabStop = false;
            //
            // T99CustomToneA3_t9k
            //
            T99CustomToneA3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneA3_t9k, "T99CustomToneA3_t9k");
            T99CustomToneA3_t9k.ID = "T99CustomToneA3_t9k";
            T99CustomToneA3_t9k.LabelWidthFactor = 0.01;
            T99CustomToneA3_t9k.Name = "T99CustomToneA3_t9k";
            T99CustomToneA3_t9k.NavigatorStream = 1;
            T99CustomToneA3_t9k.ReadOnly = false;
            //
            // fldFrame32
            //
            fldFrame32.Controls.Add(fldFrame33);
            fldFrame32.Controls.Add(fldFrame34);
            fldFrame32.Controls.Add(fldFrame35);
            fldFrame32.Controls.Add(fldFrame36);
            resources.ApplyResources(fldFrame32, "fldFrame32");
            fldFrame32.Name = "fldFrame32";
            fldFrame32.TabStop = false;
            //
            // fldFrame33
            //
            fldFrame33.Controls.Add(T99ToneA3_t9k);
            resources.ApplyResources(fldFrame33, "fldFrame33");
            fldFrame33.Name = "fldFrame33";
            fldFrame33.TabStop = false;
            //
            // T99ToneA3_t9k
            //
            T99ToneA3_t9k.AllowDrop = true;
            T99ToneA3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneA3_t9k, "T99ToneA3_t9k");
            T99ToneA3_t9k.ID = "T99ToneA3_t9k";
            T99ToneA3_t9k.LabelWidthFactor = 0.01;
            T99ToneA3_t9k.Name = "T99ToneA3_t9k";
            T99ToneA3_t9k.NavigatorStream = 1;
            //
            // fldFrame34
            //
            fldFrame34.Controls.Add(T99ToneB3_t9k);
            resources.ApplyResources(fldFrame34, "fldFrame34");
            fldFrame34.Name = "fldFrame34";
            fldFrame34.TabStop = false;
            //
            // T99ToneB3_t9k
            //
            T99ToneB3_t9k.AllowDrop = true;
            T99ToneB3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneB3_t9k, "T99ToneB3_t9k");
            T99ToneB3_t9k.ID = "T99ToneB3_t9k";
            T99ToneB3_t9k.LabelWidthFactor = 0.01;
            T99ToneB3_t9k.Name = "T99ToneB3_t9k";
            T99ToneB3_t9k.NavigatorStream = 1;
            //
            // fldFrame35
            //
            fldFrame35.Controls.Add(fldIdTrackerField10);
            resources.ApplyResources(fldFrame35, "fldFrame35");
            fldFrame35.Name = "fldFrame35";
            fldFrame35.TabStop = false;
            //
            // fldIdTrackerField10
            //
            fldIdTrackerField10.AllowDrop = true;
            fldIdTrackerField10.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldIdTrackerField10, "fldIdTrackerField10");
            fldIdTrackerField10.ID = "T99ToneC3_t9k";
            fldIdTrackerField10.LabelWidthFactor = 0.01;
            fldIdTrackerField10.Name = "fldIdTrackerField10";
            fldIdTrackerField10.NavigatorStream = 1;
            //
            // fldFrame36
            //
            fldFrame36.Controls.Add(T99ToneD3_t9k);
            resources.ApplyResources(fldFrame36, "fldFrame36");
            fldFrame36.Name = "fldFrame36";
            fldFrame36.TabStop = false;
            //
            // T99ToneD3_t9k
            //
            T99ToneD3_t9k.AllowDrop = true;
            T99ToneD3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneD3_t9k, "T99ToneD3_t9k");
            T99ToneD3_t9k.ID = "T99ToneD3_t9k";
            T99ToneD3_t9k.LabelWidthFactor = 0.01;
            T99ToneD3_t9k.Name = "T99ToneD3_t9k";
            T99ToneD3_t9k.NavigatorStream = 1;
            //
            // TabPage9
            //
            TabPage9.BackColor = System.Drawing.SystemColors.Control;
            TabPage9.Controls.Add(fldFrame47);
            TabPage9.Controls.Add(fldFrame42);
            resources.ApplyResources(TabPage9, "TabPage9");
            TabPage9.Name = "TabPage9";
            //
            // fldFrame47
            //
            fldFrame47.Controls.Add(fldFrame48);
            fldFrame47.Controls.Add(fldFrame49);
            fldFrame47.Controls.Add(fldFrame50);
            fldFrame47.Controls.Add(fldFrame51);
            resources.ApplyResources(fldFrame47, "fldFrame47");
            fldFrame47.Name = "fldFrame47";
            fldFrame47.TabStop = false;
            //
            // fldFrame48
            //
            fldFrame48.Controls.Add(T99CustomToneD4_t9k);
            resources.ApplyResources(fldFrame48, "fldFrame48");
            fldFrame48.Name = "fldFrame48";
            fldFrame48.TabStop = false;
            //
            // T99CustomToneD4_t9k
            //
            T99CustomToneD4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneD4_t9k, "T99CustomToneD4_t9k");
            T99CustomToneD4_t9k.ID = "T99CustomToneD4_t9k";
            T99CustomToneD4_t9k.LabelWidthFactor = 0.01;
            T99CustomToneD4_t9k.Name = "T99CustomToneD4_t9k";
            T99CustomToneD4_t9k.NavigatorStream = 1;
            T99CustomToneD4_t9k.ReadOnly = false;
            //
            // fldFrame49
            //
            fldFrame49.Controls.Add(T99CustomToneC4_t9k);
            resources.ApplyResources(fldFrame49, "fldFrame49");
            fldFrame49.Name = "fldFrame49";
            fldFrame49.TabStop = false;
            //
            // T99CustomToneC4_t9k
            //
            T99CustomToneC4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneC4_t9k, "T99CustomToneC4_t9k");
            T99CustomToneC4_t9k.ID = "T99CustomToneC4_t9k";
            T99CustomToneC4_t9k.LabelWidthFactor = 0.01;
            T99CustomToneC4_t9k.Name = "T99CustomToneC4_t9k";
            T99CustomToneC4_t9k.NavigatorStream = 1;
            T99CustomToneC4_t9k.ReadOnly = false;
            //
            // fldFrame50
            //
            fldFrame50.Controls.Add(T99CustomToneB4_t9k);
            resources.ApplyResources(fldFrame50, "fldFrame50");
            fldFrame50.Name = "fldFrame50";
            fldFrame50.TabStop = false;
            //
            // T99CustomToneB4_t9k
            //
            T99CustomToneB4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneB4_t9k, "T99CustomToneB4_t9k");
            T99CustomToneB4_t9k.ID = "T99CustomToneB4_t9k";
            T99CustomToneB4_t9k.LabelWidthFactor = 0.01;
            T99CustomToneB4_t9k.Name = "T99CustomToneB4_t9k";
            T99CustomToneB4_t9k.NavigatorStream = 1;
            T99CustomToneB4_t9k.ReadOnly = false;
            //
            // fldFrame51
            //
            fldFrame51.Controls.Add(T99CustomToneA4_t9k);
            resources.ApplyResources(fldFrame51, "fldFrame51");
            fldFrame51.Name = "fldFrame51";
            fldFrame51.TabStop = false;
            //
            // T99CustomToneA4_t9k
            //
            T99CustomToneA4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99CustomToneA4_t9k, "T99CustomToneA4_t9k");
            T99CustomToneA4_t9k.ID = "T99CustomToneA4_t9k";
            T99CustomToneA4_t9k.LabelWidthFactor = 0.01;
            T99CustomToneA4_t9k.Name = "T99CustomToneA4_t9k";
            T99CustomToneA4_t9k.NavigatorStream = 1;
            T99CustomToneA4_t9k.ReadOnly = false;
            //
            // fldFrame42
            //
            fldFrame42.Controls.Add(fldFrame43);
            fldFrame42.Controls.Add(fldFrame44);
            fldFrame42.Controls.Add(fldFrame45);
            fldFrame42.Controls.Add(fldFrame46);
            resources.ApplyResources(fldFrame42, "fldFrame42");
            fldFrame42.Name = "fldFrame42";
            fldFrame42.TabStop = false;
            //
            // fldFrame43
            //
            fldFrame43.Controls.Add(T99ToneA4_t9k);
            resources.ApplyResources(fldFrame43, "fldFrame43");
            fldFrame43.Name = "fldFrame43";
            fldFrame43.TabStop = false;
            //
            // T99ToneA4_t9k
            //
            T99ToneA4_t9k.AllowDrop = true;
            T99ToneA4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneA4_t9k, "T99ToneA4_t9k");
            T99ToneA4_t9k.ID = "T99ToneA4_t9k";
            T99ToneA4_t9k.LabelWidthFactor = 0.01;
            T99ToneA4_t9k.Name = "T99ToneA4_t9k";
            T99ToneA4_t9k.NavigatorStream = 1;
            //
            // fldFrame44
            //
            fldFrame44.Controls.Add(T99ToneB4_t9k);
            resources.ApplyResources(fldFrame44, "fldFrame44");
            fldFrame44.Name = "fldFrame44";
            fldFrame44.TabStop = false;
            //
            // T99ToneB4_t9k
            //
            T99ToneB4_t9k.AllowDrop = true;
            T99ToneB4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneB4_t9k, "T99ToneB4_t9k");
            T99ToneB4_t9k.ID = "T99ToneB4_t9k";
            T99ToneB4_t9k.LabelWidthFactor = 0.01;
            T99ToneB4_t9k.Name = "T99ToneB4_t9k";
            T99ToneB4_t9k.NavigatorStream = 1;
            //
            // fldFrame45
            //
            fldFrame45.Controls.Add(T99ToneC4_t9k);
            resources.ApplyResources(fldFrame45, "fldFrame45");
            fldFrame45.Name = "fldFrame45";
            fldFrame45.TabStop = false;
            //
            // T99ToneC4_t9k
            //
            T99ToneC4_t9k.AllowDrop = true;
            T99ToneC4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneC4_t9k, "T99ToneC4_t9k");
            T99ToneC4_t9k.ID = "T99ToneC4_t9k";
            T99ToneC4_t9k.LabelWidthFactor = 0.01;
            T99ToneC4_t9k.Name = "T99ToneC4_t9k";
            T99ToneC4_t9k.NavigatorStream = 1;
            //
            // fldFrame46
            //
            fldFrame46.Controls.Add(T99ToneD4_t9k);
            resources.ApplyResources(fldFrame46, "fldFrame46");
            fldFrame46.Name = "fldFrame46";
            fldFrame46.TabStop = false;
            //
            // T99ToneD4_t9k
            //
            T99ToneD4_t9k.AllowDrop = true;
            T99ToneD4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99ToneD4_t9k, "T99ToneD4_t9k");
            T99ToneD4_t9k.ID = "T99ToneD4_t9k";
            T99ToneD4_t9k.LabelWidthFactor = 0.01;
            T99ToneD4_t9k.Name = "T99ToneD4_t9k";
            T99ToneD4_t9k.NavigatorStream = 1;
            //
            // fldComboField1
            //
            fldComboField1.AllowDrop = true;
            fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldComboField1, "fldComboField1");
            fldComboField1.ID = "T99TableFormat_t9k";
            fldComboField1.LabelWidthFactor = 0.425;
            fldComboField1.Name = "fldComboField1";
            fldComboField1.NavigatorStream = 1;
            //
            // fldFrame16
            //
            fldFrame16.Controls.Add(fldFrame20);
            fldFrame16.Controls.Add(fldFrame19);
            fldFrame16.Controls.Add(fldFrame18);
            fldFrame16.Controls.Add(fldFrame17);
            resources.ApplyResources(fldFrame16, "fldFrame16");
            fldFrame16.Name = "fldFrame16";
            fldFrame16.TabStop = false;
            //
            // fldFrame20
            //
            fldFrame20.Controls.Add(T99MaxAllCallTonePeriod_t9k);
            fldFrame20.Controls.Add(T99MinAllCallTonePeriod_t9k);
            resources.ApplyResources(fldFrame20, "fldFrame20");
            fldFrame20.Name = "fldFrame20";
            fldFrame20.TabStop = false;
            //
            // T99MaxAllCallTonePeriod_t9k
            //
            T99MaxAllCallTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99MaxAllCallTonePeriod_t9k, "T99MaxAllCallTonePeriod_t9k");
            T99MaxAllCallTonePeriod_t9k.ID = "T99MaxAllCallTonePeriod_t9k";
            T99MaxAllCallTonePeriod_t9k.LabelWidthFactor = 0.01;
            T99MaxAllCallTonePeriod_t9k.Name = "T99MaxAllCallTonePeriod_t9k";
            T99MaxAllCallTonePeriod_t9k.NavigatorStream = 1;
            T99MaxAllCallTonePeriod_t9k.ReadOnly = false;
            //
            // T99MinAllCallTonePeriod_t9k
            //
            T99MinAllCallTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99MinAllCallTonePeriod_t9k, "T99MinAllCallTonePeriod_t9k");
            T99MinAllCallTonePeriod_t9k.ID = "T99MinAllCallTonePeriod_t9k";
            T99MinAllCallTonePeriod_t9k.LabelWidthFactor = 0.01;
            T99MinAllCallTonePeriod_t9k.Name = "T99MinAllCallTonePeriod_t9k";
            T99MinAllCallTonePeriod_t9k.NavigatorStream = 1;
            T99MinAllCallTonePeriod_t9k.ReadOnly = false;
            //
            // fldFrame19
            //
            fldFrame19.Controls.Add(T99MaxSecondTonePeriod_t9k);
            fldFrame19.Controls.Add(T99MinSecondTonePeriod_t9k);
            resources.ApplyResources(fldFrame19, "fldFrame19");
            fldFrame19.Name = "fldFrame19";
            fldFrame19.TabStop = false;
            //
            // T99MaxSecondTonePeriod_t9k
            //
            T99MaxSecondTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99MaxSecondTonePeriod_t9k, "T99MaxSecondTonePeriod_t9k");
            T99MaxSecondTonePeriod_t9k.ID = "T99MaxSecondTonePeriod_t9k";
            T99MaxSecondTonePeriod_t9k.LabelWidthFactor = 0.01;
            T99MaxSecondTonePeriod_t9k.Name = "T99MaxSecondTonePeriod_t9k";
            T99MaxSecondTonePeriod_t9k.NavigatorStream = 1;
            T99MaxSecondTonePeriod_t9k.ReadOnly = false;
            //
            // T99MinSecondTonePeriod_t9k
            //
            T99MinSecondTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99MinSecondTonePeriod_t9k, "T99MinSecondTonePeriod_t9k");
            T99MinSecondTonePeriod_t9k.ID = "T99MinSecondTonePeriod_t9k";
            T99MinSecondTonePeriod_t9k.LabelWidthFactor = 0.01;
            T99MinSecondTonePeriod_t9k.Name = "T99MinSecondTonePeriod_t9k";
            T99MinSecondTonePeriod_t9k.NavigatorStream = 1;
            T99MinSecondTonePeriod_t9k.ReadOnly = false;
            //
            // fldFrame18
            //
            fldFrame18.Controls.Add(T99MaxGapPeriod_t9k);
            fldFrame18.Controls.Add(T99MinGapPeriod_t9k);
            resources.ApplyResources(fldFrame18, "fldFrame18");
            fldFrame18.Name = "fldFrame18";
            fldFrame18.TabStop = false;
            //
            // T99MaxGapPeriod_t9k
            //
            T99MaxGapPeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99MaxGapPeriod_t9k, "T99MaxGapPeriod_t9k");
            T99MaxGapPeriod_t9k.ID = "T99MaxGapPeriod_t9k";
            T99MaxGapPeriod_t9k.LabelWidthFactor = 0.01;
            T99MaxGapPeriod_t9k.Name = "T99MaxGapPeriod_t9k";
            T99MaxGapPeriod_t9k.NavigatorStream = 1;
            T99MaxGapPeriod_t9k.ReadOnly = false;
            //
            // T99MinGapPeriod_t9k
            //
            T99MinGapPeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99MinGapPeriod_t9k, "T99MinGapPeriod_t9k");
            T99MinGapPeriod_t9k.ID = "T99MinGapPeriod_t9k";
            T99MinGapPeriod_t9k.LabelWidthFactor = 0.01;
            T99MinGapPeriod_t9k.Name = "T99MinGapPeriod_t9k";
            T99MinGapPeriod_t9k.NavigatorStream = 1;
            T99MinGapPeriod_t9k.ReadOnly = false;
            //
            // fldFrame17
            //
            fldFrame17.Controls.Add(T99MaxFirstTonePeriod_t9k);
            fldFrame17.Controls.Add(T99MinFirstTonePeriod_t9k);
            resources.ApplyResources(fldFrame17, "fldFrame17");
            fldFrame17.Name = "fldFrame17";
            fldFrame17.TabStop = false;
            //
            // T99MaxFirstTonePeriod_t9k
            //
            T99MaxFirstTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99MaxFirstTonePeriod_t9k, "T99MaxFirstTonePeriod_t9k");
            T99MaxFirstTonePeriod_t9k.ID = "T99MaxFirstTonePeriod_t9k";
            T99MaxFirstTonePeriod_t9k.LabelWidthFactor = 0.48;
            T99MaxFirstTonePeriod_t9k.Name = "T99MaxFirstTonePeriod_t9k";
            T99MaxFirstTonePeriod_t9k.NavigatorStream = 1;
            T99MaxFirstTonePeriod_t9k.ReadOnly = false;
            //
            // T99MinFirstTonePeriod_t9k
            //
            T99MinFirstTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99MinFirstTonePeriod_t9k, "T99MinFirstTonePeriod_t9k");
            T99MinFirstTonePeriod_t9k.ID = "T99MinFirstTonePeriod_t9k";
            T99MinFirstTonePeriod_t9k.LabelWidthFactor = 0.48;
            T99MinFirstTonePeriod_t9k.Name = "T99MinFirstTonePeriod_t9k";
            T99MinFirstTonePeriod_t9k.NavigatorStream = 1;
            T99MinFirstTonePeriod_t9k.ReadOnly = false;
            //
            // T99Custom_t9k
            //
            T99Custom_t9k.AllowDrop = true;
            T99Custom_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T99Custom_t9k, "T99Custom_t9k");
            T99Custom_t9k.ID = "T99Custom_t9k";
            T99Custom_t9k.LabelWidthFactor = 0.5;
            T99Custom_t9k.Name = "T99Custom_t9k";
            T99Custom_t9k.NavigatorStream = 1;
            T99Custom_t9k.Value = 0;
            //
            // usrctlAPCOAnalog9400
            //
            this.Controls.Add(TabControl1);
            this.Controls.Add(fldCPNav);
            this.Name = "usrctlAPCOAnalog9400";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(fldCPNav, 0);
            this.Controls.SetChildIndex(TabControl1, 0);
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            fldFrame7.ResumeLayout(false);
            fldFrame6.ResumeLayout(false);
            fldFrame5.ResumeLayout(false);
            TabPage10.ResumeLayout(false);
            fraSignallingProcessing.ResumeLayout(false);
            fraToneBlanking.ResumeLayout(false);
            fraCallFeatures.ResumeLayout(false);
            fraRMR.ResumeLayout(false);
            frmAutoAckRec.ResumeLayout(false);
            frmFeatures.ResumeLayout(false);
            TabPage11.ResumeLayout(false);
            TabPage2.ResumeLayout(false);
            fraSignalling.ResumeLayout(false);
            fldFrame21.ResumeLayout(false);
            fraSettings.ResumeLayout(false);
            fraPTTRelease.ResumeLayout(false);
            fraPTTPress.ResumeLayout(false);
            TabPage3.ResumeLayout(false);
            fldFrameCallDialing.ResumeLayout(false);
            fldFrame1.ResumeLayout(false);
            fldFrame2.ResumeLayout(false);
            TabPage4.ResumeLayout(false);
            fldFrameEncode.ResumeLayout(false);
            fldFrameDecode.ResumeLayout(false);
            fraRadioInhibitSettings.ResumeLayout(false);
            TabPage5.ResumeLayout(false);
            TabControl2.ResumeLayout(false);
            TabPage6.ResumeLayout(false);
            fldFrame11.ResumeLayout(false);
            fldFrame12.ResumeLayout(false);
            fldFrame13.ResumeLayout(false);
            fldFrame14.ResumeLayout(false);
            fldFrame15.ResumeLayout(false);
            fldFrame3.ResumeLayout(false);
            fldFrame4.ResumeLayout(false);
            fldFrame8.ResumeLayout(false);
            fldFrame9.ResumeLayout(false);
            fldFrame10.ResumeLayout(false);
            TabPage7.ResumeLayout(false);
            fldFrame27.ResumeLayout(false);
            fldFrame28.ResumeLayout(false);
            fldFrame29.ResumeLayout(false);
            fldFrame30.ResumeLayout(false);
            fldFrame31.ResumeLayout(false);
            fldFrame22.ResumeLayout(false);
            fldFrame23.ResumeLayout(false);
            fldFrame24.ResumeLayout(false);
            fldFrame25.ResumeLayout(false);
            fldFrame26.ResumeLayout(false);
            TabPage8.ResumeLayout(false);
            fldFrame37.ResumeLayout(false);
            fldFrame38.ResumeLayout(false);
            fldFrame39.ResumeLayout(false);
            fldFrame40.ResumeLayout(false);
            fldFrame41.ResumeLayout(false);
            fldFrame32.ResumeLayout(false);
            fldFrame33.ResumeLayout(false);
            fldFrame34.ResumeLayout(false);
            fldFrame35.ResumeLayout(false);
            fldFrame36.ResumeLayout(false);
            TabPage9.ResumeLayout(false);
            fldFrame47.ResumeLayout(false);
            fldFrame48.ResumeLayout(false);
            fldFrame49.ResumeLayout(false);
            fldFrame50.ResumeLayout(false);
            fldFrame51.ResumeLayout(false);
            fldFrame42.ResumeLayout(false);
            fldFrame43.ResumeLayout(false);
            fldFrame44.ResumeLayout(false);
            fldFrame45.ResumeLayout(false);
            fldFrame46.ResumeLayout(false);
            fldFrame16.ResumeLayout(false);
            fldFrame20.ResumeLayout(false);
            fldFrame19.ResumeLayout(false);
            fldFrame18.ResumeLayout(false);
            fldFrame17.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

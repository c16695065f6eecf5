namespace UI
{
    internal class usrctlSelcallToneSettings : XPAUserControlBase
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlSelcallToneSettings()
        {
            InitializeComponent();
        }

        /// <summary>Clean up any resources being used.</summary>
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
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlSelcallToneSettings));
            this.fraCustomToneSet = new fldFrame();
            this.fldComboRepeatTone = new fldComboField();
            this.cboCadence = new fldComboField();
            this.fldFrame2 = new fldFrame();
            this.idtFrequency9 = new fldIdTrackerFieldLegacy();
            this.idtFrequency8 = new fldIdTrackerFieldLegacy();
            this.idtFrequency7 = new fldIdTrackerFieldLegacy();
            this.idtFrequency6 = new fldIdTrackerFieldLegacy();
            this.idtFrequency5 = new fldIdTrackerFieldLegacy();
            this.idtFrequency4 = new fldIdTrackerFieldLegacy();
            this.idtFrequency3 = new fldIdTrackerFieldLegacy();
            this.idtFrequency2 = new fldIdTrackerFieldLegacy();
            this.idtFrequency1 = new fldIdTrackerFieldLegacy();
            this.idtFrequency0 = new fldIdTrackerFieldLegacy();
            this.fldFrame1 = new fldFrame();
            this.idtFrequencyA = new fldIdTrackerFieldLegacy();
            this.idtFrequencyB = new fldIdTrackerFieldLegacy();
            this.idtFrequencyC = new fldIdTrackerFieldLegacy();
            this.idtFrequencyD = new fldIdTrackerFieldLegacy();
            this.idtFrequencyE = new fldIdTrackerFieldLegacy();
            this.idtFrequencyF = new fldIdTrackerFieldLegacy();
            this.cboBasedOnToneSet = new fldComboField();
            this.fraParameters = new fldFrame();
            this.fldComboField1 = new fldComboField();
            this.txtGapPeriod = new fldTextField();
            this.txtDelayTime = new fldTextField();
            this.cboToneSet = new fldComboField();
            this.cboTonePeriod = new fldComboField();
            this.fldTextField23 = new fldTextField();
            this.fldTextField24 = new fldTextField();
            this.fldTextField25 = new fldTextField();
            this.fldPageNavigator = new fldPageNavigator();
            this.fraCustomToneSet.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fraParameters.SuspendLayout();
            this.SuspendLayout();

            //---------------------------------------------------------------------
            // fraCustomToneSet
            //---------------------------------------------------------------------
            this.fraCustomToneSet.Controls.Add(this.fldComboRepeatTone);
            this.fraCustomToneSet.Controls.Add(this.cboCadence);
            this.fraCustomToneSet.Controls.Add(this.fldFrame2);
            this.fraCustomToneSet.Controls.Add(this.fldFrame1);
            this.fraCustomToneSet.Controls.Add(this.cboBasedOnToneSet);
            resources.ApplyResources(this.fraCustomToneSet, "fraCustomToneSet");
            this.fraCustomToneSet.Name = "fraCustomToneSet";
            this.fraCustomToneSet.TabStop = false;

            //---------------------------------------------------------------------
            // fldComboRepeatTone
            //---------------------------------------------------------------------
            this.fldComboRepeatTone.AllowDrop = true;
            this.fldComboRepeatTone.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboRepeatTone, "fldComboRepeatTone");
            this.fldComboRepeatTone.ID = "RepeatTone";
            this.fldComboRepeatTone.LabelWidthFactor = 0.69;
            this.fldComboRepeatTone.Name = "fldComboRepeatTone";
            this.fldComboRepeatTone.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // cboCadence
            //---------------------------------------------------------------------
            this.cboCadence.AllowDrop = true;
            this.cboCadence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboCadence, "cboCadence");
            this.cboCadence.ID = "GroupTone";
            this.cboCadence.LabelWidthFactor = 0.69;
            this.cboCadence.Name = "cboCadence";
            this.cboCadence.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // fldFrame2
            //---------------------------------------------------------------------
            this.fldFrame2.Controls.Add(this.idtFrequency9);
            this.fldFrame2.Controls.Add(this.idtFrequency8);
            this.fldFrame2.Controls.Add(this.idtFrequency7);
            this.fldFrame2.Controls.Add(this.idtFrequency6);
            this.fldFrame2.Controls.Add(this.idtFrequency5);
            this.fldFrame2.Controls.Add(this.idtFrequency4);
            this.fldFrame2.Controls.Add(this.idtFrequency3);
            this.fldFrame2.Controls.Add(this.idtFrequency2);
            this.fldFrame2.Controls.Add(this.idtFrequency1);
            this.fldFrame2.Controls.Add(this.idtFrequency0);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;

            //---------------------------------------------------------------------
            // idtFrequency9
            //---------------------------------------------------------------------
            this.idtFrequency9.AllowDrop = true;
            this.idtFrequency9.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequency9, "idtFrequency9");
            this.idtFrequency9.ID = "CustomFrequencies9";
            this.idtFrequency9.LabelWidthFactor = 0.4;
            this.idtFrequency9.Name = "idtFrequency9";
            this.idtFrequency9.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequency8
            //---------------------------------------------------------------------
            this.idtFrequency8.AllowDrop = true;
            this.idtFrequency8.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequency8, "idtFrequency8");
            this.idtFrequency8.ID = "CustomFrequencies8";
            this.idtFrequency8.LabelWidthFactor = 0.4;
            this.idtFrequency8.Name = "idtFrequency8";
            this.idtFrequency8.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequency7
            //---------------------------------------------------------------------
            this.idtFrequency7.AllowDrop = true;
            this.idtFrequency7.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequency7, "idtFrequency7");
            this.idtFrequency7.ID = "CustomFrequencies7";
            this.idtFrequency7.LabelWidthFactor = 0.4;
            this.idtFrequency7.Name = "idtFrequency7";
            this.idtFrequency7.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequency6
            //---------------------------------------------------------------------
            this.idtFrequency6.AllowDrop = true;
            this.idtFrequency6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequency6, "idtFrequency6");
            this.idtFrequency6.ID = "CustomFrequencies6";
            this.idtFrequency6.LabelWidthFactor = 0.4;
            this.idtFrequency6.Name = "idtFrequency6";
            this.idtFrequency6.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequency5
            //---------------------------------------------------------------------
            this.idtFrequency5.AllowDrop = true;
            this.idtFrequency5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequency5, "idtFrequency5");
            this.idtFrequency5.ID = "CustomFrequencies5";
            this.idtFrequency5.LabelWidthFactor = 0.4;
            this.idtFrequency5.Name = "idtFrequency5";
            this.idtFrequency5.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequency4
            //---------------------------------------------------------------------
            this.idtFrequency4.AllowDrop = true;
            this.idtFrequency4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequency4, "idtFrequency4");
            this.idtFrequency4.ID = "CustomFrequencies4";
            this.idtFrequency4.LabelWidthFactor = 0.4;
            this.idtFrequency4.Name = "idtFrequency4";
            this.idtFrequency4.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequency3
            //---------------------------------------------------------------------
            this.idtFrequency3.AllowDrop = true;
            this.idtFrequency3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequency3, "idtFrequency3");
            this.idtFrequency3.ID = "CustomFrequencies3";
            this.idtFrequency3.LabelWidthFactor = 0.4;
            this.idtFrequency3.Name = "idtFrequency3";
            this.idtFrequency3.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequency2
            //---------------------------------------------------------------------
            this.idtFrequency2.AllowDrop = true;
            this.idtFrequency2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequency2, "idtFrequency2");
            this.idtFrequency2.ID = "CustomFrequencies2";
            this.idtFrequency2.LabelWidthFactor = 0.4;
            this.idtFrequency2.Name = "idtFrequency2";
            this.idtFrequency2.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequency1
            //---------------------------------------------------------------------
            this.idtFrequency1.AllowDrop = true;
            this.idtFrequency1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequency1, "idtFrequency1");
            this.idtFrequency1.ID = "CustomFrequencies1";
            this.idtFrequency1.LabelWidthFactor = 0.4;
            this.idtFrequency1.Name = "idtFrequency1";
            this.idtFrequency1.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequency0
            //---------------------------------------------------------------------
            this.idtFrequency0.AllowDrop = true;
            this.idtFrequency0.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequency0, "idtFrequency0");
            this.idtFrequency0.ID = "CustomFrequencies0";
            this.idtFrequency0.LabelWidthFactor = 0.4;
            this.idtFrequency0.Name = "idtFrequency0";
            this.idtFrequency0.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // fldFrame1
            //---------------------------------------------------------------------
            this.fldFrame1.Controls.Add(this.idtFrequencyA);
            this.fldFrame1.Controls.Add(this.idtFrequencyB);
            this.fldFrame1.Controls.Add(this.idtFrequencyC);
            this.fldFrame1.Controls.Add(this.idtFrequencyD);
            this.fldFrame1.Controls.Add(this.idtFrequencyE);
            this.fldFrame1.Controls.Add(this.idtFrequencyF);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;

            //---------------------------------------------------------------------
            // idtFrequencyA
            //---------------------------------------------------------------------
            this.idtFrequencyA.AllowDrop = true;
            this.idtFrequencyA.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequencyA, "idtFrequencyA");
            this.idtFrequencyA.ID = "CustomFrequenciesA";
            this.idtFrequencyA.LabelWidthFactor = 0.4;
            this.idtFrequencyA.Name = "idtFrequencyA";
            this.idtFrequencyA.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequencyB
            //---------------------------------------------------------------------
            this.idtFrequencyB.AllowDrop = true;
            this.idtFrequencyB.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequencyB, "idtFrequencyB");
            this.idtFrequencyB.ID = "CustomFrequenciesB";
            this.idtFrequencyB.LabelWidthFactor = 0.4;
            this.idtFrequencyB.Name = "idtFrequencyB";
            this.idtFrequencyB.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequencyC
            //---------------------------------------------------------------------
            this.idtFrequencyC.AllowDrop = true;
            this.idtFrequencyC.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequencyC, "idtFrequencyC");
            this.idtFrequencyC.ID = "CustomFrequenciesC";
            this.idtFrequencyC.LabelWidthFactor = 0.4;
            this.idtFrequencyC.Name = "idtFrequencyC";
            this.idtFrequencyC.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequencyD
            //---------------------------------------------------------------------
            this.idtFrequencyD.AllowDrop = true;
            this.idtFrequencyD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequencyD, "idtFrequencyD");
            this.idtFrequencyD.ID = "CustomFrequenciesD";
            this.idtFrequencyD.LabelWidthFactor = 0.4;
            this.idtFrequencyD.Name = "idtFrequencyD";
            this.idtFrequencyD.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequencyE
            //---------------------------------------------------------------------
            this.idtFrequencyE.AllowDrop = true;
            this.idtFrequencyE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequencyE, "idtFrequencyE");
            this.idtFrequencyE.ID = "CustomFrequenciesE";
            this.idtFrequencyE.LabelWidthFactor = 0.4;
            this.idtFrequencyE.Name = "idtFrequencyE";
            this.idtFrequencyE.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // idtFrequencyF
            //---------------------------------------------------------------------
            this.idtFrequencyF.AllowDrop = true;
            this.idtFrequencyF.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtFrequencyF, "idtFrequencyF");
            this.idtFrequencyF.ID = "CustomFrequenciesF";
            this.idtFrequencyF.LabelWidthFactor = 0.4;
            this.idtFrequencyF.Name = "idtFrequencyF";
            this.idtFrequencyF.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // cboBasedOnToneSet
            //---------------------------------------------------------------------
            this.cboBasedOnToneSet.AllowDrop = true;
            this.cboBasedOnToneSet.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboBasedOnToneSet, "cboBasedOnToneSet");
            this.cboBasedOnToneSet.ID = "BasedOnToneSet";
            this.cboBasedOnToneSet.LabelWidthFactor = 0.49;
            this.cboBasedOnToneSet.Name = "cboBasedOnToneSet";
            this.cboBasedOnToneSet.NavigatorStream = 1;
            this.cboBasedOnToneSet.TabStop = false;

            //---------------------------------------------------------------------
            // fraParameters
            //---------------------------------------------------------------------
            this.fraParameters.Controls.Add(this.fldComboField1);
            this.fraParameters.Controls.Add(this.txtGapPeriod);
            this.fraParameters.Controls.Add(this.txtDelayTime);
            this.fraParameters.Controls.Add(this.cboToneSet);
            this.fraParameters.Controls.Add(this.cboTonePeriod);
            this.fraParameters.Controls.Add(this.fldTextField23);
            this.fraParameters.Controls.Add(this.fldTextField24);
            this.fraParameters.Controls.Add(this.fldTextField25);
            resources.ApplyResources(this.fraParameters, "fraParameters");
            this.fraParameters.Name = "fraParameters";
            this.fraParameters.TabStop = false;

            //---------------------------------------------------------------------
            // fldComboField1
            //---------------------------------------------------------------------
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "GroupFormat";
            this.fldComboField1.LabelWidthFactor = 0.62;
            this.fldComboField1.Name = "fldComboField1";
            this.fldComboField1.NavigatorStream = 1;

            //---------------------------------------------------------------------
            // txtGapPeriod
            //---------------------------------------------------------------------
            this.txtGapPeriod.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGapPeriod, "txtGapPeriod");
            this.txtGapPeriod.ID = "GapPeriod";
            this.txtGapPeriod.LabelWidthFactor = 0.62;
            this.txtGapPeriod.Name = "txtGapPeriod";
            this.txtGapPeriod.NavigatorStream = 1;
            this.txtGapPeriod.ReadOnly = false;

            //---------------------------------------------------------------------
            // txtDelayTime
            //---------------------------------------------------------------------
            this.txtDelayTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtDelayTime, "txtDelayTime");
            this.txtDelayTime.ID = "LeadInDelay";
            this.txtDelayTime.LabelWidthFactor = 0.62;
            this.txtDelayTime.Name = "txtDelayTime";
            this.txtDelayTime.NavigatorStream = 1;
            this.txtDelayTime.ReadOnly = false;

            //---------------------------------------------------------------------
            // cboToneSet
            //---------------------------------------------------------------------
            this.cboToneSet.AllowDrop = true;
            this.cboToneSet.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboToneSet, "cboToneSet");
            this.cboToneSet.ID = "ToneSet";
            this.cboToneSet.LabelWidthFactor = 0.62;
            this.cboToneSet.Name = "cboToneSet";
            this.cboToneSet.NavigatorStream = 1;
            this.cboToneSet.TabStop = false;

            //---------------------------------------------------------------------
            // cboTonePeriod
            //---------------------------------------------------------------------
            this.cboTonePeriod.AllowDrop = true;
            this.cboTonePeriod.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboTonePeriod, "cboTonePeriod");
            this.cboTonePeriod.ID = "TonePeriod";
            this.cboTonePeriod.LabelWidthFactor = 0.62;
            this.cboTonePeriod.Name = "cboTonePeriod";
            this.cboTonePeriod.NavigatorStream = 1;
            this.cboTonePeriod.TabStop = false;

            //---------------------------------------------------------------------
            // fldTextField23
            //---------------------------------------------------------------------
            this.fldTextField23.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField23, "fldTextField23");
            this.fldTextField23.ID = "LeadOutDelay";
            this.fldTextField23.LabelWidthFactor = 0.62;
            this.fldTextField23.Name = "fldTextField23";
            this.fldTextField23.NavigatorStream = 1;
            this.fldTextField23.ReadOnly = false;

            //---------------------------------------------------------------------
            // fldTextField24
            //---------------------------------------------------------------------
            this.fldTextField24.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField24, "fldTextField24");
            this.fldTextField24.ID = "FirstTonePeriodMultiplier";
            this.fldTextField24.LabelWidthFactor = 0.62;
            this.fldTextField24.Name = "fldTextField24";
            this.fldTextField24.NavigatorStream = 1;
            this.fldTextField24.ReadOnly = false;

            //---------------------------------------------------------------------
            // fldTextField25
            //---------------------------------------------------------------------
            this.fldTextField25.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField25, "fldTextField25");
            this.fldTextField25.ID = "RepeaterAccessToneDuration";
            this.fldTextField25.LabelWidthFactor = 0.62;
            this.fldTextField25.Name = "fldTextField25";
            this.fldTextField25.NavigatorStream = 1;
            this.fldTextField25.ReadOnly = false;

            //---------------------------------------------------------------------
            // fldPageNavigator
            //---------------------------------------------------------------------
            resources.ApplyResources(this.fldPageNavigator, "fldPageNavigator");
            this.fldPageNavigator.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator.ButtonAdd = false;
            this.fldPageNavigator.ButtonDelete = false;
            this.fldPageNavigator.ButtonRepeat = false;
            this.fldPageNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator.GuideUIID = "SignalSystemId_t9k";
            this.fldPageNavigator.Name = "fldPageNavigator";
            this.fldPageNavigator.NavigatorStream = 1;
            this.fldPageNavigator.PositionStorageUIID = "CurrentSelcallNumber";

            //---------------------------------------------------------------------
            // usrctlSelcallToneSettings
            //---------------------------------------------------------------------
            this.Controls.Add(this.fldPageNavigator);
            this.Controls.Add(this.fraCustomToneSet);
            this.Controls.Add(this.fraParameters);
            this.Name = "usrctlSelcallToneSettings";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraParameters, 0);
            this.Controls.SetChildIndex(this.fraCustomToneSet, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator, 0);
            this.fraCustomToneSet.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fraParameters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private fldFrame fraCustomToneSet;
        private fldComboField fldComboRepeatTone;
        private fldComboField cboCadence;
        private fldFrame fldFrame2;
        private fldIdTrackerFieldLegacy idtFrequency9;
        private fldIdTrackerFieldLegacy idtFrequency8;
        private fldIdTrackerFieldLegacy idtFrequency7;
        private fldIdTrackerFieldLegacy idtFrequency6;
        private fldIdTrackerFieldLegacy idtFrequency5;
        private fldIdTrackerFieldLegacy idtFrequency4;
        private fldIdTrackerFieldLegacy idtFrequency3;
        private fldIdTrackerFieldLegacy idtFrequency2;
        private fldIdTrackerFieldLegacy idtFrequency1;
        private fldIdTrackerFieldLegacy idtFrequency0;
        private fldFrame fldFrame1;
        private fldIdTrackerFieldLegacy idtFrequencyA;
        private fldIdTrackerFieldLegacy idtFrequencyB;
        private fldIdTrackerFieldLegacy idtFrequencyC;
        private fldIdTrackerFieldLegacy idtFrequencyD;
        private fldIdTrackerFieldLegacy idtFrequencyE;
        private fldIdTrackerFieldLegacy idtFrequencyF;
        private fldComboField cboBasedOnToneSet;
        private fldFrame fraParameters;
        private fldComboField fldComboField1;
        private fldTextField txtGapPeriod;
        private fldTextField txtDelayTime;
        private fldComboField cboToneSet;
        private fldComboField cboTonePeriod;
        private fldTextField fldTextField23;
        private fldTextField fldTextField24;
        private fldTextField fldTextField25;
        private fldPageNavigator fldPageNavigator;
    }
}

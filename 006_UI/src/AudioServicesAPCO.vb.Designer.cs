#pragma warning disable 1591

namespace UI
{
    internal class usrctlAudioServicesApco : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage _indicatorsTabPage;
        private System.Windows.Forms.TabPage _otherTabPage;
        private fldGridField grdAudibleIndicators;
        private System.Windows.Forms.TableLayoutPanel _layoutPanel;
        private fldFrame _controlHeadFrame;
        private fldCheckboxField DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL;
        private fldFrame _scramblerFrame;
        private fldTextField ScramblerFrequency;
        private fldFrame _internalOptionsTma;
        internal fldCheckboxField DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL;
        private fldFrame _audioLevelDefinitions;
        private fldComboField DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH;
        private fldComboField DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW;
        private fldFrame _audioInitial;
        private fldComboField DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL;
        private fldComboField fldAudibleIndicatorsLevel;
        private fldComboField fldConfidenceTonesLevel;
        private fldComboField fldAudibleMode;
        private fldFrame _volumeFrame;
        private fldCheckboxField fldConfidenceTones;
        private fldFrame _alternateIndicatorFrame;
        internal fldCheckboxField DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR;
        private fldFrame _indicatorDurations;
        private fldTextField DSDBM_CALL_QUEUED_ALERT_TIME;

        public usrctlAudioServicesApco()
        {
            InitializeComponent();
            Types.TierType tierType = ((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType;
            if (XpaCore.TierTypeProperties.Is9100(tierType))
            {
                this.grdAudibleIndicators.HideColumns(new string[] { "DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_LOW", "DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_HIGH", "DSDBM_AUDIBLE_INDICATOR_LEVEL_DEFINITION_MINIMUM" });
                this._layoutPanel.Controls.Remove(this._alternateIndicatorFrame);
            }
            else
            {
                this._audioInitial.Controls.Remove(this.fldConfidenceTones);
                this.fldConfidenceTonesLevel.Location = this.fldConfidenceTones.Location;
            }
            if (!XpaCore.TierTypeProperties.IsMulti(tierType))
            {
                this._audioLevelDefinitions.Location = this._volumeFrame.Location;
                this._volumeFrame.Location = this._indicatorDurations.Location;
                this._indicatorsTabPage.Controls.Remove(this._indicatorDurations);
            }
            bool isTma = tierType == Types.TierType.TMA;
            if (XpaCore.TierTypeProperties.IsPortable(tierType) | isTma)
            {
                this._layoutPanel.Controls.Remove(this._controlHeadFrame);
            }
            if (!isTma)
            {
                this._layoutPanel.Controls.Remove(this._internalOptionsTma);
            }
        }
        
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAudioServicesApco));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this._indicatorsTabPage = new System.Windows.Forms.TabPage();
            this._volumeFrame = new fldFrame();
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL = new fldComboField();
            this._audioInitial = new fldFrame();
            this.fldAudibleIndicatorsLevel = new fldComboField();
            this.fldConfidenceTones = new fldCheckboxField();
            this.fldConfidenceTonesLevel = new fldComboField();
            this.fldAudibleMode = new fldComboField();
            this._audioLevelDefinitions = new fldFrame();
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH = new fldComboField();
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW = new fldComboField();
            this.grdAudibleIndicators = new fldGridField();
            this._otherTabPage = new System.Windows.Forms.TabPage();
            this._layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._alternateIndicatorFrame = new fldFrame();
            this.DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR = new fldCheckboxField();
            this._controlHeadFrame = new fldFrame();
            this.DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL = new fldCheckboxField();
            this._scramblerFrame = new fldFrame();
            this.ScramblerFrequency = new fldTextField();
            this._internalOptionsTma = new fldFrame();
            this.DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL = new fldCheckboxField();
            this._indicatorDurations = new fldFrame();
            this.DSDBM_CALL_QUEUED_ALERT_TIME = new fldTextField();
            this.tabControl1.SuspendLayout();
            this._indicatorsTabPage.SuspendLayout();
            this._volumeFrame.SuspendLayout();
            this._audioInitial.SuspendLayout();
            this._audioLevelDefinitions.SuspendLayout();
            this._otherTabPage.SuspendLayout();
            this._layoutPanel.SuspendLayout();
            this._alternateIndicatorFrame.SuspendLayout();
            this._controlHeadFrame.SuspendLayout();
            this._scramblerFrame.SuspendLayout();
            this._internalOptionsTma.SuspendLayout();
            this._indicatorDurations.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this._indicatorsTabPage);
            this.tabControl1.Controls.Add(this._otherTabPage);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // _indicatorsTabPage
            // 
            this._indicatorsTabPage.BackColor = System.Drawing.SystemColors.Control;
            this._indicatorsTabPage.Controls.Add(this._indicatorDurations);
            this._indicatorsTabPage.Controls.Add(this._volumeFrame);
            this._indicatorsTabPage.Controls.Add(this._audioInitial);
            this._indicatorsTabPage.Controls.Add(this._audioLevelDefinitions);
            this._indicatorsTabPage.Controls.Add(this.grdAudibleIndicators);
            resources.ApplyResources(this._indicatorsTabPage, "_indicatorsTabPage");
            this._indicatorsTabPage.Name = "_indicatorsTabPage";
            // 
            // _volumeFrame
            // 
            this._volumeFrame.Controls.Add(this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL);
            resources.ApplyResources(this._volumeFrame, "_volumeFrame");
            this._volumeFrame.Name = "_volumeFrame";
            this._volumeFrame.TabStop = false;
            // 
            // DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL
            // 
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL, "DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL");
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.ID = "MinimumTone";
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.LabelWidthFactor = 0.6F;
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.Name = "DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL";
            // 
            // _audioInitial
            // 
            this._audioInitial.Controls.Add(this.fldAudibleIndicatorsLevel);
            this._audioInitial.Controls.Add(this.fldConfidenceTones);
            this._audioInitial.Controls.Add(this.fldConfidenceTonesLevel);
            this._audioInitial.Controls.Add(this.fldAudibleMode);
            resources.ApplyResources(this._audioInitial, "_audioInitial");
            this._audioInitial.Name = "_audioInitial";
            this._audioInitial.TabStop = false;
            // 
            // fldAudibleIndicatorsLevel
            // 
            this.fldAudibleIndicatorsLevel.AllowDrop = true;
            this.fldAudibleIndicatorsLevel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldAudibleIndicatorsLevel, "fldAudibleIndicatorsLevel");
            this.fldAudibleIndicatorsLevel.ID = "AudibleIndicatorsLevel";
            this.fldAudibleIndicatorsLevel.LabelWidthFactor = 0.58F;
            this.fldAudibleIndicatorsLevel.Name = "fldAudibleIndicatorsLevel";
            // 
            // fldConfidenceTones
            // 
            this.fldConfidenceTones.AllowDrop = true;
            this.fldConfidenceTones.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldConfidenceTones, "fldConfidenceTones");
            this.fldConfidenceTones.ID = "ConfidenceTones";
            this.fldConfidenceTones.LabelWidthFactor = 0.58D;
            this.fldConfidenceTones.Name = "fldConfidenceTones";
            this.fldConfidenceTones.Value = 0;
            // 
            // fldConfidenceTonesLevel
            // 
            this.fldConfidenceTonesLevel.AllowDrop = true;
            this.fldConfidenceTonesLevel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldConfidenceTonesLevel, "fldConfidenceTonesLevel");
            this.fldConfidenceTonesLevel.ID = "ConfidenceTonesLevel";
            this.fldConfidenceTonesLevel.LabelWidthFactor = 0.58F;
            this.fldConfidenceTonesLevel.Name = "fldConfidenceTonesLevel";
            // 
            // fldAudibleMode
            // 
            this.fldAudibleMode.AllowDrop = true;
            this.fldAudibleMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldAudibleMode, "fldAudibleMode");
            this.fldAudibleMode.ID = "DSDBM_AUDIBLE_OPERATION_MODE";
            this.fldAudibleMode.LabelWidthFactor = 0.58F;
            this.fldAudibleMode.Name = "fldAudibleMode";
            // 
            // _audioLevelDefinitions
            // 
            this._audioLevelDefinitions.Controls.Add(this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH);
            this._audioLevelDefinitions.Controls.Add(this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW);
            resources.ApplyResources(this._audioLevelDefinitions, "_audioLevelDefinitions");
            this._audioLevelDefinitions.Name = "_audioLevelDefinitions";
            this._audioLevelDefinitions.TabStop = false;
            // 
            // DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH
            // 
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.AllowDrop = true;
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH, "DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH");
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.ID = "DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH";
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.LabelWidthFactor = 0.6F;
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.Name = "DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH";
            // 
            // DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW
            // 
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.AllowDrop = true;
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW, "DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW");
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.ID = "DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW";
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.LabelWidthFactor = 0.6F;
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.Name = "DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW";
            // 
            // grdAudibleIndicators
            // 
            this.grdAudibleIndicators.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.grdAudibleIndicators, "grdAudibleIndicators");
            this.grdAudibleIndicators.BackColor = System.Drawing.SystemColors.Control;
            this.grdAudibleIndicators.ButtonAdd = false;
            this.grdAudibleIndicators.ButtonDelete = false;
            this.grdAudibleIndicators.ButtonRepeat = false;
            this.grdAudibleIndicators.Fields = resources.GetString("grdAudibleIndicators.Fields");
            this.grdAudibleIndicators.ID = "grdAudibleIndicators";
            this.grdAudibleIndicators.Name = "grdAudibleIndicators";
            this.grdAudibleIndicators.Sortable = false;
            // 
            // _otherTabPage
            // 
            this._otherTabPage.BackColor = System.Drawing.SystemColors.Control;
            this._otherTabPage.Controls.Add(this._layoutPanel);
            resources.ApplyResources(this._otherTabPage, "_otherTabPage");
            this._otherTabPage.Name = "_otherTabPage";
            // 
            // _layoutPanel
            // 
            resources.ApplyResources(this._layoutPanel, "_layoutPanel");
            this._layoutPanel.Controls.Add(this._alternateIndicatorFrame, 0, 2);
            this._layoutPanel.Controls.Add(this._controlHeadFrame, 0, 1);
            this._layoutPanel.Controls.Add(this._scramblerFrame, 0, 0);
            this._layoutPanel.Controls.Add(this._internalOptionsTma, 0, 2);
            this._layoutPanel.Name = "_layoutPanel";
            // 
            // _alternateIndicatorFrame
            // 
            this._alternateIndicatorFrame.Controls.Add(this.DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR);
            resources.ApplyResources(this._alternateIndicatorFrame, "_alternateIndicatorFrame");
            this._alternateIndicatorFrame.Name = "_alternateIndicatorFrame";
            this._alternateIndicatorFrame.TabStop = false;
            // 
            // DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR
            // 
            this.DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR.ID = "DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR";
            this.DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR.LabelWidthFactor = 0.7D;
            resources.ApplyResources(this.DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR, "DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR");
            this.DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR.Name = "DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR";
            this.DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR.Value = 0;
            // 
            // _controlHeadFrame
            // 
            this._controlHeadFrame.Controls.Add(this.DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL);
            resources.ApplyResources(this._controlHeadFrame, "_controlHeadFrame");
            this._controlHeadFrame.Name = "_controlHeadFrame";
            this._controlHeadFrame.TabStop = false;
            // 
            // DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL
            // 
            this.DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL.ID = "DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL";
            this.DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL.LabelWidthFactor = 0.7D;
            resources.ApplyResources(this.DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL, "DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL");
            this.DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL.Name = "DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL";
            this.DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL.Value = 0;
            // 
            // _scramblerFrame
            // 
            this._scramblerFrame.Controls.Add(this.ScramblerFrequency);
            resources.ApplyResources(this._scramblerFrame, "_scramblerFrame");
            this._scramblerFrame.Name = "_scramblerFrame";
            this._scramblerFrame.TabStop = false;
            // 
            // ScramblerFrequency
            // 
            this.ScramblerFrequency.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ScramblerFrequency, "ScramblerFrequency");
            this.ScramblerFrequency.ID = "ScramblerFrequency";
            this.ScramblerFrequency.LabelWidthFactor = 0.7D;
            this.ScramblerFrequency.Name = "ScramblerFrequency";
            this.ScramblerFrequency.ReadOnly = false;
            // 
            // _internalOptionsTma
            // 
            this._internalOptionsTma.Controls.Add(this.DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL);
            resources.ApplyResources(this._internalOptionsTma, "_internalOptionsTma");
            this._internalOptionsTma.Name = "_internalOptionsTma";
            this._internalOptionsTma.TabStop = false;
            // 
            // DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL
            // 
            this.DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL.ID = "DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL";
            this.DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL.LabelWidthFactor = 0.7D;
            resources.ApplyResources(this.DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL, "DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL");
            this.DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL.Name = "DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL";
            this.DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL.Value = 0;
            // 
            // _indicatorDurations
            // 
            this._indicatorDurations.Controls.Add(this.DSDBM_CALL_QUEUED_ALERT_TIME);
            resources.ApplyResources(this._indicatorDurations, "_indicatorDurations");
            this._indicatorDurations.Name = "_indicatorDurations";
            this._indicatorDurations.TabStop = false;
            // 
            // DSDBM_CALL_QUEUED_ALERT_TIME
            // 
            this.DSDBM_CALL_QUEUED_ALERT_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CALL_QUEUED_ALERT_TIME, "DSDBM_CALL_QUEUED_ALERT_TIME");
            this.DSDBM_CALL_QUEUED_ALERT_TIME.ID = "DSDBM_CALL_QUEUED_ALERT_TIME";
            this.DSDBM_CALL_QUEUED_ALERT_TIME.LabelWidthFactor = 0.6D;
            this.DSDBM_CALL_QUEUED_ALERT_TIME.Name = "DSDBM_CALL_QUEUED_ALERT_TIME";
            this.DSDBM_CALL_QUEUED_ALERT_TIME.ReadOnly = false;
            // 
            // AudioServicesAPCO
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "usrctlAudioServicesApco";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this._indicatorsTabPage.ResumeLayout(false);
            this._volumeFrame.ResumeLayout(false);
            this._audioInitial.ResumeLayout(false);
            this._audioLevelDefinitions.ResumeLayout(false);
            this._otherTabPage.ResumeLayout(false);
            this._layoutPanel.ResumeLayout(false);
            this._alternateIndicatorFrame.ResumeLayout(false);
            this._controlHeadFrame.ResumeLayout(false);
            this._scramblerFrame.ResumeLayout(false);
            this._internalOptionsTma.ResumeLayout(false);
            this._indicatorDurations.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
#pragma warning restore 1591

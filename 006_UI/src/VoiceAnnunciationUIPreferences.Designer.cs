namespace UI
{
    using System.Diagnostics;
    using System.Windows.Forms;

    partial class VoiceAnnunciationUIPreferences
    {
        private System.ComponentModel.IContainer components = null;
        private fldCheckboxField DSDBM_VOICE_ANNUNCIATION;
        private fldFrame _voiceAnnunciationFrame;
        private fldFrame _conventionalOrP25AnnunciationSettings;
        private fldCheckboxField DSDBM_ANNUNCIATE_CHANNEL_CHANGES;
        private fldCheckboxField DSDBM_ANNUNCIATE_ZONE_CHANGES;
        private fldCheckboxField DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP;
        private fldCheckboxField DSDBM_ANNUNCIATE_ZONE_ON_STARTUP;


        private fldFrame _mptDmrTrunkedAnnunciationSettings;
        private fldCheckboxField DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES;
        private fldCheckboxField DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES;
        private fldCheckboxField DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP;
        private fldCheckboxField DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP;
        private fldCheckboxField DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES;
        private fldCheckboxField DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES;
        private fldCheckboxField DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES;
        private fldCheckboxField DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP;
        private fldCheckboxField DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP;
        private fldCheckboxField DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP;
        private VoiceAnnunciationFileName DSDBM_RADIO_ID_VA_FILENAME;
        private fldFrame _batteryLevelSettings;
        private Panel _batteryLevelConfiguration;
        private fldCheckboxField DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES;
        private fldCheckboxField DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP;
        internal TableLayoutPanel _batteryLevelAnnunciations;
        private VoiceAnnunciationFileName DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL;
        private VoiceAnnunciationFileName DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD;
        private VoiceAnnunciationFileName DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT;
        private VoiceAnnunciationFileName DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW;

        private fldFrame _3WaySelectorSettings;
        private fldCheckboxField DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES;
        private fldCheckboxField DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP;

        private fldComboField DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL;
        private fldCheckboxField DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN;
        private VoiceAnnunciationFileName DSDBM_RADIO_SHUTDOWN_VA_FILENAME;
        private fldComboField DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE;

        private FlowLayoutPanel _mainFlowLayout;
        private fldComboField DSDBM_VOICE_ANNUNCIATION_LEVEL;
        private fldCheckboxField DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP;

        [DebuggerNonUserCode()]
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoiceAnnunciationUIPreferences));
            this._3WaySelectorSettings = new UI.fldFrame();
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP = new UI.fldCheckboxField();
            this._mptDmrTrunkedAnnunciationSettings = new UI.fldFrame();
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP = new UI.fldCheckboxField();
            this._batteryLevelSettings = new UI.fldFrame();
            this._batteryLevelConfiguration = new System.Windows.Forms.Panel();
            this.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP = new UI.fldCheckboxField();
            this._batteryLevelAnnunciations = new System.Windows.Forms.TableLayoutPanel();
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL = new UI.VoiceAnnunciationFileName();
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD = new UI.VoiceAnnunciationFileName();
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT = new UI.VoiceAnnunciationFileName();
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW = new UI.VoiceAnnunciationFileName();
            this._voiceAnnunciationFrame = new UI.fldFrame();
            this.DSDBM_VOICE_ANNUNCIATION_LEVEL = new UI.fldComboField();
            this.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE = new UI.fldComboField();
            this.DSDBM_RADIO_SHUTDOWN_VA_FILENAME = new UI.VoiceAnnunciationFileName();
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN = new UI.fldCheckboxField();
            this.DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL = new UI.fldComboField();
            this.DSDBM_RADIO_ID_VA_FILENAME = new UI.VoiceAnnunciationFileName();
            this.DSDBM_VOICE_ANNUNCIATION = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP = new UI.fldCheckboxField();
            this._conventionalOrP25AnnunciationSettings = new UI.fldFrame();
            this.DSDBM_ANNUNCIATE_CHANNEL_CHANGES = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_ZONE_CHANGES = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP = new UI.fldCheckboxField();
            this.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP = new UI.fldCheckboxField();
            this._mainFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this._3WaySelectorSettings.SuspendLayout();
            this._mptDmrTrunkedAnnunciationSettings.SuspendLayout();
            this._batteryLevelSettings.SuspendLayout();
            this._batteryLevelConfiguration.SuspendLayout();
            this._batteryLevelAnnunciations.SuspendLayout();
            this._voiceAnnunciationFrame.SuspendLayout();
            this._conventionalOrP25AnnunciationSettings.SuspendLayout();
            this._mainFlowLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // _3WaySelectorSettings
            // 
            this._3WaySelectorSettings.Controls.Add(this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES);
            this._3WaySelectorSettings.Controls.Add(this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP);
            resources.ApplyResources(this._3WaySelectorSettings, "_3WaySelectorSettings");
            this._3WaySelectorSettings.Name = "_3WaySelectorSettings";
            this._3WaySelectorSettings.TabStop = false;
            // 
            // DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES
            // 
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES, "DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES");
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES.ID = "DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES";
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES.Name = "DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES";
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES.Value = 0;
            //
            // DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP
            // 
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP, "DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP.ID = "DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP.Name = "DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP.Value = 0;
            // 
            // _mptDmrTrunkedAnnunciationSettings
            // 
            this._mptDmrTrunkedAnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES);
            this._mptDmrTrunkedAnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES);
            this._mptDmrTrunkedAnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES);
            this._mptDmrTrunkedAnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP);
            this._mptDmrTrunkedAnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP);
            this._mptDmrTrunkedAnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES);
            this._mptDmrTrunkedAnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES);
            this._mptDmrTrunkedAnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP);
            this._mptDmrTrunkedAnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP);
            this._mptDmrTrunkedAnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP);
            resources.ApplyResources(this._mptDmrTrunkedAnnunciationSettings, "_mptDmrTrunkedAnnunciationSettings");
            this._mptDmrTrunkedAnnunciationSettings.Name = "_mptDmrTrunkedAnnunciationSettings";
            this._mptDmrTrunkedAnnunciationSettings.TabStop = false;
            // 
            // DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES
            // 
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES, "DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES");
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES.ID = "DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES";
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES.Name = "DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES";
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES
            // 
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES, "DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES");
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES.ID = "DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES";
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES.Name = "DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES";
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES
            // 
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES.ID = "DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES";
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES.LabelWidthFactor = 0.7D;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES, "DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES");
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES.Name = "DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES";
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP
            // 
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP, "DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP.ID = "DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP.Name = "DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP
            // 
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP, "DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP.ID = "DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP.Name = "DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES
            // 
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES, "DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES");
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES.ID = "DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES";
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES.Name = "DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES";
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES
            // 
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES, "DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES");
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES.ID = "DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES";
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES.Name = "DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES";
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP
            // 
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP, "DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP.ID = "DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP.Name = "DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP
            // 
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP, "DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP.ID = "DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP.Name = "DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP.Value = 0;
            // 
            // _batteryLevelSettings
            // 
            this._batteryLevelSettings.Controls.Add(this._batteryLevelConfiguration);
            this._batteryLevelSettings.Controls.Add(this._batteryLevelAnnunciations);
            resources.ApplyResources(this._batteryLevelSettings, "_batteryLevelSettings");
            this._batteryLevelSettings.Name = "_batteryLevelSettings";
            this._batteryLevelSettings.TabStop = false;
            // 
            // _batteryLevelConfiguration
            // 
            resources.ApplyResources(this._batteryLevelConfiguration, "_batteryLevelConfiguration");
            this._batteryLevelConfiguration.Controls.Add(this.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES);
            this._batteryLevelConfiguration.Controls.Add(this.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP);
            this._batteryLevelConfiguration.Name = "_batteryLevelConfiguration";
            // 
            // DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES
            // 
            this.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES, "DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES");
            this.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES.ID = "DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES";
            this.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES.Name = "DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES";
            this.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP
            // 
            this.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP, "DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP.ID = "DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP.Name = "DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP.Value = 0;
            // 
            // _batteryLevelAnnunciations
            // 
            resources.ApplyResources(this._batteryLevelAnnunciations, "_batteryLevelAnnunciations");
            this._batteryLevelAnnunciations.Controls.Add(this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL, 0, 3);
            this._batteryLevelAnnunciations.Controls.Add(this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD, 0, 2);
            this._batteryLevelAnnunciations.Controls.Add(this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT, 0, 0);
            this._batteryLevelAnnunciations.Controls.Add(this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW, 0, 1);
            this._batteryLevelAnnunciations.Name = "_batteryLevelAnnunciations";
            // 
            // DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL");
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL.FileNameUiid = "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL";
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL.LabelWidthFactor = 0.18D;
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL.Name = "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL";
            // 
            // DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD");
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD.FileNameUiid = "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD";
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD.LabelWidthFactor = 0.18D;
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD.Name = "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD";
            // 
            // DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT");
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT.FileNameUiid = "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT";
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT.LabelWidthFactor = 0.18D;
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT.Name = "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT";
            // 
            // DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW, "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW");
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW.FileNameUiid = "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW";
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW.LabelWidthFactor = 0.18D;
            this.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW.Name = "DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW";
            // 
            // _voiceAnnunciationFrame
            // 
            this._voiceAnnunciationFrame.Controls.Add(this.DSDBM_VOICE_ANNUNCIATION_LEVEL);
            this._voiceAnnunciationFrame.Controls.Add(this.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE);
            this._voiceAnnunciationFrame.Controls.Add(this.DSDBM_RADIO_SHUTDOWN_VA_FILENAME);
            this._voiceAnnunciationFrame.Controls.Add(this.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN);
            this._voiceAnnunciationFrame.Controls.Add(this.DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL);
            this._voiceAnnunciationFrame.Controls.Add(this.DSDBM_RADIO_ID_VA_FILENAME);
            this._voiceAnnunciationFrame.Controls.Add(this.DSDBM_VOICE_ANNUNCIATION);
            this._voiceAnnunciationFrame.Controls.Add(this.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP);
            resources.ApplyResources(this._voiceAnnunciationFrame, "_voiceAnnunciationFrame");
            this._voiceAnnunciationFrame.Name = "_voiceAnnunciationFrame";
            this._voiceAnnunciationFrame.TabStop = false;
            // 
            // DSDBM_VOICE_ANNUNCIATION_LEVEL
            // 
            this.DSDBM_VOICE_ANNUNCIATION_LEVEL.ID = "DSDBM_VOICE_ANNUNCIATION_LEVEL";
            this.DSDBM_VOICE_ANNUNCIATION_LEVEL.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VOICE_ANNUNCIATION_LEVEL, "DSDBM_VOICE_ANNUNCIATION_LEVEL");
            this.DSDBM_VOICE_ANNUNCIATION_LEVEL.Name = "DSDBM_VOICE_ANNUNCIATION_LEVEL";
            // 
            // DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE
            // 
            this.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE.ID = "DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE";
            this.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE.LabelWidthFactor = 0.7F;
            resources.ApplyResources(this.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE, "DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE");
            this.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE.Name = "DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE";
            // 
            // DSDBM_RADIO_SHUTDOWN_VA_FILENAME
            // 
            this.DSDBM_RADIO_SHUTDOWN_VA_FILENAME.FileNameUiid = "DSDBM_RADIO_SHUTDOWN_VA_FILENAME";
            this.DSDBM_RADIO_SHUTDOWN_VA_FILENAME.LabelWidthFactor = 0.45D;
            resources.ApplyResources(this.DSDBM_RADIO_SHUTDOWN_VA_FILENAME, "DSDBM_RADIO_SHUTDOWN_VA_FILENAME");
            this.DSDBM_RADIO_SHUTDOWN_VA_FILENAME.Name = "DSDBM_RADIO_SHUTDOWN_VA_FILENAME";
            // 
            // DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN
            // 
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN, "DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN");
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN.ID = "DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN";
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN.Name = "DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN";
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN.Value = 0;
            // 
            // DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL
            // 
            this.DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL.ID = "DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL";
            this.DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL, "DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL");
            this.DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL.Name = "DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL";
            // 
            // DSDBM_RADIO_ID_VA_FILENAME
            // 
            this.DSDBM_RADIO_ID_VA_FILENAME.FileNameUiid = "DSDBM_RADIO_ID_VA_FILENAME";
            this.DSDBM_RADIO_ID_VA_FILENAME.LabelWidthFactor = 0.45D;
            resources.ApplyResources(this.DSDBM_RADIO_ID_VA_FILENAME, "DSDBM_RADIO_ID_VA_FILENAME");
            this.DSDBM_RADIO_ID_VA_FILENAME.Name = "DSDBM_RADIO_ID_VA_FILENAME";
            // 
            // DSDBM_VOICE_ANNUNCIATION
            // 
            this.DSDBM_VOICE_ANNUNCIATION.AllowDrop = true;
            this.DSDBM_VOICE_ANNUNCIATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VOICE_ANNUNCIATION, "DSDBM_VOICE_ANNUNCIATION");
            this.DSDBM_VOICE_ANNUNCIATION.ID = "DSDBM_VOICE_ANNUNCIATION";
            this.DSDBM_VOICE_ANNUNCIATION.LabelWidthFactor = 0.7D;
            this.DSDBM_VOICE_ANNUNCIATION.Name = "DSDBM_VOICE_ANNUNCIATION";
            this.DSDBM_VOICE_ANNUNCIATION.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP
            // 
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP, "DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP.ID = "DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP.Name = "DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP.Value = 0;
            // 
            // _conventionalOrP25AnnunciationSettings
            // 
            this._conventionalOrP25AnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_CHANNEL_CHANGES);
            this._conventionalOrP25AnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_ZONE_CHANGES);
            this._conventionalOrP25AnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP);
            this._conventionalOrP25AnnunciationSettings.Controls.Add(this.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP);
            resources.ApplyResources(this._conventionalOrP25AnnunciationSettings, "_conventionalOrP25AnnunciationSettings");
            this._conventionalOrP25AnnunciationSettings.Name = "_conventionalOrP25AnnunciationSettings";
            this._conventionalOrP25AnnunciationSettings.TabStop = false;
            // 
            // DSDBM_ANNUNCIATE_CHANNEL_CHANGES
            // 
            this.DSDBM_ANNUNCIATE_CHANNEL_CHANGES.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_CHANNEL_CHANGES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_CHANNEL_CHANGES, "DSDBM_ANNUNCIATE_CHANNEL_CHANGES");
            this.DSDBM_ANNUNCIATE_CHANNEL_CHANGES.ID = "DSDBM_ANNUNCIATE_CHANNEL_CHANGES";
            this.DSDBM_ANNUNCIATE_CHANNEL_CHANGES.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_CHANNEL_CHANGES.Name = "DSDBM_ANNUNCIATE_CHANNEL_CHANGES";
            this.DSDBM_ANNUNCIATE_CHANNEL_CHANGES.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_ZONE_CHANGES
            // 
            this.DSDBM_ANNUNCIATE_ZONE_CHANGES.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_ZONE_CHANGES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_ZONE_CHANGES, "DSDBM_ANNUNCIATE_ZONE_CHANGES");
            this.DSDBM_ANNUNCIATE_ZONE_CHANGES.ID = "DSDBM_ANNUNCIATE_ZONE_CHANGES";
            this.DSDBM_ANNUNCIATE_ZONE_CHANGES.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_ZONE_CHANGES.Name = "DSDBM_ANNUNCIATE_ZONE_CHANGES";
            this.DSDBM_ANNUNCIATE_ZONE_CHANGES.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP
            // 
            this.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP, "DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP.ID = "DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP.Name = "DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP.Value = 0;
            // 
            // DSDBM_ANNUNCIATE_ZONE_ON_STARTUP
            // 
            this.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP, "DSDBM_ANNUNCIATE_ZONE_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP.ID = "DSDBM_ANNUNCIATE_ZONE_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP.Name = "DSDBM_ANNUNCIATE_ZONE_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP.Value = 0;
            // 
            // _mainFlowLayout
            // 
            this._mainFlowLayout.Controls.Add(this._voiceAnnunciationFrame);
            this._mainFlowLayout.Controls.Add(this._conventionalOrP25AnnunciationSettings);
            this._mainFlowLayout.Controls.Add(this._mptDmrTrunkedAnnunciationSettings);
            this._mainFlowLayout.Controls.Add(this._batteryLevelSettings);
            this._mainFlowLayout.Controls.Add(this._3WaySelectorSettings);
            resources.ApplyResources(this._mainFlowLayout, "_mainFlowLayout");
            this._mainFlowLayout.Name = "_mainFlowLayout";
            // 
            // DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP
            // 
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP.AllowDrop = true;
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP, "DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP.ID = "DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP.LabelWidthFactor = 0.7D;
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP.Name = "DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP";
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP.Value = 0;
            // 
            // VoiceAnnunciationUIPreferences
            // 
            this.Controls.Add(this._mainFlowLayout);
            this.Name = "VoiceAnnunciationUIPreferences";
            resources.ApplyResources(this, "$this");
            this._3WaySelectorSettings.ResumeLayout(false);
            this._mptDmrTrunkedAnnunciationSettings.ResumeLayout(false);
            this._batteryLevelSettings.ResumeLayout(false);
            this._batteryLevelSettings.PerformLayout();
            this._batteryLevelConfiguration.ResumeLayout(false);
            this._batteryLevelAnnunciations.ResumeLayout(false);
            this._voiceAnnunciationFrame.ResumeLayout(false);
            this._conventionalOrP25AnnunciationSettings.ResumeLayout(false);
            this._mainFlowLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

namespace UI
{
	public partial class ProgIOConfiguration
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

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
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgIOConfiguration));
			this._flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this._activationFrame = new fldFrame();
			this._activationFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.ActionParamEmergencyMode = new fldComboField();
			this.DSDBM_EXTERNAL_PTT_1_TX_TIMER = new fldTextField();
			this.DSDBM_EXTERNAL_PTT_2_TX_TIMER = new fldTextField();
			this.DSDBM_CHANNEL_PRESET_CALL_NR = new fldIdTrackerField();
			this.DSDBM_NETWORK_PRESET_CALL_NR = new fldIdTrackerField();
			this.ActionParamToggleMuteExternalAudio = new fldComboField();
			this.ActionParamMuteAudioOutput = new fldComboField();
			this.ActionParamUnMuteAudioOutput = new fldComboField();
			this.DSDBM_MANUAL_MODE_ZONE_ID = new fldIdTrackerField();
			this.DSDBM_MANUAL_MODE_CHANNEL_NR = new fldIdTrackerField();
			this.DSDBM_HOME_ZONE_ID = new fldIdTrackerField();
			this.DSDBM_HOME_CHANNEL_NR = new fldIdTrackerField();
			this.DSDBM_PRESET_ZONE_ID = new fldIdTrackerField();
			this.DSDBM_PRESET_CHANNEL_NR = new fldIdTrackerField();
			this._deactivationFrame = new fldFrame();
			this._deactivationFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.DSDBM_EMERGENCY_MODE_TOGGLE = new fldCheckboxField();
			this.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY = new fldTextField();
			this.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY = new fldTextField();
			this.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION = new fldIdTrackerField();
			this.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION = new fldIdTrackerField();
			this.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY = new fldTextField();
			this._flowLayoutPanel.SuspendLayout();
			this._activationFrame.SuspendLayout();
			this._activationFlowLayout.SuspendLayout();
			this._deactivationFrame.SuspendLayout();
			this._deactivationFlowLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// _flowLayoutPanel
			// 
			this._flowLayoutPanel.Controls.Add(this._activationFrame);
			this._flowLayoutPanel.Controls.Add(this._deactivationFrame);
			resources.ApplyResources(this._flowLayoutPanel, "_flowLayoutPanel");
			this._flowLayoutPanel.Name = "_flowLayoutPanel";
			// 
			// _activationFrame
			// 
			this._activationFrame.Controls.Add(this._activationFlowLayout);
			resources.ApplyResources(this._activationFrame, "_activationFrame");
			this._activationFrame.Name = "_activationFrame";
			this._activationFrame.TabStop = false;
			// 
			// _activationFlowLayout
			// 
			this._activationFlowLayout.Controls.Add(this.ActionParamEmergencyMode);
			this._activationFlowLayout.Controls.Add(this.DSDBM_EXTERNAL_PTT_1_TX_TIMER);
			this._activationFlowLayout.Controls.Add(this.DSDBM_EXTERNAL_PTT_2_TX_TIMER);
			this._activationFlowLayout.Controls.Add(this.DSDBM_CHANNEL_PRESET_CALL_NR);
			this._activationFlowLayout.Controls.Add(this.DSDBM_NETWORK_PRESET_CALL_NR);
			this._activationFlowLayout.Controls.Add(this.ActionParamToggleMuteExternalAudio);
			this._activationFlowLayout.Controls.Add(this.ActionParamMuteAudioOutput);
			this._activationFlowLayout.Controls.Add(this.ActionParamUnMuteAudioOutput);
			this._activationFlowLayout.Controls.Add(this.DSDBM_MANUAL_MODE_ZONE_ID);
			this._activationFlowLayout.Controls.Add(this.DSDBM_MANUAL_MODE_CHANNEL_NR);
			this._activationFlowLayout.Controls.Add(this.DSDBM_HOME_ZONE_ID);
			this._activationFlowLayout.Controls.Add(this.DSDBM_HOME_CHANNEL_NR);
			this._activationFlowLayout.Controls.Add(this.DSDBM_PRESET_ZONE_ID);
			this._activationFlowLayout.Controls.Add(this.DSDBM_PRESET_CHANNEL_NR);
			resources.ApplyResources(this._activationFlowLayout, "_activationFlowLayout");
			this._activationFlowLayout.Name = "_activationFlowLayout";
			// 
			// ActionParamEmergencyMode
			// 
			this.ActionParamEmergencyMode.AllowDrop = true;
			this.ActionParamEmergencyMode.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.ActionParamEmergencyMode, "ActionParamEmergencyMode");
			this.ActionParamEmergencyMode.ID = "ActionParamEmergencyMode";
			this.ActionParamEmergencyMode.LabelWidthFactor = 0.58;
			this.ActionParamEmergencyMode.Name = "ActionParamEmergencyMode";
			// 
			// DSDBM_EXTERNAL_PTT_1_TX_TIMER
			// 
			this.DSDBM_EXTERNAL_PTT_1_TX_TIMER.ID = "DSDBM_EXTERNAL_PTT_1_TX_TIMER";
			this.DSDBM_EXTERNAL_PTT_1_TX_TIMER.LabelWidthFactor = 0.58;
			resources.ApplyResources(this.DSDBM_EXTERNAL_PTT_1_TX_TIMER, "DSDBM_EXTERNAL_PTT_1_TX_TIMER");
			this.DSDBM_EXTERNAL_PTT_1_TX_TIMER.Name = "DSDBM_EXTERNAL_PTT_1_TX_TIMER";
			this.DSDBM_EXTERNAL_PTT_1_TX_TIMER.ReadOnly = false;
			// 
			// DSDBM_EXTERNAL_PTT_2_TX_TIMER
			// 
			this.DSDBM_EXTERNAL_PTT_2_TX_TIMER.ID = "DSDBM_EXTERNAL_PTT_2_TX_TIMER";
			this.DSDBM_EXTERNAL_PTT_2_TX_TIMER.LabelWidthFactor = 0.58;
			resources.ApplyResources(this.DSDBM_EXTERNAL_PTT_2_TX_TIMER, "DSDBM_EXTERNAL_PTT_2_TX_TIMER");
			this.DSDBM_EXTERNAL_PTT_2_TX_TIMER.Name = "DSDBM_EXTERNAL_PTT_2_TX_TIMER";
			this.DSDBM_EXTERNAL_PTT_2_TX_TIMER.ReadOnly = false;
			// 
			// DSDBM_CHANNEL_PRESET_CALL_NR
			// 
			this.DSDBM_CHANNEL_PRESET_CALL_NR.AllowDrop = true;
			this.DSDBM_CHANNEL_PRESET_CALL_NR.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_PRESET_CALL_NR, "DSDBM_CHANNEL_PRESET_CALL_NR");
			this.DSDBM_CHANNEL_PRESET_CALL_NR.ID = "DSDBM_CHANNEL_PRESET_CALL_NR";
			this.DSDBM_CHANNEL_PRESET_CALL_NR.LabelWidthFactor = 0.58;
			this.DSDBM_CHANNEL_PRESET_CALL_NR.Name = "DSDBM_CHANNEL_PRESET_CALL_NR";
			// 
			// DSDBM_NETWORK_PRESET_CALL_NR
			// 
			this.DSDBM_NETWORK_PRESET_CALL_NR.AllowDrop = true;
			this.DSDBM_NETWORK_PRESET_CALL_NR.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_PRESET_CALL_NR, "DSDBM_NETWORK_PRESET_CALL_NR");
			this.DSDBM_NETWORK_PRESET_CALL_NR.ID = "DSDBM_NETWORK_PRESET_CALL_NR";
			this.DSDBM_NETWORK_PRESET_CALL_NR.LabelWidthFactor = 0.58;
			this.DSDBM_NETWORK_PRESET_CALL_NR.Name = "DSDBM_NETWORK_PRESET_CALL_NR";
			// 
			// ActionParamToggleMuteExternalAudio
			// 
			this.ActionParamToggleMuteExternalAudio.AllowDrop = true;
			this.ActionParamToggleMuteExternalAudio.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.ActionParamToggleMuteExternalAudio, "ActionParamToggleMuteExternalAudio");
			this.ActionParamToggleMuteExternalAudio.ID = "ActionParamToggleMuteExternalAudio";
			this.ActionParamToggleMuteExternalAudio.LabelWidthFactor = 0.58;
			this.ActionParamToggleMuteExternalAudio.Name = "ActionParamToggleMuteExternalAudio";
			// 
			// ActionParamMuteAudioOutput
			// 
			this.ActionParamMuteAudioOutput.AllowDrop = true;
			this.ActionParamMuteAudioOutput.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.ActionParamMuteAudioOutput, "ActionParamMuteAudioOutput");
			this.ActionParamMuteAudioOutput.ID = "ActionParamMuteAudioOutput";
			this.ActionParamMuteAudioOutput.LabelWidthFactor = 0.58;
			this.ActionParamMuteAudioOutput.Name = "ActionParamMuteAudioOutput";
			// 
			// ActionParamUnMuteAudioOutput
			// 
			this.ActionParamUnMuteAudioOutput.AllowDrop = true;
			this.ActionParamUnMuteAudioOutput.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.ActionParamUnMuteAudioOutput, "ActionParamUnMuteAudioOutput");
			this.ActionParamUnMuteAudioOutput.ID = "ActionParamUnMuteAudioOutput";
			this.ActionParamUnMuteAudioOutput.LabelWidthFactor = 0.58;
			this.ActionParamUnMuteAudioOutput.Name = "ActionParamUnMuteAudioOutput";
			// 
			// DSDBM_MANUAL_MODE_ZONE_ID
			// 
			this.DSDBM_MANUAL_MODE_ZONE_ID.AllowDrop = true;
			this.DSDBM_MANUAL_MODE_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MANUAL_MODE_ZONE_ID, "DSDBM_MANUAL_MODE_ZONE_ID");
			this.DSDBM_MANUAL_MODE_ZONE_ID.ID = "DSDBM_MANUAL_MODE_ZONE_ID";
			this.DSDBM_MANUAL_MODE_ZONE_ID.LabelWidthFactor = 0.58;
			this.DSDBM_MANUAL_MODE_ZONE_ID.Name = "DSDBM_MANUAL_MODE_ZONE_ID";
			// 
			// DSDBM_MANUAL_MODE_CHANNEL_NR
			// 
			this.DSDBM_MANUAL_MODE_CHANNEL_NR.AllowDrop = true;
			this.DSDBM_MANUAL_MODE_CHANNEL_NR.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MANUAL_MODE_CHANNEL_NR, "DSDBM_MANUAL_MODE_CHANNEL_NR");
			this.DSDBM_MANUAL_MODE_CHANNEL_NR.ID = "DSDBM_MANUAL_MODE_CHANNEL_NR";
			this.DSDBM_MANUAL_MODE_CHANNEL_NR.LabelWidthFactor = 0.58;
			this.DSDBM_MANUAL_MODE_CHANNEL_NR.Name = "DSDBM_MANUAL_MODE_CHANNEL_NR";
			// 
			// DSDBM_HOME_ZONE_ID
			// 
			this.DSDBM_HOME_ZONE_ID.AllowDrop = true;
			this.DSDBM_HOME_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_HOME_ZONE_ID, "DSDBM_HOME_ZONE_ID");
			this.DSDBM_HOME_ZONE_ID.ID = "DSDBM_HOME_ZONE_ID";
			this.DSDBM_HOME_ZONE_ID.LabelWidthFactor = 0.58;
			this.DSDBM_HOME_ZONE_ID.Name = "DSDBM_HOME_ZONE_ID";
			// 
			// DSDBM_HOME_CHANNEL_NR
			// 
			this.DSDBM_HOME_CHANNEL_NR.AllowDrop = true;
			this.DSDBM_HOME_CHANNEL_NR.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_HOME_CHANNEL_NR, "DSDBM_HOME_CHANNEL_NR");
			this.DSDBM_HOME_CHANNEL_NR.ID = "DSDBM_HOME_CHANNEL_NR";
			this.DSDBM_HOME_CHANNEL_NR.LabelWidthFactor = 0.58;
			this.DSDBM_HOME_CHANNEL_NR.Name = "DSDBM_HOME_CHANNEL_NR";
			// 
			// DSDBM_PRESET_ZONE_ID
			// 
			this.DSDBM_PRESET_ZONE_ID.AllowDrop = true;
			this.DSDBM_PRESET_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_PRESET_ZONE_ID, "DSDBM_PRESET_ZONE_ID");
			this.DSDBM_PRESET_ZONE_ID.ID = "DSDBM_PRESET_ZONE_ID";
			this.DSDBM_PRESET_ZONE_ID.LabelWidthFactor = 0.58;
			this.DSDBM_PRESET_ZONE_ID.Name = "DSDBM_PRESET_ZONE_ID";
			// 
			// DSDBM_PRESET_CHANNEL_NR
			// 
			this.DSDBM_PRESET_CHANNEL_NR.AllowDrop = true;
			this.DSDBM_PRESET_CHANNEL_NR.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_PRESET_CHANNEL_NR, "DSDBM_PRESET_CHANNEL_NR");
			this.DSDBM_PRESET_CHANNEL_NR.ID = "DSDBM_PRESET_CHANNEL_NR";
			this.DSDBM_PRESET_CHANNEL_NR.LabelWidthFactor = 0.58;
			this.DSDBM_PRESET_CHANNEL_NR.Name = "DSDBM_PRESET_CHANNEL_NR";
			// 
			// _deactivationFrame
			// 
			this._deactivationFrame.Controls.Add(this._deactivationFlowLayout);
			resources.ApplyResources(this._deactivationFrame, "_deactivationFrame");
			this._deactivationFrame.Name = "_deactivationFrame";
			this._deactivationFrame.TabStop = false;
			// 
			// _deactivationFlowLayout
			// 
			this._deactivationFlowLayout.Controls.Add(this.DSDBM_EMERGENCY_MODE_TOGGLE);
			this._deactivationFlowLayout.Controls.Add(this.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY);
			this._deactivationFlowLayout.Controls.Add(this.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY);
			this._deactivationFlowLayout.Controls.Add(this.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION);
			this._deactivationFlowLayout.Controls.Add(this.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION);
			this._deactivationFlowLayout.Controls.Add(this.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY);
			resources.ApplyResources(this._deactivationFlowLayout, "_deactivationFlowLayout");
			this._deactivationFlowLayout.Name = "_deactivationFlowLayout";
			// 
			// DSDBM_EMERGENCY_MODE_TOGGLE
			// 
			this.DSDBM_EMERGENCY_MODE_TOGGLE.ID = "DSDBM_EMERGENCY_MODE_TOGGLE";
			this.DSDBM_EMERGENCY_MODE_TOGGLE.LabelWidthFactor = 0.58;
			resources.ApplyResources(this.DSDBM_EMERGENCY_MODE_TOGGLE, "DSDBM_EMERGENCY_MODE_TOGGLE");
			this.DSDBM_EMERGENCY_MODE_TOGGLE.Name = "DSDBM_EMERGENCY_MODE_TOGGLE";
			this.DSDBM_EMERGENCY_MODE_TOGGLE.Value = 0;
			// 
			// DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY
			// 
			this.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY.ID = "DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY";
			this.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY.LabelWidthFactor = 0.58;
			resources.ApplyResources(this.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY, "DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY");
			this.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY.Name = "DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY";
			this.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY.ReadOnly = false;
			// 
			// DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY
			// 
			this.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY.ID = "DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY";
			this.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY.LabelWidthFactor = 0.58;
			resources.ApplyResources(this.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY, "DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY");
			this.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY.Name = "DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY";
			this.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY.ReadOnly = false;
			// 
			// DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION
			// 
			this.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION.AllowDrop = true;
			this.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION, "DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION");
			this.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION.ID = "DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION";
			this.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION.LabelWidthFactor = 0.58;
			this.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION.Name = "DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION";
			// 
			// DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION
			// 
			this.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION.AllowDrop = true;
			this.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION, "DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION");
			this.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION.ID = "DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION";
			this.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION.LabelWidthFactor = 0.58;
			this.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION.Name = "DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION";
			// 
			// DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY
			// 
			this.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY.ID = "DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY";
			this.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY.LabelWidthFactor = 0.58;
			resources.ApplyResources(this.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY, "DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY");
			this.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY.Name = "DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY";
			this.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY.ReadOnly = false;
			// 
			// ProgIOConfiguration
			// 
			this.Controls.Add(this._flowLayoutPanel);
			this.Name = "ProgIOConfiguration";
			this.NavigatorPositionUiid = "";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this._fieldNote, 0);
			this.Controls.SetChildIndex(this._flowLayoutPanel, 0);
			this._flowLayoutPanel.ResumeLayout(false);
			this._activationFrame.ResumeLayout(false);
			this._activationFlowLayout.ResumeLayout(false);
			this._deactivationFrame.ResumeLayout(false);
			this._deactivationFlowLayout.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanel;
		private fldFrame _activationFrame;
		private fldFrame _deactivationFrame;
		private System.Windows.Forms.FlowLayoutPanel _activationFlowLayout;
		private System.Windows.Forms.FlowLayoutPanel _deactivationFlowLayout;
		private fldComboField ActionParamEmergencyMode;
		private fldTextField DSDBM_EXTERNAL_PTT_1_TX_TIMER;
		private fldIdTrackerField DSDBM_CHANNEL_PRESET_CALL_NR;
		private fldIdTrackerField DSDBM_NETWORK_PRESET_CALL_NR;
		private fldComboField ActionParamToggleMuteExternalAudio;
		private fldComboField ActionParamMuteAudioOutput;
		private fldComboField ActionParamUnMuteAudioOutput;
		private fldTextField DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY;
		private fldTextField DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY;
		private fldTextField DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY;
		private fldTextField DSDBM_EXTERNAL_PTT_2_TX_TIMER;
		private fldCheckboxField DSDBM_EMERGENCY_MODE_TOGGLE;
		private fldIdTrackerField DSDBM_MANUAL_MODE_ZONE_ID;
		private fldIdTrackerField DSDBM_MANUAL_MODE_CHANNEL_NR;
		private fldIdTrackerField DSDBM_PRESET_ZONE_ID;
		private fldIdTrackerField DSDBM_HOME_ZONE_ID;
		private fldIdTrackerField DSDBM_HOME_CHANNEL_NR;
		private fldIdTrackerField DSDBM_PRESET_CHANNEL_NR;
		private fldIdTrackerField DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION;
		private fldIdTrackerField DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION;
	}
}

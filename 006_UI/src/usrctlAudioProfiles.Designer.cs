
namespace UI
{
    partial class usrctlAudioProfiles
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAudioProfiles));
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT = new UI.fldTextField();
            this.alcFrame = new UI.fldFrame();
            this.DSDBM_AUDIO_PROFILE_ALC_TYPE = new UI.fldComboField();
            this.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN = new UI.fldComboField();
            this.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN = new UI.fldComboField();
            this.CurrentAudioProfileNavigator = new UI.fldPageNavigator();
            this._rxEqualisationFrame = new UI.fldFrame();
            this._rxEqualisationFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG = new UI.fldComboField();
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE = new UI.fldComboField();
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE = new UI.fldComboField();
            this._txFrame = new UI.fldFrame();
            this._txFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION = new UI.fldCheckboxField();
            this._rxFrame = new UI.fldFrame();
            this._rxFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.fldCheckboxField2 = new UI.fldCheckboxField();
            this.fldFrame1.SuspendLayout();
            this.alcFrame.SuspendLayout();
            this._rxEqualisationFrame.SuspendLayout();
            this._rxEqualisationFlow.SuspendLayout();
            this._txFrame.SuspendLayout();
            this._txFlow.SuspendLayout();
            this._rxFrame.SuspendLayout();
            this._rxFlow.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DSDBM_APCO_OTAR_KMF_UDP_PORT);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_APCO_OTAR_KMF_UDP_PORT
            // 
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_OTAR_KMF_UDP_PORT, "DSDBM_APCO_OTAR_KMF_UDP_PORT");
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.ID = "DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT";
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.LabelWidthFactor = 0.5D;
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.Name = "DSDBM_APCO_OTAR_KMF_UDP_PORT";
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.NavigatorStream = 1;
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.ReadOnly = false;
            // 
            // alcFrame
            // 
            this.alcFrame.Controls.Add(this.DSDBM_AUDIO_PROFILE_ALC_TYPE);
            this.alcFrame.Controls.Add(this.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN);
            this.alcFrame.Controls.Add(this.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN);
            resources.ApplyResources(this.alcFrame, "alcFrame");
            this.alcFrame.Name = "alcFrame";
            this.alcFrame.TabStop = false;
            // 
            // DSDBM_AUDIO_PROFILE_ALC_TYPE
            // 
            this.DSDBM_AUDIO_PROFILE_ALC_TYPE.AllowDrop = true;
            this.DSDBM_AUDIO_PROFILE_ALC_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_AUDIO_PROFILE_ALC_TYPE, "DSDBM_AUDIO_PROFILE_ALC_TYPE");
            this.DSDBM_AUDIO_PROFILE_ALC_TYPE.ID = "DSDBM_AUDIO_PROFILE_ALC_TYPE";
            this.DSDBM_AUDIO_PROFILE_ALC_TYPE.LabelWidthFactor = 0.5D;
            this.DSDBM_AUDIO_PROFILE_ALC_TYPE.Name = "DSDBM_AUDIO_PROFILE_ALC_TYPE";
            this.DSDBM_AUDIO_PROFILE_ALC_TYPE.NavigatorStream = 1;
            // 
            // DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN
            // 
            this.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN.AllowDrop = true;
            this.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN, "DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN");
            this.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN.ID = "DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN";
            this.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN.LabelWidthFactor = 0.5D;
            this.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN.Name = "DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN";
            this.DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN.NavigatorStream = 1;
            // 
            // DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN
            // 
            this.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN.AllowDrop = true;
            this.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN, "DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN");
            this.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN.ID = "DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN";
            this.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN.LabelWidthFactor = 0.5D;
            this.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN.Name = "DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN";
            this.DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN.NavigatorStream = 1;
            // 
            // CurrentAudioProfileNavigator
            // 
            resources.ApplyResources(this.CurrentAudioProfileNavigator, "CurrentAudioProfileNavigator");
            this.CurrentAudioProfileNavigator.BackColor = System.Drawing.SystemColors.Control;
            this.CurrentAudioProfileNavigator.ButtonAdd = true;
            this.CurrentAudioProfileNavigator.ButtonDelete = true;
            this.CurrentAudioProfileNavigator.ButtonRepeat = true;
            this.CurrentAudioProfileNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.CurrentAudioProfileNavigator.GridID = "AudioProfiles";
            this.CurrentAudioProfileNavigator.GuideUIID = "DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT";
            this.CurrentAudioProfileNavigator.Name = "CurrentAudioProfileNavigator";
            this.CurrentAudioProfileNavigator.NavigatorStream = 1;
            this.CurrentAudioProfileNavigator.PositionStorageUIID = "DSDBM_CURRENT_AUDIO_PROFILE_NR";
            // 
            // _rxEqualisationFrame
            // 
            this._rxEqualisationFrame.Controls.Add(this._rxEqualisationFlow);
            resources.ApplyResources(this._rxEqualisationFrame, "_rxEqualisationFrame");
            this._rxEqualisationFrame.Name = "_rxEqualisationFrame";
            this._rxEqualisationFrame.TabStop = false;
            // 
            // _rxEqualisationFlow
            // 
            resources.ApplyResources(this._rxEqualisationFlow, "_rxEqualisationFlow");
            this._rxEqualisationFlow.Controls.Add(this.DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG);
            this._rxEqualisationFlow.Controls.Add(this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE);
            this._rxEqualisationFlow.Controls.Add(this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE);
            this._rxEqualisationFlow.Name = "_rxEqualisationFlow";
            // 
            // DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG
            // 
            this.DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG.AllowDrop = true;
            this.DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG, "DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG");
            this.DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG.ID = "DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_ANALOG";
            this.DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG.LabelWidthFactor = 0.5D;
            this.DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG.Name = "DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG";
            this.DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG.NavigatorStream = 1;
            // 
            // DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE
            // 
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.AllowDrop = true;
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE, "DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE");
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.ID = "DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE";
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.LabelWidthFactor = 0.5D;
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.Name = "DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE";
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.NavigatorStream = 1;
            // 
            // DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE
            // 
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.AllowDrop = true;
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE, "DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE");
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.ID = "DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE";
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.LabelWidthFactor = 0.5D;
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.Name = "DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE";
            this.DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.NavigatorStream = 1;
            // 
            // _txFrame
            // 
            this._txFrame.Controls.Add(this._txFlow);
            resources.ApplyResources(this._txFrame, "_txFrame");
            this._txFrame.Name = "_txFrame";
            this._txFrame.TabStop = false;
            // 
            // _txFlow
            // 
            resources.ApplyResources(this._txFlow, "_txFlow");
            this._txFlow.Controls.Add(this.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION);
            this._txFlow.Name = "_txFlow";
            // 
            // DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION
            // 
            this.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION.AllowDrop = true;
            this.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION, "DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION");
            this.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION.ID = "DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION";
            this.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION.LabelWidthFactor = 0.5D;
            this.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION.Name = "DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION";
            this.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION.NavigatorStream = 1;
            this.DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION.Value = 0;
            // 
            // _rxFrame
            // 
            this._rxFrame.Controls.Add(this._rxFlow);
            resources.ApplyResources(this._rxFrame, "_rxFrame");
            this._rxFrame.Name = "_rxFrame";
            this._rxFrame.TabStop = false;
            // 
            // _rxFlow
            // 
            resources.ApplyResources(this._rxFlow, "_rxFlow");
            this._rxFlow.Controls.Add(this.fldCheckboxField2);
            this._rxFlow.Name = "_rxFlow";
            // 
            // fldCheckboxField2
            // 
            this.fldCheckboxField2.AllowDrop = true;
            this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
            this.fldCheckboxField2.ID = "DSDBM_AUDIO_PROFILE_ANR_ENABLED";
            this.fldCheckboxField2.LabelWidthFactor = 0.5D;
            this.fldCheckboxField2.Name = "fldCheckboxField2";
            this.fldCheckboxField2.NavigatorStream = 1;
            this.fldCheckboxField2.Value = 0;
            // 
            // usrctlAudioProfiles
            // 
            this.Controls.Add(this._rxFrame);
            this.Controls.Add(this._txFrame);
            this.Controls.Add(this._rxEqualisationFrame);
            this.Controls.Add(this.alcFrame);
            this.Controls.Add(this.CurrentAudioProfileNavigator);
            this.Controls.Add(this.fldFrame1);
            this.Name = "usrctlAudioProfiles";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.Controls.SetChildIndex(this.CurrentAudioProfileNavigator, 0);
            this.Controls.SetChildIndex(this.alcFrame, 0);
            this.Controls.SetChildIndex(this._rxEqualisationFrame, 0);
            this.Controls.SetChildIndex(this._txFrame, 0);
            this.Controls.SetChildIndex(this._rxFrame, 0);
            this.fldFrame1.ResumeLayout(false);
            this.alcFrame.ResumeLayout(false);
            this._rxEqualisationFrame.ResumeLayout(false);
            this._rxEqualisationFrame.PerformLayout();
            this._rxEqualisationFlow.ResumeLayout(false);
            this._txFrame.ResumeLayout(false);
            this._txFrame.PerformLayout();
            this._txFlow.ResumeLayout(false);
            this._rxFrame.ResumeLayout(false);
            this._rxFrame.PerformLayout();
            this._rxFlow.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private fldFrame fldFrame1;
        private UI.fldPageNavigator CurrentAudioProfileNavigator;
        private fldComboField DSDBM_AUDIO_PROFILE_ALC_TYPE;
        private fldTextField DSDBM_APCO_OTAR_KMF_UDP_PORT;
        private fldComboField DSDBM_AUDIO_PROFILE_AUX_MIC_MAX_GAIN;
        private fldComboField DSDBM_AUDIO_PROFILE_STD_MIC_MAX_GAIN;
        private fldFrame alcFrame;
        private fldFrame _rxEqualisationFrame;
        private System.Windows.Forms.FlowLayoutPanel _rxEqualisationFlow;
        private fldComboField DSDBM_AUDIO_PROFILE_AUDIO_EQUALISATION_ANALOG;
        private fldComboField DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE;
        private fldComboField DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE;
        private fldFrame _txFrame;
        private System.Windows.Forms.FlowLayoutPanel _txFlow;
        private fldCheckboxField DSDBM_AUDIO_PROFILE_ACTIVE_NOISE_CANCELLATION;
        private fldFrame _rxFrame;
        private System.Windows.Forms.FlowLayoutPanel _rxFlow;
        private fldCheckboxField fldCheckboxField2;
    }
}

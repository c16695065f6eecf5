/*
 * Builds a panel of transmit, receive, common and multi-head audio settings, then trims it to suit
 * the project's radio tier. InitializeComponent places every field in flow panels nested inside
 * frames. The constructor then removes single fields or whole frames from those flows according to
 * the tier tests, and each flow lays out whatever remains.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Linq;
using Garteno.Utilities;
using XpaCore;
using Garteno.Utilities.Full;


namespace UI.GlobalUI
{
    /// <summary>
    /// Summary description for Audio.
    /// </summary>
    public class Audio : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private fldFrame _controlHeadFrame;
        private fldCheckboxField DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL;
        private fldFrame _internalOptionsBoardFrame;
        private fldTextField DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE;
        private fldFrame _txFrame;
        private FlowLayoutPanel _txFlow;
        private fldComboField DSDBM_MIC_SENSITIVITY_LEVEL;
        private fldCheckboxField T2000MicAttached_t9k;
        private fldComboField CovertMicFitted_t9k;
        private fldCheckboxField DSDBM_RECEIVED_AUDIO_GAIN;
        private fldCheckboxField DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES;
        private fldFrame _commonFrame;
        private fldTextField ScramblerFrequency;
        private fldFrame _rxFrame;
        private FlowLayoutPanel _rxFlow;
        private fldTextField MinimumVolumeLevel;
        private fldTextField DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL;
        private FlowLayoutPanel _commonFlow;
        private FlowLayoutPanel _leftFlow;
        private fldFrame _multiHeadFrame;
        private fldCheckboxField DSDBM_LISTEN_IN_ENABLED;
        private fldCheckboxField DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED;
        private fldComboField DSDBM_AUX_MIC_SENSITIVITY_LEVEL;

        public Audio()
        {
            InitializeComponent();

            // --------------------------------------------------------------
            // Do not run the following code if we are inside the designer
            // --------------------------------------------------------------

            if (this.IsInDesignMode())
                return;

            // The tier is read only outside the designer, because the early return above keeps
            // design mode from reaching ProjectGlobals.
            var tierType = ProjectGlobals.TransformerInterface.TierType;

            // Portable tiers lose the internal options board, control head and multi-head frames.
            // Every other tier instead loses both received-audio-gain checkboxes, so those
            // checkboxes can appear only on portable tiers.
            if (tierType.IsPortable())
            {
                // Modify flow layouts if this is a portable radio.
                _rxFlow.Controls.Remove(_internalOptionsBoardFrame);
                _rxFlow.Controls.Remove(_controlHeadFrame);
                _leftFlow.Controls.Remove(_multiHeadFrame);
            }
            else
            {
                _rxFlow.Controls.Remove(DSDBM_RECEIVED_AUDIO_GAIN);
                _rxFlow.Controls.Remove(DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES);
            }

            // Removing a control that is no longer in the collection does nothing, so overlapping
            // branches like this one need no guard.
            if (tierType.IsTpgOrTph())
            {
                _rxFlow.Controls.Remove(DSDBM_RECEIVED_AUDIO_GAIN);
            }

            _rxFlow.Controls.Remove(DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL); // G1 Only field

            // P25 tiers drop the common frame, the covert mic combo and both RX frames. The 9100
            // test is nested inside this branch, so it only narrows P25 tiers.
            if (tierType.IsP25())
            {
                _leftFlow.Controls.Remove(_commonFrame);
                _txFlow.Controls.Remove(CovertMicFitted_t9k);
                _rxFlow.Controls.Remove(_internalOptionsBoardFrame);
                _rxFlow.Controls.Remove(_controlHeadFrame);
                if (tierType.Is9100())
                {
                    _txFlow.Controls.Remove(DSDBM_AUX_MIC_SENSITIVITY_LEVEL);
                    _rxFlow.Controls.Remove(DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES);
                }
            }

            // This runs after the P25 branch, so a tier that passes both tests loses the controls
            // of each. For example, a DMR tier that is neither portable nor P25 ends with RX
            // showing minimum volume, internal options and control head, and TX showing only the
            // two t9k fields.
            if (tierType.IsDmr() || tierType.IsP25Phase2())
            {
                _txFlow.Controls.Remove(DSDBM_MIC_SENSITIVITY_LEVEL);
                _txFlow.Controls.Remove(DSDBM_AUX_MIC_SENSITIVITY_LEVEL);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Audio));
            _controlHeadFrame = new fldFrame();
            DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL = new fldCheckboxField();
            _internalOptionsBoardFrame = new fldFrame();
            DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE = new fldTextField();
            _txFrame = new fldFrame();
            _txFlow = new FlowLayoutPanel();
            DSDBM_MIC_SENSITIVITY_LEVEL = new fldComboField();
            DSDBM_AUX_MIC_SENSITIVITY_LEVEL = new fldComboField();
            T2000MicAttached_t9k = new fldCheckboxField();
            CovertMicFitted_t9k = new fldComboField();
            DSDBM_RECEIVED_AUDIO_GAIN = new fldCheckboxField();
            DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES = new fldCheckboxField();
            _commonFrame = new fldFrame();
            _commonFlow = new FlowLayoutPanel();
            ScramblerFrequency = new fldTextField();
            _rxFrame = new fldFrame();
            _rxFlow = new FlowLayoutPanel();
            MinimumVolumeLevel = new fldTextField();
            DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL = new fldTextField();
            _leftFlow = new FlowLayoutPanel();
            _multiHeadFrame = new fldFrame();
            DSDBM_LISTEN_IN_ENABLED = new fldCheckboxField();
            DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED = new fldCheckboxField();
            _controlHeadFrame.SuspendLayout();
            _internalOptionsBoardFrame.SuspendLayout();
            _txFrame.SuspendLayout();
            _txFlow.SuspendLayout();
            _commonFrame.SuspendLayout();
            _commonFlow.SuspendLayout();
            _rxFrame.SuspendLayout();
            _rxFlow.SuspendLayout();
            _leftFlow.SuspendLayout();
            _multiHeadFrame.SuspendLayout();
            SuspendLayout();
            // 
            // _controlHeadFrame
            // 
            _controlHeadFrame.Controls.Add(DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL);
            resources.ApplyResources(_controlHeadFrame, "_controlHeadFrame");
            _controlHeadFrame.Name = "_controlHeadFrame";
            _controlHeadFrame.TabStop = false;
            // 
            // DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL
            // 
            DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL.ID = "DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL";
            DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL.LabelWidthFactor = 0.7D;
            resources.ApplyResources(DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL, "DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL");
            DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL.Name = "DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL";
            DSDBM_FORCE_CONTROL_HEAD_RX_AUDIO_TO_VARIABLE_LEVEL.Value = 0;
            // 
            // _internalOptionsBoardFrame
            // 
            _internalOptionsBoardFrame.Controls.Add(DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE);
            resources.ApplyResources(_internalOptionsBoardFrame, "_internalOptionsBoardFrame");
            _internalOptionsBoardFrame.Name = "_internalOptionsBoardFrame";
            _internalOptionsBoardFrame.TabStop = false;
            // 
            // DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE
            // 
            DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE, "DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE");
            DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE.ID = "DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE";
            DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE.LabelWidthFactor = 0.7D;
            DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE.Name = "DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE";
            DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE.ReadOnly = false;
            // 
            // _txFrame
            // 
            resources.ApplyResources(_txFrame, "_txFrame");
            _txFrame.Controls.Add(_txFlow);
            _txFrame.Name = "_txFrame";
            _txFrame.TabStop = false;
            // 
            // _txFlow
            // 
            resources.ApplyResources(_txFlow, "_txFlow");
            _txFlow.Controls.Add(DSDBM_MIC_SENSITIVITY_LEVEL);
            _txFlow.Controls.Add(DSDBM_AUX_MIC_SENSITIVITY_LEVEL);
            _txFlow.Controls.Add(T2000MicAttached_t9k);
            _txFlow.Controls.Add(CovertMicFitted_t9k);
            _txFlow.Name = "_txFlow";
            // 
            // DSDBM_MIC_SENSITIVITY_LEVEL
            // 
            DSDBM_MIC_SENSITIVITY_LEVEL.AllowDrop = true;
            DSDBM_MIC_SENSITIVITY_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MIC_SENSITIVITY_LEVEL, "DSDBM_MIC_SENSITIVITY_LEVEL");
            DSDBM_MIC_SENSITIVITY_LEVEL.ID = "DSDBM_MIC_SENSITIVITY_LEVEL";
            DSDBM_MIC_SENSITIVITY_LEVEL.LabelWidthFactor = 0.6000000238418579D;
            DSDBM_MIC_SENSITIVITY_LEVEL.Name = "DSDBM_MIC_SENSITIVITY_LEVEL";
            // 
            // DSDBM_AUX_MIC_SENSITIVITY_LEVEL
            // 
            DSDBM_AUX_MIC_SENSITIVITY_LEVEL.AllowDrop = true;
            DSDBM_AUX_MIC_SENSITIVITY_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_AUX_MIC_SENSITIVITY_LEVEL, "DSDBM_AUX_MIC_SENSITIVITY_LEVEL");
            DSDBM_AUX_MIC_SENSITIVITY_LEVEL.ID = "DSDBM_AUX_MIC_SENSITIVITY_LEVEL";
            DSDBM_AUX_MIC_SENSITIVITY_LEVEL.LabelWidthFactor = 0.6000000238418579D;
            DSDBM_AUX_MIC_SENSITIVITY_LEVEL.Name = "DSDBM_AUX_MIC_SENSITIVITY_LEVEL";
            // 
            // T2000MicAttached_t9k
            // 
            T2000MicAttached_t9k.AllowDrop = true;
            T2000MicAttached_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(T2000MicAttached_t9k, "T2000MicAttached_t9k");
            T2000MicAttached_t9k.ID = "T2000MicAttached_t9k";
            T2000MicAttached_t9k.LabelWidthFactor = 0.6D;
            T2000MicAttached_t9k.Name = "T2000MicAttached_t9k";
            T2000MicAttached_t9k.Value = 0;
            // 
            // CovertMicFitted_t9k
            // 
            CovertMicFitted_t9k.AllowDrop = true;
            CovertMicFitted_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(CovertMicFitted_t9k, "CovertMicFitted_t9k");
            CovertMicFitted_t9k.ID = "CovertMicFitted_t9k";
            CovertMicFitted_t9k.LabelWidthFactor = 0.6000000238418579D;
            CovertMicFitted_t9k.Name = "CovertMicFitted_t9k";
            // 
            // DSDBM_RECEIVED_AUDIO_GAIN
            // 
            DSDBM_RECEIVED_AUDIO_GAIN.AllowDrop = true;
            DSDBM_RECEIVED_AUDIO_GAIN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_RECEIVED_AUDIO_GAIN, "DSDBM_RECEIVED_AUDIO_GAIN");
            DSDBM_RECEIVED_AUDIO_GAIN.ID = "DSDBM_RECEIVED_AUDIO_GAIN";
            DSDBM_RECEIVED_AUDIO_GAIN.LabelWidthFactor = 0.7D;
            DSDBM_RECEIVED_AUDIO_GAIN.Name = "DSDBM_RECEIVED_AUDIO_GAIN";
            DSDBM_RECEIVED_AUDIO_GAIN.Value = 0;
            // 
            // DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES
            // 
            DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.AllowDrop = true;
            DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES, "DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES");
            DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.ID = "DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES";
            DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.LabelWidthFactor = 0.7D;
            DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.Name = "DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES";
            DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.Value = 0;
            // 
            // _commonFrame
            // 
            resources.ApplyResources(_commonFrame, "_commonFrame");
            _commonFrame.Controls.Add(_commonFlow);
            _commonFrame.Name = "_commonFrame";
            _commonFrame.TabStop = false;
            // 
            // _commonFlow
            // 
            resources.ApplyResources(_commonFlow, "_commonFlow");
            _commonFlow.Controls.Add(ScramblerFrequency);
            _commonFlow.Name = "_commonFlow";
            // 
            // ScramblerFrequency
            // 
            ScramblerFrequency.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(ScramblerFrequency, "ScramblerFrequency");
            ScramblerFrequency.ID = "ScramblerFrequency";
            ScramblerFrequency.LabelWidthFactor = 0.6D;
            ScramblerFrequency.Name = "ScramblerFrequency";
            ScramblerFrequency.ReadOnly = false;
            // 
            // _rxFrame
            // 
            resources.ApplyResources(_rxFrame, "_rxFrame");
            _rxFrame.Controls.Add(_rxFlow);
            _rxFrame.Name = "_rxFrame";
            _rxFrame.TabStop = false;
            // 
            // _rxFlow
            // 
            resources.ApplyResources(_rxFlow, "_rxFlow");
            _rxFlow.Controls.Add(MinimumVolumeLevel);
            _rxFlow.Controls.Add(DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL);
            _rxFlow.Controls.Add(DSDBM_RECEIVED_AUDIO_GAIN);
            _rxFlow.Controls.Add(DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES);
            _rxFlow.Controls.Add(_internalOptionsBoardFrame);
            _rxFlow.Controls.Add(_controlHeadFrame);
            _rxFlow.Name = "_rxFlow";
            // 
            // MinimumVolumeLevel
            // 
            MinimumVolumeLevel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(MinimumVolumeLevel, "MinimumVolumeLevel");
            MinimumVolumeLevel.ID = "MinimumVolumeLevel";
            MinimumVolumeLevel.LabelWidthFactor = 0.7D;
            MinimumVolumeLevel.Name = "MinimumVolumeLevel";
            MinimumVolumeLevel.ReadOnly = false;
            // 
            // DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL
            // 
            DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL, "DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL");
            DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL.ID = "DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL";
            DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL.LabelWidthFactor = 0.7D;
            DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL.Name = "DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL";
            DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL.ReadOnly = false;
            // 
            // _leftFlow
            // 
            resources.ApplyResources(_leftFlow, "_leftFlow");
            _leftFlow.Controls.Add(_txFrame);
            _leftFlow.Controls.Add(_multiHeadFrame);
            _leftFlow.Controls.Add(_commonFrame);
            _leftFlow.Name = "_leftFlow";
            // 
            // _multiHeadFrame
            // 
            _multiHeadFrame.Controls.Add(DSDBM_LISTEN_IN_ENABLED);
            _multiHeadFrame.Controls.Add(DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED);
            resources.ApplyResources(_multiHeadFrame, "_multiHeadFrame");
            _multiHeadFrame.Name = "_multiHeadFrame";
            _multiHeadFrame.TabStop = false;
            // 
            // DSDBM_LISTEN_IN_ENABLED
            // 
            DSDBM_LISTEN_IN_ENABLED.AllowDrop = true;
            DSDBM_LISTEN_IN_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_LISTEN_IN_ENABLED, "DSDBM_LISTEN_IN_ENABLED");
            DSDBM_LISTEN_IN_ENABLED.ID = "DSDBM_LISTEN_IN_ENABLED";
            DSDBM_LISTEN_IN_ENABLED.LabelWidthFactor = 0.6D;
            DSDBM_LISTEN_IN_ENABLED.Name = "DSDBM_LISTEN_IN_ENABLED";
            DSDBM_LISTEN_IN_ENABLED.Value = 0;
            // 
            // DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED
            // 
            DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.AllowDrop = true;
            DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED, "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED");
            DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.ID = "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED";
            DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.LabelWidthFactor = 0.6D;
            DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.Name = "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED";
            DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.Value = 0;
            // 
            // Audio
            // 
            Controls.Add(_leftFlow);
            Controls.Add(_rxFrame);
            Name = "Audio";
            resources.ApplyResources(this, "$this");
            _controlHeadFrame.ResumeLayout(false);
            _internalOptionsBoardFrame.ResumeLayout(false);
            _txFrame.ResumeLayout(false);
            _txFrame.PerformLayout();
            _txFlow.ResumeLayout(false);
            _commonFrame.ResumeLayout(false);
            _commonFrame.PerformLayout();
            _commonFlow.ResumeLayout(false);
            _rxFrame.ResumeLayout(false);
            _rxFrame.PerformLayout();
            _rxFlow.ResumeLayout(false);
            _leftFlow.ResumeLayout(false);
            _leftFlow.PerformLayout();
            _multiHeadFrame.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}

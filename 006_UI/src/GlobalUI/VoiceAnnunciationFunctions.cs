/*
 * Builds a settings panel of voice annunciation options for the radio. Up to four framed groups
 * sit in one flow panel: on/off, lone worker, accessory volume and VOX. Each group stacks a
 * startup checkbox above two file-name fields in a table. InitializeComponent creates and places
 * everything from resources, and the constructor then removes the groups the current tier type
 * cannot use.
 */
using System.Windows.Forms;
using Types;
using XpaCore;
using Garteno.Utilities;
using System.Collections.Generic;
using GeneratedLabels;
using Garteno.Utilities.Full;

namespace UI.GlobalUI
{
    public class VoiceAnnunciationFunctions : UserControl
    {
        private System.ComponentModel.IContainer components;
        private fldFrame _loneWorkerFrame;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Each field's name is repeated as a string literal in its Name and FileNameUiid, so
        /// renaming the field alone leaves the linked ID unchanged.
        /// </summary>
        private VoiceAnnunciationFileName DSDBM_FUNCTION_ACTIVATION_VA_FILENAME;
        private VoiceAnnunciationFileName DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME;
        private fldCheckboxField _loneWorkerAnnunciateOnStartupCheckbox;
        private FlowLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private fldFrame _accessoryFrame;
        private TableLayoutPanel tableLayoutPanel4;
        private VoiceAnnunciationFileName DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME;
        private VoiceAnnunciationFileName DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME;
        private fldCheckboxField _accessoryVolumeAnnunciateOnStartupCheckbox;
        private fldFrame _annunciateOnOffFrame;
        private TableLayoutPanel tableLayoutPanel5;
        private fldCheckboxField _annunciateOnOffCheckbox;
        private VoiceAnnunciationFileName DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME;
        private VoiceAnnunciationFileName DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME;
        private fldFrame _voxFrame;
        private TableLayoutPanel tableLayoutPanel6;
        private fldCheckboxField _voxAnnunciationOnStartupCheckbox;
        private VoiceAnnunciationFileName DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME;
        private VoiceAnnunciationFileName DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME;

        public VoiceAnnunciationFunctions()
        {
            // This must run first, because the removals below act on frames that it creates and
            // adds to flowLayoutPanel1.
            InitializeComponent();

            // Returning here skips the tier check, so the designer shows every group.
            if (this.IsInDesignMode())
            {
                return;
            }

            // A removed frame leaves flowLayoutPanel1, so the flow panel closes the gap and the
            // later groups move up.
            var tierType = ProjectGlobals.TransformerInterface.TierType;

            if (TierTypeProperties.IsMobile(tierType))
            {
                // Accessory options are not available on mobiles.
                flowLayoutPanel1.Controls.Remove(_accessoryFrame);
            }

            // VOX voice annunciation is only available on radios that are
            // DMR and not multi-mode.
            if (!TierTypeProperties.IsDmr(tierType) || TierTypeProperties.IsMulti(tierType))
            {
                // For example, a DMR tier that is also multi-mode fails the second test, so its
                // VOX frame is removed.
                flowLayoutPanel1.Controls.Remove(_voxFrame);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The checkboxes all share the ID DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP and differ only by
        /// RecordNumber: 7, 6 and 9, while the lone-worker checkbox sets none.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoiceAnnunciationFunctions));
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this._annunciateOnOffFrame = new fldFrame();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this._annunciateOnOffCheckbox = new fldCheckboxField();
            this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME = new VoiceAnnunciationFileName();
            this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME = new VoiceAnnunciationFileName();
            this._loneWorkerFrame = new fldFrame();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this._loneWorkerAnnunciateOnStartupCheckbox = new fldCheckboxField();
            this.DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME = new VoiceAnnunciationFileName();
            this.DSDBM_FUNCTION_ACTIVATION_VA_FILENAME = new VoiceAnnunciationFileName();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this._accessoryFrame = new fldFrame();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this._accessoryVolumeAnnunciateOnStartupCheckbox = new fldCheckboxField();
            this.DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME = new VoiceAnnunciationFileName();
            this.DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME = new VoiceAnnunciationFileName();
            this._voxFrame = new fldFrame();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this._voxAnnunciationOnStartupCheckbox = new fldCheckboxField();
            this.DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME = new VoiceAnnunciationFileName();
            this.DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME = new VoiceAnnunciationFileName();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this._annunciateOnOffFrame.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this._loneWorkerFrame.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this._accessoryFrame.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this._voxFrame.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this._annunciateOnOffFrame);
            this.flowLayoutPanel1.Controls.Add(this._loneWorkerFrame);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel1.Controls.Add(this._accessoryFrame);
            this.flowLayoutPanel1.Controls.Add(this._voxFrame);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // _annunciateOnOffFrame
            // 
            resources.ApplyResources(this._annunciateOnOffFrame, "_annunciateOnOffFrame");
            this._annunciateOnOffFrame.Controls.Add(this.tableLayoutPanel5);
            this._annunciateOnOffFrame.Name = "_annunciateOnOffFrame";
            this._annunciateOnOffFrame.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this._annunciateOnOffCheckbox, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME, 0, 2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // _annunciateOnOffCheckbox
            // 
            this._annunciateOnOffCheckbox.AllowDrop = true;
            this._annunciateOnOffCheckbox.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this._annunciateOnOffCheckbox, "_annunciateOnOffCheckbox");
            this._annunciateOnOffCheckbox.ID = "DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP";
            this._annunciateOnOffCheckbox.LabelWidthFactor = 0.4;
            this._annunciateOnOffCheckbox.Name = "_annunciateOnOffCheckbox";
            this._annunciateOnOffCheckbox.Value = 0;
            this._annunciateOnOffCheckbox.RecordNumber = 7;
            // 
            // DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME
            // 
            this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME.FileNameUiid = "DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME";
            resources.ApplyResources(this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME, "DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME");
            this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME.Name = "DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME";
            this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME.RecordNumber = 7;
            // 
            // DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME
            // 
            this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME.FileNameUiid = "DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME";
            resources.ApplyResources(this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME, "DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME");
            this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME.Name = "DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME";
            this.DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME.RecordNumber = 7;
            // 
            // _loneWorkerFrame
            // 
            resources.ApplyResources(this._loneWorkerFrame, "_loneWorkerFrame");
            this._loneWorkerFrame.Controls.Add(this.tableLayoutPanel2);
            this._loneWorkerFrame.Name = "_loneWorkerFrame";
            this._loneWorkerFrame.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this._loneWorkerAnnunciateOnStartupCheckbox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.DSDBM_FUNCTION_ACTIVATION_VA_FILENAME, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // _loneWorkerAnnunciateOnStartupCheckbox
            // 
            this._loneWorkerAnnunciateOnStartupCheckbox.AllowDrop = true;
            this._loneWorkerAnnunciateOnStartupCheckbox.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this._loneWorkerAnnunciateOnStartupCheckbox, "_loneWorkerAnnunciateOnStartupCheckbox");
            this._loneWorkerAnnunciateOnStartupCheckbox.ID = "DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP";
            this._loneWorkerAnnunciateOnStartupCheckbox.LabelWidthFactor = 0.4;
            this._loneWorkerAnnunciateOnStartupCheckbox.Name = "_loneWorkerAnnunciateOnStartupCheckbox";
            this._loneWorkerAnnunciateOnStartupCheckbox.Value = 0;
            // 
            // DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME
            // 
            resources.ApplyResources(this.DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME, "DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME");
            this.DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME.FileNameUiid = "DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME";
            this.DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME.Name = "DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME";
            // 
            // DSDBM_FUNCTION_ACTIVATION_VA_FILENAME
            // 
            resources.ApplyResources(this.DSDBM_FUNCTION_ACTIVATION_VA_FILENAME, "DSDBM_FUNCTION_ACTIVATION_VA_FILENAME");
            this.DSDBM_FUNCTION_ACTIVATION_VA_FILENAME.FileNameUiid = "DSDBM_FUNCTION_ACTIVATION_VA_FILENAME";
            this.DSDBM_FUNCTION_ACTIVATION_VA_FILENAME.Name = "DSDBM_FUNCTION_ACTIVATION_VA_FILENAME";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // _accessoryFrame
            // 
            resources.ApplyResources(this._accessoryFrame, "_accessoryFrame");
            this._accessoryFrame.Controls.Add(this.tableLayoutPanel4);
            this._accessoryFrame.Name = "_accessoryFrame";
            this._accessoryFrame.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this._accessoryVolumeAnnunciateOnStartupCheckbox, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME, 0, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // _accessoryVolumeAnnunciateOnStartupCheckbox
            // 
            this._accessoryVolumeAnnunciateOnStartupCheckbox.AllowDrop = true;
            this._accessoryVolumeAnnunciateOnStartupCheckbox.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this._accessoryVolumeAnnunciateOnStartupCheckbox, "_accessoryVolumeAnnunciateOnStartupCheckbox");
            this._accessoryVolumeAnnunciateOnStartupCheckbox.ID = "DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP";
            this._accessoryVolumeAnnunciateOnStartupCheckbox.LabelWidthFactor = 0.4;
            this._accessoryVolumeAnnunciateOnStartupCheckbox.Name = "_accessoryVolumeAnnunciateOnStartupCheckbox";
            this._accessoryVolumeAnnunciateOnStartupCheckbox.RecordNumber = 6;
            this._accessoryVolumeAnnunciateOnStartupCheckbox.Value = 0;
            // 
            // DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME
            // 
            resources.ApplyResources(this.DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME, "DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME");
            this.DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME.FileNameUiid = "DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME";
            this.DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME.Name = "DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME";
            this.DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME.RecordNumber = 6;
            // 
            // DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME
            // 
            resources.ApplyResources(this.DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME, "DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME");
            this.DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME.FileNameUiid = "DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME";
            this.DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME.Name = "DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME";
            this.DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME.RecordNumber = 6;
            // 
            // _voxFrame
            // 
            resources.ApplyResources(this._voxFrame, "_voxFrame");
            this._voxFrame.Controls.Add(this.tableLayoutPanel6);
            this._voxFrame.Name = "_voxFrame";
            this._voxFrame.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this._voxAnnunciationOnStartupCheckbox, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME, 0, 2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // _voxAnnunciationOnStartupCheckbox
            // 
            this._voxAnnunciationOnStartupCheckbox.AllowDrop = true;
            this._voxAnnunciationOnStartupCheckbox.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this._voxAnnunciationOnStartupCheckbox, "_voxAnnunciationOnStartupCheckbox");
            this._voxAnnunciationOnStartupCheckbox.ID = "DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP";
            this._voxAnnunciationOnStartupCheckbox.LabelWidthFactor = 0.4;
            this._voxAnnunciationOnStartupCheckbox.Name = "_voxAnnunciationOnStartupCheckbox";
            this._voxAnnunciationOnStartupCheckbox.RecordNumber = 9;
            this._voxAnnunciationOnStartupCheckbox.Value = 0;
            // 
            // DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME
            // 
            resources.ApplyResources(this.DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME, "DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME");
            this.DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME.FileNameUiid = "DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME";
            this.DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME.Name = "DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME";
            this.DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME.RecordNumber = 9;
            // 
            // DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME
            // 
            resources.ApplyResources(this.DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME, "DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME");
            this.DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME.FileNameUiid = "DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME";
            this.DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME.Name = "DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME";
            this.DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME.RecordNumber = 9;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // VoiceAnnunciationFunctions
            // 
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "VoiceAnnunciationFunctions";
            resources.ApplyResources(this, "$this");
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this._annunciateOnOffFrame.ResumeLayout(false);
            this._annunciateOnOffFrame.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this._loneWorkerFrame.ResumeLayout(false);
            this._loneWorkerFrame.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this._accessoryFrame.ResumeLayout(false);
            this._accessoryFrame.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this._voxFrame.ResumeLayout(false);
            this._voxFrame.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Popups that each host one VoiceAnnunciationFileName control, with each subclass binding it to a
 * different file name UIID. The base InitializeComponent sets a generic UIID and a label width of
 * 0.4. A subclass constructor runs after it and overwrites the UIID, which through the control's
 * setter also renames the caption and play trigger. The popup asks for no cancel button in its
 * sub-form.
 */
using System.Diagnostics.CodeAnalysis;

namespace UI
{
    internal class  VoiceAnnunciationPopup : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components = null;

        public VoiceAnnunciationPopup()
        {
            InitializeComponent();
        }

        public override bool ShowCancelButtonInSubForm => false;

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
                // base.Dispose runs even if disposing the components throws.
                base.Dispose(disposing);
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoiceAnnunciationPopup));
            this.VAField = new UI.VoiceAnnunciationFileName();
            this.SuspendLayout();
            // 
            // VAField
            // 
            resources.ApplyResources(this.VAField, "VAField");
            this.VAField.FileNameUiid = "VA_FILE_NAME_FIELD";
            this.VAField.LabelWidthFactor = 0.4D;
            this.VAField.Name = "VAField";
            // 
            // VoiceAnnunciationPopup
            // 
            this.Controls.Add(this.VAField);
            this.Name = "VoiceAnnunciationPopup";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.VAField, 0);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// This is protected so each subclass constructor can rebind the field. It is null until
        /// InitializeComponent has run in the base constructor.
        /// </summary>
        protected VoiceAnnunciationFileName VAField;
    }

    /// <summary>
    /// Each subclass below differs only in the UIID it assigns, replacing the base
    /// "VA_FILE_NAME_FIELD" value set during base construction.
    /// </summary>
    internal class VoiceAnnunciationPopupZones : VoiceAnnunciationPopup
    {
        public VoiceAnnunciationPopupZones()
        {
            VAField.FileNameUiid = "DSDBM_ZONE_VA_FILENAME";
        }
    }

    internal class VoiceAnnunciationPopupChannels : VoiceAnnunciationPopup
    {
        public VoiceAnnunciationPopupChannels()
        {
            VAField.FileNameUiid = "DSDBM_CHANNEL_VA_FILENAME";
        }
    }

    internal class VoiceAnnunciationPopupScanGroups : VoiceAnnunciationPopup
    {
        public VoiceAnnunciationPopupScanGroups()
        {
            VAField.FileNameUiid = "DSDBM_GROUP_VA_FILENAME";
        }
    }

    internal class VoiceAnnunciationPopupMptDmrNetworks : VoiceAnnunciationPopup
    {
        public VoiceAnnunciationPopupMptDmrNetworks()
        {
            VAField.FileNameUiid = "DSDBM_TRUNKED_NETWORK_VA_FILENAME";
        }
    }

    internal class VoiceAnnunciationPopupMptDmrPresets : VoiceAnnunciationPopup
    {
        public VoiceAnnunciationPopupMptDmrPresets()
        {
            VAField.FileNameUiid = "DSDBM_MPT_PRESET_CALL_VA_FILENAME";
        }
    }

    internal class VoiceAnnunciationPopupMptDmrZones : VoiceAnnunciationPopup
    {
        public VoiceAnnunciationPopupMptDmrZones()
        {
            VAField.FileNameUiid = "DSDBM_MPT_DMR_ZONE_VA_FILENAME";
        }
    }

    internal class VoiceAnnunciationPopupMptDmrWorkgroups : VoiceAnnunciationPopup
    {
        public VoiceAnnunciationPopupMptDmrWorkgroups()
        {
            VAField.FileNameUiid = "DSDBM_WORKGROUP_VA_FILENAME";
        }
    }
}

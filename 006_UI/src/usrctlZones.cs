/*
 * Shows the zone list in a grid on a summary tab, with a page navigator bound to that grid. An
 * advanced tab holds a voice-annunciation file-name control. After building the layout, the
 * constructor hides the import button. For 8200 and 9100 tiers it also hides the grid's file-name
 * column and removes the advanced tab. The import handler stores a chosen XML file name through
 * the transformer interface and then starts an import trigger.
 */
using System;
using System.ComponentModel;
using Garteno.Utilities;
using System.Windows.Forms;
using Types;
using XpaCore;

namespace UI
{
    internal class usrctlZones : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        private fldPageNavigator fldNavZone;

        private TabControl _tabControl;
        private TabPage _summaryPage;
        private TabPage _advancedPage;

        private fldGridField fldGridZones;

        internal fldFrame _zoneAnnunciationFrame;
        private Button _importButton;
        private VoiceAnnunciationFileName DSDBM_ZONE_VA_FILENAME;

        public usrctlZones()
        {
            this.InitializeComponent();

            TierType tierType = ProjectGlobals.TransformerInterface.TierType;

            this._importButton.Visible = false;
            if (TierTypeProperties.Is8200(tierType) || TierTypeProperties.Is9100(tierType))
            {
                // The grid column and the advanced tab's control both use DSDBM_ZONE_VA_FILENAME,
                // so both are hidden together for these tiers.
                this.fldGridZones.HideColumns("DSDBM_ZONE_VA_FILENAME");
                this._tabControl.TabPages.Remove(this._advancedPage);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            ComponentResourceManager cmp = new ComponentResourceManager(typeof(usrctlZones));
            this.fldNavZone = new UI.fldPageNavigator();
            this.fldGridZones = new UI.fldGridField();
            this._tabControl = new System.Windows.Forms.TabControl();
            this._summaryPage = new System.Windows.Forms.TabPage();
            this._importButton = new System.Windows.Forms.Button();
            this._advancedPage = new System.Windows.Forms.TabPage();
            this._zoneAnnunciationFrame = new UI.fldFrame();
            this.DSDBM_ZONE_VA_FILENAME = new UI.VoiceAnnunciationFileName();
            this._tabControl.SuspendLayout();
            this._summaryPage.SuspendLayout();
            this._advancedPage.SuspendLayout();
            this._zoneAnnunciationFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldNavZone
            // 
            cmp.ApplyResources(this.fldNavZone, "fldNavZone");
            this.fldNavZone.BackColor = System.Drawing.SystemColors.Control;
            this.fldNavZone.ButtonAdd = true;
            this.fldNavZone.ButtonDelete = true;
            this.fldNavZone.ButtonRepeat = false;
            this.fldNavZone.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldNavZone.GridControl = this.fldGridZones;
            this.fldNavZone.GridID = "Zones";
            this.fldNavZone.GuideUIID = "DSDBM_ZONE_LABEL";
            this.fldNavZone.Name = "fldNavZone";
            this.fldNavZone.NavigatorStream = ((byte)(1));
            this.fldNavZone.PositionStorageUIID = "DSDBM_CURRENT_ZONE_NR";
            // 
            // fldGridZones
            // 
            this.fldGridZones.AllowUserToDeleteRows = true;
            cmp.ApplyResources(this.fldGridZones, "fldGridZones");
            this.fldGridZones.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridZones.ButtonAdd = false;
            this.fldGridZones.ButtonDelete = false;
            this.fldGridZones.ButtonRepeat = false;
            this.fldGridZones.CanReorderRows = true;
            this.fldGridZones.Fields = "|DSDBM_ZONE_ID|650|Text|1|1\r\n|DSDBM_ZONE_LABEL|0|Text|0|1\r\n|DSDBM_ZONE_VA_FILENA" +
    "ME|0|Text|1|1|VoiceAnnunciationPopupZones";
            this.fldGridZones.ID = "Zones";
            this.fldGridZones.Name = "fldGridZones";
            this.fldGridZones.Sortable = false;
            // 
            // _tabControl
            // 
            cmp.ApplyResources(this._tabControl, "_tabControl");
            this._tabControl.Controls.Add(this._summaryPage);
            this._tabControl.Controls.Add(this._advancedPage);
            this._tabControl.Name = "_tabControl";
            this._tabControl.SelectedIndex = 0;
            // 
            // _summaryPage
            // 
            this._summaryPage.BackColor = System.Drawing.SystemColors.Control;
            this._summaryPage.Controls.Add(this._importButton);
            this._summaryPage.Controls.Add(this.fldGridZones);
            cmp.ApplyResources(this._summaryPage, "_summaryPage");
            this._summaryPage.Name = "_summaryPage";
            // 
            // _importButton
            // 
            cmp.ApplyResources(this._importButton, "_importButton");
            this._importButton.Name = "_importButton";
            this._importButton.UseVisualStyleBackColor = true;
            this._importButton.Click += new System.EventHandler(this.ImportButtonClick);
            // 
            // _advancedPage
            // 
            this._advancedPage.BackColor = System.Drawing.SystemColors.Control;
            this._advancedPage.Controls.Add(this._zoneAnnunciationFrame);
            cmp.ApplyResources(this._advancedPage, "_advancedPage");
            this._advancedPage.Name = "_advancedPage";
            // 
            // _zoneAnnunciationFrame
            // 
            this._zoneAnnunciationFrame.Controls.Add(this.DSDBM_ZONE_VA_FILENAME);
            cmp.ApplyResources(this._zoneAnnunciationFrame, "_zoneAnnunciationFrame");
            this._zoneAnnunciationFrame.Name = "_zoneAnnunciationFrame";
            this._zoneAnnunciationFrame.TabStop = false;
            // 
            // DSDBM_ZONE_VA_FILENAME
            // 
            this.DSDBM_ZONE_VA_FILENAME.FileNameUiid = "DSDBM_ZONE_VA_FILENAME";
            cmp.ApplyResources(this.DSDBM_ZONE_VA_FILENAME, "DSDBM_ZONE_VA_FILENAME");
            this.DSDBM_ZONE_VA_FILENAME.Name = "DSDBM_ZONE_VA_FILENAME";
            this.DSDBM_ZONE_VA_FILENAME.NavigatorStream = ((byte)(1));
            // 
            // usrctlZones
            // 
            this.Controls.Add(this._tabControl);
            this.Controls.Add(this.fldNavZone);
            this.Name = "usrctlZones";
            cmp.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldNavZone, 0);
            this.Controls.SetChildIndex(this._tabControl, 0);
            this._tabControl.ResumeLayout(false);
            this._summaryPage.ResumeLayout(false);
            this._advancedPage.ResumeLayout(false);
            this._zoneAnnunciationFrame.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void ImportButtonClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Filter = CommonGlobals.ToFileFilter("xml")
            };

            // If the dialog is cancelled or closed, neither the stored file name nor the trigger
            // is touched.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The file name is stored under its UIID before the import trigger is begun. Both
            // calls pass 1 after their identifier.
            ProjectGlobals.TransformerInterface.SetValueByUIID("DSDBM_ZONE_CHANNEL_GROUP_IMPORT_FILENAME", openFileDialog1.FileName, 1, true, false, true, false, false);
            ProjectGlobals.TransformerInterface.BeginExecuteTrigger("DSDBM_ZONE_CHANNEL_GROUP_IMPORT", 1);
        }
    }
}

#pragma warning disable 1591

namespace UI
{
    partial class usrctlNetworkPTT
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
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlNetworkPTT));
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.fraSettings = new UI.fldFrame();
            this.txtANISuppressionTime_t9k = new UI.fldTextField();
            this.chkIncludePTTSignallingWithPTT_t9k = new UI.fldCheckboxField();
            this.chkIncludePTTSignallingWithEPTT1_t9k = new UI.fldCheckboxField();
            this.chkIncludePTTSignallingWithEPTT2_t9k = new UI.fldCheckboxField();
            this.fraPTTPress = new UI.fldFrame();
            this.chkSuppressPTTPressWhenBusy_t9k = new UI.fldCheckboxField();
            this.cboSignallingOnPTTPress = new UI.fldComboField();
            this.fraPTTRelease = new UI.fldFrame();
            this.AutoOverBeepFrequency = new UI.fldTextField();
            this.cboSignallingOnPTTRelease_t9k = new UI.fldComboField();
            this.fraLocationPTTPress = new UI.fldFrame();
            this.PttGPSSuppressionTime = new UI.fldTextField();
            this.GPSNetworkSendPosOnPTT = new UI.fldComboField();
            this.GPSNetworkSendPosOnEPTT1 = new UI.fldComboField();
            this.GPSNetworkSendPosOnEPTT2 = new UI.fldComboField();
            this.fraSettings.SuspendLayout();
            this.fraPTTPress.SuspendLayout();
            this.fraPTTRelease.SuspendLayout();
            this.fraLocationPTTPress.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentNetworkNr";
            // 
            // fraSettings
            // 
            this.fraSettings.Controls.Add(this.txtANISuppressionTime_t9k);
            this.fraSettings.Controls.Add(this.chkIncludePTTSignallingWithPTT_t9k);
            this.fraSettings.Controls.Add(this.chkIncludePTTSignallingWithEPTT1_t9k);
            this.fraSettings.Controls.Add(this.chkIncludePTTSignallingWithEPTT2_t9k);
            resources.ApplyResources(this.fraSettings, "fraSettings");
            this.fraSettings.Name = "fraSettings";
            this.fraSettings.TabStop = false;
            // 
            // txtANISuppressionTime_t9k
            // 
            this.txtANISuppressionTime_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtANISuppressionTime_t9k, "txtANISuppressionTime_t9k");
            this.txtANISuppressionTime_t9k.ID = "ANISuppressionTime_t9k";
            this.txtANISuppressionTime_t9k.LabelWidthFactor = 0.8D;
            this.txtANISuppressionTime_t9k.Name = "txtANISuppressionTime_t9k";
            this.txtANISuppressionTime_t9k.NavigatorStream = 1;
            this.txtANISuppressionTime_t9k.ReadOnly = false;
            // 
            // chkIncludePTTSignallingWithPTT_t9k
            // 
            this.chkIncludePTTSignallingWithPTT_t9k.AllowDrop = true;
            this.chkIncludePTTSignallingWithPTT_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkIncludePTTSignallingWithPTT_t9k, "chkIncludePTTSignallingWithPTT_t9k");
            this.chkIncludePTTSignallingWithPTT_t9k.ID = "IncludePTTSignallingWithPTT_t9k";
            this.chkIncludePTTSignallingWithPTT_t9k.LabelWidthFactor = 0.8D;
            this.chkIncludePTTSignallingWithPTT_t9k.Name = "chkIncludePTTSignallingWithPTT_t9k";
            this.chkIncludePTTSignallingWithPTT_t9k.NavigatorStream = 1;
            this.chkIncludePTTSignallingWithPTT_t9k.Value = 0;
            // 
            // chkIncludePTTSignallingWithEPTT1_t9k
            // 
            this.chkIncludePTTSignallingWithEPTT1_t9k.AllowDrop = true;
            this.chkIncludePTTSignallingWithEPTT1_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkIncludePTTSignallingWithEPTT1_t9k, "chkIncludePTTSignallingWithEPTT1_t9k");
            this.chkIncludePTTSignallingWithEPTT1_t9k.ID = "IncludePTTSignallingWithEPTT1_t9k";
            this.chkIncludePTTSignallingWithEPTT1_t9k.LabelWidthFactor = 0.8D;
            this.chkIncludePTTSignallingWithEPTT1_t9k.Name = "chkIncludePTTSignallingWithEPTT1_t9k";
            this.chkIncludePTTSignallingWithEPTT1_t9k.NavigatorStream = 1;
            this.chkIncludePTTSignallingWithEPTT1_t9k.Value = 0;
            // 
            // chkIncludePTTSignallingWithEPTT2_t9k
            // 
            this.chkIncludePTTSignallingWithEPTT2_t9k.AllowDrop = true;
            this.chkIncludePTTSignallingWithEPTT2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkIncludePTTSignallingWithEPTT2_t9k, "chkIncludePTTSignallingWithEPTT2_t9k");
            this.chkIncludePTTSignallingWithEPTT2_t9k.ID = "IncludePTTSignallingWithEPTT2_t9k";
            this.chkIncludePTTSignallingWithEPTT2_t9k.LabelWidthFactor = 0.8D;
            this.chkIncludePTTSignallingWithEPTT2_t9k.Name = "chkIncludePTTSignallingWithEPTT2_t9k";
            this.chkIncludePTTSignallingWithEPTT2_t9k.NavigatorStream = 1;
            this.chkIncludePTTSignallingWithEPTT2_t9k.Value = 0;
            // 
            // fraPTTPress
            // 
            this.fraPTTPress.Controls.Add(this.chkSuppressPTTPressWhenBusy_t9k);
            this.fraPTTPress.Controls.Add(this.cboSignallingOnPTTPress);
            resources.ApplyResources(this.fraPTTPress, "fraPTTPress");
            this.fraPTTPress.Name = "fraPTTPress";
            this.fraPTTPress.TabStop = false;
            // 
            // chkSuppressPTTPressWhenBusy_t9k
            // 
            this.chkSuppressPTTPressWhenBusy_t9k.AllowDrop = true;
            this.chkSuppressPTTPressWhenBusy_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkSuppressPTTPressWhenBusy_t9k, "chkSuppressPTTPressWhenBusy_t9k");
            this.chkSuppressPTTPressWhenBusy_t9k.ID = "SuppressPTTPressWhenBusy_t9k";
            this.chkSuppressPTTPressWhenBusy_t9k.LabelWidthFactor = 0.52D;
            this.chkSuppressPTTPressWhenBusy_t9k.Name = "chkSuppressPTTPressWhenBusy_t9k";
            this.chkSuppressPTTPressWhenBusy_t9k.NavigatorStream = 1;
            this.chkSuppressPTTPressWhenBusy_t9k.Value = 0;
            // 
            // cboSignallingOnPTTPress
            // 
            this.cboSignallingOnPTTPress.AllowDrop = true;
            this.cboSignallingOnPTTPress.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboSignallingOnPTTPress, "cboSignallingOnPTTPress");
            this.cboSignallingOnPTTPress.ID = "SignallingOnPTTPress_t9k";
            this.cboSignallingOnPTTPress.LabelWidthFactor = 0.52D;
            this.cboSignallingOnPTTPress.Name = "cboSignallingOnPTTPress";
            this.cboSignallingOnPTTPress.NavigatorStream = 1;
            // 
            // fraPTTRelease
            // 
            this.fraPTTRelease.Controls.Add(this.AutoOverBeepFrequency);
            this.fraPTTRelease.Controls.Add(this.cboSignallingOnPTTRelease_t9k);
            resources.ApplyResources(this.fraPTTRelease, "fraPTTRelease");
            this.fraPTTRelease.Name = "fraPTTRelease";
            this.fraPTTRelease.TabStop = false;
            // 
            // AutoOverBeepFrequency
            // 
            this.AutoOverBeepFrequency.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.AutoOverBeepFrequency, "AutoOverBeepFrequency");
            this.AutoOverBeepFrequency.ID = "AutoOverBeepFrequency";
            this.AutoOverBeepFrequency.LabelWidthFactor = 0.52D;
            this.AutoOverBeepFrequency.Name = "AutoOverBeepFrequency";
            this.AutoOverBeepFrequency.NavigatorStream = 1;
            this.AutoOverBeepFrequency.ReadOnly = false;
            // 
            // cboSignallingOnPTTRelease_t9k
            // 
            this.cboSignallingOnPTTRelease_t9k.AllowDrop = true;
            this.cboSignallingOnPTTRelease_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboSignallingOnPTTRelease_t9k, "cboSignallingOnPTTRelease_t9k");
            this.cboSignallingOnPTTRelease_t9k.ID = "SignallingOnPTTRelease_t9k";
            this.cboSignallingOnPTTRelease_t9k.LabelWidthFactor = 0.52D;
            this.cboSignallingOnPTTRelease_t9k.Name = "cboSignallingOnPTTRelease_t9k";
            this.cboSignallingOnPTTRelease_t9k.NavigatorStream = 1;
            // 
            // fraLocationPTTPress
            // 
            this.fraLocationPTTPress.Controls.Add(this.PttGPSSuppressionTime);
            this.fraLocationPTTPress.Controls.Add(this.GPSNetworkSendPosOnPTT);
            this.fraLocationPTTPress.Controls.Add(this.GPSNetworkSendPosOnEPTT1);
            this.fraLocationPTTPress.Controls.Add(this.GPSNetworkSendPosOnEPTT2);
            resources.ApplyResources(this.fraLocationPTTPress, "fraLocationPTTPress");
            this.fraLocationPTTPress.Name = "fraLocationPTTPress";
            this.fraLocationPTTPress.TabStop = false;
            // 
            // PttGPSSuppressionTime
            // 
            this.PttGPSSuppressionTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PttGPSSuppressionTime, "PttGPSSuppressionTime");
            this.PttGPSSuppressionTime.ID = "PttGPSSuppressionTime";
            this.PttGPSSuppressionTime.LabelWidthFactor = 0.52D;
            this.PttGPSSuppressionTime.Name = "PttGPSSuppressionTime";
            this.PttGPSSuppressionTime.NavigatorStream = 1;
            this.PttGPSSuppressionTime.ReadOnly = false;
            // 
            // GPSNetworkSendPosOnPTT
            // 
            this.GPSNetworkSendPosOnPTT.AllowDrop = true;
            this.GPSNetworkSendPosOnPTT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GPSNetworkSendPosOnPTT, "GPSNetworkSendPosOnPTT");
            this.GPSNetworkSendPosOnPTT.ID = "GPSNetworkSendPosOnPTT";
            this.GPSNetworkSendPosOnPTT.LabelWidthFactor = 0.52D;
            this.GPSNetworkSendPosOnPTT.Name = "GPSNetworkSendPosOnPTT";
            this.GPSNetworkSendPosOnPTT.NavigatorStream = 1;
            // 
            // GPSNetworkSendPosOnEPTT1
            // 
            this.GPSNetworkSendPosOnEPTT1.AllowDrop = true;
            this.GPSNetworkSendPosOnEPTT1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GPSNetworkSendPosOnEPTT1, "GPSNetworkSendPosOnEPTT1");
            this.GPSNetworkSendPosOnEPTT1.ID = "GPSNetworkSendPosOnEPTT1";
            this.GPSNetworkSendPosOnEPTT1.LabelWidthFactor = 0.52D;
            this.GPSNetworkSendPosOnEPTT1.Name = "GPSNetworkSendPosOnEPTT1";
            this.GPSNetworkSendPosOnEPTT1.NavigatorStream = 1;
            // 
            // GPSNetworkSendPosOnEPTT2
            // 
            this.GPSNetworkSendPosOnEPTT2.AllowDrop = true;
            this.GPSNetworkSendPosOnEPTT2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GPSNetworkSendPosOnEPTT2, "GPSNetworkSendPosOnEPTT2");
            this.GPSNetworkSendPosOnEPTT2.ID = "GPSNetworkSendPosOnEPTT2";
            this.GPSNetworkSendPosOnEPTT2.LabelWidthFactor = 0.52D;
            this.GPSNetworkSendPosOnEPTT2.Name = "GPSNetworkSendPosOnEPTT2";
            this.GPSNetworkSendPosOnEPTT2.NavigatorStream = 1;
            // 
            // usrctlNetworkPTT
            // 
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.fraSettings);
            this.Controls.Add(this.fraPTTPress);
            this.Controls.Add(this.fraPTTRelease);
            this.Controls.Add(this.fraLocationPTTPress);
            this.Name = "usrctlNetworkPTT";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraLocationPTTPress, 0);
            this.Controls.SetChildIndex(this.fraPTTRelease, 0);
            this.Controls.SetChildIndex(this.fraPTTPress, 0);
            this.Controls.SetChildIndex(this.fraSettings, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.fraSettings.ResumeLayout(false);
            this.fraPTTPress.ResumeLayout(false);
            this.fraPTTRelease.ResumeLayout(false);
            this.fraLocationPTTPress.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private fldPageNavigator fldPageNavigator1;
        private fldFrame fraSettings;
        private fldTextField txtANISuppressionTime_t9k;
        private fldCheckboxField chkIncludePTTSignallingWithPTT_t9k;
        private fldCheckboxField chkIncludePTTSignallingWithEPTT1_t9k;
        private fldCheckboxField chkIncludePTTSignallingWithEPTT2_t9k;
        private fldFrame fraPTTPress;
        private fldCheckboxField chkSuppressPTTPressWhenBusy_t9k;
        private fldComboField cboSignallingOnPTTPress;
        private fldFrame fraPTTRelease;
        private fldTextField AutoOverBeepFrequency;
        private fldComboField cboSignallingOnPTTRelease_t9k;
        private fldFrame fraLocationPTTPress;
        private fldTextField PttGPSSuppressionTime;
        private fldComboField GPSNetworkSendPosOnPTT;
        private fldComboField GPSNetworkSendPosOnEPTT1;
        private fldComboField GPSNetworkSendPosOnEPTT2;
    }
}

#pragma warning restore 1591

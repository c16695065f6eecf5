namespace UI
{
    partial class MixedModeScanGlobals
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MixedModeScanGlobals));
            this._mixedModeFrame = new UI.fldFrame();
            this.DSDBM_DYNAMIC_MIXED_MODE_SCAN = new UI.fldCheckboxField();
            this.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD = new UI.fldTextField();
            this._mixedModeFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _mixedModeFrame
            // 
            this._mixedModeFrame.BackColor = System.Drawing.SystemColors.Control;
            this._mixedModeFrame.Controls.Add(this.DSDBM_DYNAMIC_MIXED_MODE_SCAN);
            this._mixedModeFrame.Controls.Add(this.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD);
            resources.ApplyResources(this._mixedModeFrame, "_mixedModeFrame");
            this._mixedModeFrame.Name = "_mixedModeFrame";
            this._mixedModeFrame.TabStop = false;
            // 
            // DSDBM_DYNAMIC_MIXED_MODE_SCAN
            // 
            this.DSDBM_DYNAMIC_MIXED_MODE_SCAN.AllowDrop = true;
            this.DSDBM_DYNAMIC_MIXED_MODE_SCAN.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DYNAMIC_MIXED_MODE_SCAN.Caption = "DSDBM_DYNAMIC_MIXED_MODE_SCAN";
            this.DSDBM_DYNAMIC_MIXED_MODE_SCAN.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.DSDBM_DYNAMIC_MIXED_MODE_SCAN, "DSDBM_DYNAMIC_MIXED_MODE_SCAN");
            this.DSDBM_DYNAMIC_MIXED_MODE_SCAN.ID = "DSDBM_DYNAMIC_MIXED_MODE_SCAN";
            this.DSDBM_DYNAMIC_MIXED_MODE_SCAN.LabelWidthFactor = 0.75;
            this.DSDBM_DYNAMIC_MIXED_MODE_SCAN.Name = "DSDBM_DYNAMIC_MIXED_MODE_SCAN";
            this.DSDBM_DYNAMIC_MIXED_MODE_SCAN.NavigatorStream = ((byte)(0));
            this.DSDBM_DYNAMIC_MIXED_MODE_SCAN.Value = System.Convert.ToInt16(0);
            // 
            // DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD
            // 
            this.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD.Caption = "DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD";
            resources.ApplyResources(this.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD, "DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD");
            this.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD.ID = "DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD";
            this.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD.LabelWidthFactor = 0.75;
            this.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD.Name = "DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD";
            this.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD.NavigatorStream = ((byte)(0));
            this.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD.ReadOnly = false;
            // 
            // MixedModeScanGlobals
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._mixedModeFrame);
            this.MinimumSize = new System.Drawing.Size(394, 95);
            this.Name = "MixedModeScanGlobals";
            this._mixedModeFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal fldFrame _mixedModeFrame;
        private fldCheckboxField DSDBM_DYNAMIC_MIXED_MODE_SCAN;
        private fldTextField DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD;
    }
}

/*
 * Shows a frame with a checkbox and three text fields for scan threshold settings, each tagged
 * with its ID string and placed from the class's resources; the constructor only builds this
 * layout.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using XpaCore;
using Types;

namespace UI
{
    public class ScanGlobals : UserControl
    {
        private IContainer components;
        internal fldFrame _scanGlobalFrame;
        private fldCheckboxField DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS;
        private fldTextField DSDBM_SCAN_THRESHOLD_COUNTRY;
        private fldTextField DSDBM_SCAN_THRESHOLD_CITY;
        private fldTextField DSDBM_SCAN_THRESHOLD_HARD;

        public ScanGlobals()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // base.Dispose sits in finally so it still runs if disposing the components
                // throws.
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ScanGlobals));
            _scanGlobalFrame = new fldFrame();
            DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS = new fldCheckboxField();
            DSDBM_SCAN_THRESHOLD_COUNTRY = new fldTextField();
            DSDBM_SCAN_THRESHOLD_CITY = new fldTextField();
            DSDBM_SCAN_THRESHOLD_HARD = new fldTextField();
            _scanGlobalFrame.SuspendLayout();
            SuspendLayout();
            // 
            // _scanGlobalFrame
            // 
            _scanGlobalFrame.BackColor = System.Drawing.SystemColors.Control;
            _scanGlobalFrame.Controls.Add(DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS);
            _scanGlobalFrame.Controls.Add(DSDBM_SCAN_THRESHOLD_COUNTRY);
            _scanGlobalFrame.Controls.Add(DSDBM_SCAN_THRESHOLD_CITY);
            _scanGlobalFrame.Controls.Add(DSDBM_SCAN_THRESHOLD_HARD);
            resources.ApplyResources(_scanGlobalFrame, "_scanGlobalFrame");
            _scanGlobalFrame.Name = "_scanGlobalFrame";
            _scanGlobalFrame.TabStop = false;
            // 
            // DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS
            // 
            DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.AllowDrop = true;
            DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.BackColor = System.Drawing.SystemColors.Control;
            DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.Caption = "DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS";
            DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.Cursor = Cursors.Default;
            resources.ApplyResources(DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS, "DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS");
            DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.ID = "DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS";
            DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.LabelWidthFactor = 0.75;
            DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.Name = "DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS";
            DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.NavigatorStream = 0;
            DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.Value = Convert.ToInt16(0);
            // 
            // DSDBM_SCAN_THRESHOLD_COUNTRY
            // 
            DSDBM_SCAN_THRESHOLD_COUNTRY.BackColor = System.Drawing.SystemColors.Control;
            DSDBM_SCAN_THRESHOLD_COUNTRY.Caption = "DSDBM_SCAN_THRESHOLD_COUNTRY";
            resources.ApplyResources(DSDBM_SCAN_THRESHOLD_COUNTRY, "DSDBM_SCAN_THRESHOLD_COUNTRY");
            DSDBM_SCAN_THRESHOLD_COUNTRY.ID = "DSDBM_SCAN_THRESHOLD_COUNTRY";
            DSDBM_SCAN_THRESHOLD_COUNTRY.LabelWidthFactor = 0.75;
            DSDBM_SCAN_THRESHOLD_COUNTRY.Name = "DSDBM_SCAN_THRESHOLD_COUNTRY";
            DSDBM_SCAN_THRESHOLD_COUNTRY.NavigatorStream = 0;
            DSDBM_SCAN_THRESHOLD_COUNTRY.ReadOnly = false;
            // 
            // DSDBM_SCAN_THRESHOLD_CITY
            // 
            DSDBM_SCAN_THRESHOLD_CITY.BackColor = System.Drawing.SystemColors.Control;
            DSDBM_SCAN_THRESHOLD_CITY.Caption = "DSDBM_SCAN_THRESHOLD_CITY";
            resources.ApplyResources(DSDBM_SCAN_THRESHOLD_CITY, "DSDBM_SCAN_THRESHOLD_CITY");
            DSDBM_SCAN_THRESHOLD_CITY.ID = "DSDBM_SCAN_THRESHOLD_CITY";
            DSDBM_SCAN_THRESHOLD_CITY.LabelWidthFactor = 0.75;
            DSDBM_SCAN_THRESHOLD_CITY.Name = "DSDBM_SCAN_THRESHOLD_CITY";
            DSDBM_SCAN_THRESHOLD_CITY.NavigatorStream = 0;
            DSDBM_SCAN_THRESHOLD_CITY.ReadOnly = false;
            // 
            // DSDBM_SCAN_THRESHOLD_HARD
            // 
            DSDBM_SCAN_THRESHOLD_HARD.BackColor = System.Drawing.SystemColors.Control;
            DSDBM_SCAN_THRESHOLD_HARD.Caption = "DSDBM_SCAN_THRESHOLD_HARD";
            resources.ApplyResources(DSDBM_SCAN_THRESHOLD_HARD, "DSDBM_SCAN_THRESHOLD_HARD");
            DSDBM_SCAN_THRESHOLD_HARD.ID = "DSDBM_SCAN_THRESHOLD_HARD";
            DSDBM_SCAN_THRESHOLD_HARD.LabelWidthFactor = 0.75;
            DSDBM_SCAN_THRESHOLD_HARD.Name = "DSDBM_SCAN_THRESHOLD_HARD";
            DSDBM_SCAN_THRESHOLD_HARD.NavigatorStream = 0;
            DSDBM_SCAN_THRESHOLD_HARD.ReadOnly = false;
            // 
            // ScanGlobals
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(_scanGlobalFrame);
            MinimumSize = new System.Drawing.Size(394, 148);
            Name = "ScanGlobals";
            _scanGlobalFrame.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

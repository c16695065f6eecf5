namespace UI
{
    partial class HuntingParameters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HuntingParameters));
            this._parameters = new UI.fldFrame();
            this.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION = new UI.fldCheckboxField();
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT = new UI.fldCheckboxField();
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING = new UI.fldCheckboxField();
            this.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_HUNT_PERIOD = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER = new UI.fldTextField();
            this.fldComboField3 = new UI.fldComboField();
            this.fldTextField4 = new UI.fldTextField();
            this.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE = new UI.fldCheckboxField();
            this.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE = new UI.fldCheckboxField();
            this.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME = new UI.fldCheckboxField();
            this._parameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // _parameters
            // 
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_HUNT_PERIOD);
            this._parameters.Controls.Add(this.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER);
            this._parameters.Controls.Add(this.fldComboField3);
            this._parameters.Controls.Add(this.fldTextField4);
            resources.ApplyResources(this._parameters, "_parameters");
            this._parameters.Name = "_parameters";
            this._parameters.TabStop = false;
            // 
            // DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION
            // 
            this.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION, "DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION");
            this.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION.ID = "DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION";
            this.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION.LabelWidthFactor = 0.9;
            this.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION.Name = "DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION";
            this.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION.Value = 0;
            // 
            // DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT
            // 
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT.AllowFleetProMenu = false;
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT, "DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT");
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT.ID = "DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT";
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT.LabelWidthFactor = 0.9;
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT.Name = "DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT";
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT.Value = 0;
            // 
            // DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING
            // 
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING, "DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING");
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING.ID = "DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING";
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING.LabelWidthFactor = 0.9;
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING.Name = "DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING";
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING.Value = 0;
            // 
            // DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD
            // 
            this.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD, "DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD");
            this.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD.ID = "DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD";
            this.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD.LabelWidthFactor = 0.55;
            this.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD.Name = "DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD";
            this.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD.ReadOnly = false;
            // 
            // DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD
            // 
            this.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD, "DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD");
            this.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD.ID = "DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD";
            this.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD.LabelWidthFactor = 0.55;
            this.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD.Name = "DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD";
            this.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD.ReadOnly = false;
            // 
            // DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME
            // 
            this.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME, "DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME");
            this.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME.ID = "DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME";
            this.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME.LabelWidthFactor = 0.55;
            this.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME.Name = "DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME";
            this.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME.ReadOnly = false;
            // 
            // DSDBM_APCO_TRUNKED_HUNT_THRESHOLD
            // 
            this.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD, "DSDBM_APCO_TRUNKED_HUNT_THRESHOLD");
            this.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD.ID = "DSDBM_APCO_TRUNKED_HUNT_THRESHOLD";
            this.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD.LabelWidthFactor = 0.55;
            this.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD.Name = "DSDBM_APCO_TRUNKED_HUNT_THRESHOLD";
            this.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_HUNT_THRESHOLD.ReadOnly = false;
            // 
            // DSDBM_APCO_TRUNKED_HUNT_PERIOD
            // 
            this.DSDBM_APCO_TRUNKED_HUNT_PERIOD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_HUNT_PERIOD, "DSDBM_APCO_TRUNKED_HUNT_PERIOD");
            this.DSDBM_APCO_TRUNKED_HUNT_PERIOD.ID = "DSDBM_APCO_TRUNKED_HUNT_PERIOD";
            this.DSDBM_APCO_TRUNKED_HUNT_PERIOD.LabelWidthFactor = 0.55;
            this.DSDBM_APCO_TRUNKED_HUNT_PERIOD.Name = "DSDBM_APCO_TRUNKED_HUNT_PERIOD";
            this.DSDBM_APCO_TRUNKED_HUNT_PERIOD.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_HUNT_PERIOD.ReadOnly = false;
            // 
            // DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER
            // 
            this.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER, "DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER");
            this.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER.ID = "DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER";
            this.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER.LabelWidthFactor = 0.55;
            this.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER.Name = "DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER";
            this.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER.ReadOnly = false;
            // 
            // fldComboField3
            // 
            this.fldComboField3.AllowDrop = true;
            this.fldComboField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField3, "fldComboField3");
            this.fldComboField3.ID = "DSDBM_APCO_TRUNKED_HUNT_DETECT_LEVEL";
            this.fldComboField3.LabelWidthFactor = 0.55;
            this.fldComboField3.Name = "fldComboField3";
            this.fldComboField3.NavigatorStream = 1;
            // 
            // fldTextField4
            // 
            this.fldTextField4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField4, "fldTextField4");
            this.fldTextField4.ID = "DSDBM_APCO_TRUNKED_HUNT_MIN_RSSI_THRESHOLD";
            this.fldTextField4.LabelWidthFactor = 0.55;
            this.fldTextField4.Name = "fldTextField4";
            this.fldTextField4.NavigatorStream = 1;
            this.fldTextField4.ReadOnly = false;
            // 
            // DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE
            // 
            this.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE, "DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE");
            this.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE.ID = "DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE";
            this.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE.LabelWidthFactor = 0.9;
            this.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE.Name = "DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE";
            this.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE.Value = 0;
            // 
            // DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE
            // 
            this.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE, "DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE");
            this.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE.ID = "DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE";
            this.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE.LabelWidthFactor = 0.9;
            this.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE.Name = "DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE";
            this.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE.Value = 0;
            // 
            // DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME
            // 
            this.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME.AllowDrop = true;
            this.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME, "DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME");
            this.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME.ID = "DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME";
            this.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME.LabelWidthFactor = 0.9;
            this.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME.Name = "DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME";
            this.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME.NavigatorStream = 1;
            this.DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME.Value = 0;
            // 
            // HuntingParameters
            // 
            this.Controls.Add(this._parameters);
            this.Name = "HuntingParameters";
            resources.ApplyResources(this, "$this");
            this._parameters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private fldFrame _parameters;
        private fldCheckboxField DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION;
        private fldCheckboxField DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT;
        private fldCheckboxField DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING;
        private fldTextField DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD;
        private fldTextField DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD;
        private fldTextField DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME;
        private fldTextField DSDBM_APCO_TRUNKED_HUNT_THRESHOLD;
        private fldTextField DSDBM_APCO_TRUNKED_HUNT_PERIOD;
        private fldTextField DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER;
        private fldComboField fldComboField3;
        private fldTextField fldTextField4;
        private fldCheckboxField DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME;
        private fldCheckboxField DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE;
        private fldCheckboxField DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE;
    }
}

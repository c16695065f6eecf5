namespace UI
{
    partial class MobileRepeaterRenaming
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                    components.Dispose();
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
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MobileRepeaterRenaming));
            this.FldFrame1 = new UI.fldFrame();
            this.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING = new UI.fldTextField();
            this.FldTextField5 = new UI.fldTextField();
            this.FldTextField3 = new UI.fldTextField();
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL = new UI.fldTextField();
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING = new UI.fldTextField();
            this.DSDBM_CUSTOM_REPEATER_LABEL = new UI.fldTextField();
            this.FldTextField2 = new UI.fldTextField();
            this.FldTextField1 = new UI.fldTextField();
            this.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING = new UI.fldTextField();
            this.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING = new UI.fldTextField();
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING = new UI.fldTextField();
            this.FldFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FldFrame1
            // 
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING);
            this.FldFrame1.Controls.Add(this.FldTextField5);
            this.FldFrame1.Controls.Add(this.FldTextField3);
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL);
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING);
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_LABEL);
            this.FldFrame1.Controls.Add(this.FldTextField2);
            this.FldFrame1.Controls.Add(this.FldTextField1);
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING);
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING);
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING);
            resources.ApplyResources(this.FldFrame1, "FldFrame1");
            this.FldFrame1.Name = "FldFrame1";
            this.FldFrame1.TabStop = false;
            // 
            // DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING
            // 
            this.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING.Caption = "DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING";
            this.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING.ID = "DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING";
            this.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING, "DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING");
            this.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING.Name = "DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING";
            this.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING.NavigatorStream = 0;
            this.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING.ReadOnly = false;
            // 
            // FldTextField5
            // 
            this.FldTextField5.Caption = "DSDBM_CUSTOM_REPEATER_STANDBY_INFO_STRING";
            this.FldTextField5.ID = "DSDBM_CUSTOM_REPEATER_STANDBY_INFO_STRING";
            this.FldTextField5.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.FldTextField5, "FldTextField5");
            this.FldTextField5.Name = "FldTextField5";
            this.FldTextField5.NavigatorStream = 0;
            this.FldTextField5.ReadOnly = false;
            // 
            // FldTextField3
            // 
            this.FldTextField3.Caption = "DSDBM_CUSTOM_REPEATER_DETECTED_INFO_STRING";
            this.FldTextField3.ID = "DSDBM_CUSTOM_REPEATER_DETECTED_INFO_STRING";
            this.FldTextField3.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.FldTextField3, "FldTextField3");
            this.FldTextField3.Name = "FldTextField3";
            this.FldTextField3.NavigatorStream = 0;
            this.FldTextField3.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL
            // 
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.Caption = "DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL";
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.ID = "DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL";
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL, "DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL");
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.Name = "DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL";
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING
            // 
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.Caption = "DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.ID = "DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING, "DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.Name = "DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_REPEATER_LABEL
            // 
            this.DSDBM_CUSTOM_REPEATER_LABEL.Caption = "DSDBM_CUSTOM_REPEATER_LABEL";
            this.DSDBM_CUSTOM_REPEATER_LABEL.ID = "DSDBM_CUSTOM_REPEATER_LABEL";
            this.DSDBM_CUSTOM_REPEATER_LABEL.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_LABEL, "DSDBM_CUSTOM_REPEATER_LABEL");
            this.DSDBM_CUSTOM_REPEATER_LABEL.Name = "DSDBM_CUSTOM_REPEATER_LABEL";
            this.DSDBM_CUSTOM_REPEATER_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_LABEL.ReadOnly = false;
            // 
            // FldTextField2
            // 
            this.FldTextField2.Caption = "DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL";
            this.FldTextField2.ID = "DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL";
            this.FldTextField2.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.FldTextField2, "FldTextField2");
            this.FldTextField2.Name = "FldTextField2";
            this.FldTextField2.NavigatorStream = 0;
            this.FldTextField2.ReadOnly = false;
            // 
            // FldTextField1
            // 
            this.FldTextField1.Caption = "DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING";
            this.FldTextField1.ID = "DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING";
            this.FldTextField1.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.FldTextField1, "FldTextField1");
            this.FldTextField1.Name = "FldTextField1";
            this.FldTextField1.NavigatorStream = 0;
            this.FldTextField1.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING
            // 
            this.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING.Caption = "DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING.ID = "DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING, "DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING.Name = "DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING
            // 
            this.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING.Caption = "DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING.ID = "DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING, "DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING.Name = "DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING
            // 
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.Caption = "DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.ID = "DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.LabelWidthFactor = 0.4D;
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING, "DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.Name = "DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.ReadOnly = false;
            // 
            // MobileRepeaterRenaming
            // 
            this.Controls.Add(this.FldFrame1);
            this.Name = "MobileRepeaterRenaming";
            resources.ApplyResources(this, "$this");
            this.FldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal fldFrame FldFrame1;
        internal fldTextField DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING;
        internal fldTextField DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING;
        internal fldTextField DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING;
        internal fldTextField FldTextField1;
        internal fldTextField FldTextField2;
        internal fldTextField DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING;
        internal fldTextField DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL;
        internal fldTextField DSDBM_CUSTOM_REPEATER_LABEL;
        internal fldTextField FldTextField5;
        internal fldTextField FldTextField3;
        internal fldTextField DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING;
    }
}

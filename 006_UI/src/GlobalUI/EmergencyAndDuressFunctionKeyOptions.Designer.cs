using System.Resources;
using System.Windows.Forms;
using System.Drawing;


namespace UI.GlobalUI
{
    public partial class EmergencyAndDuressFunctionKeyOptions : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        
        private fldFrame _emergencyOptionsGroupBox;
        private fldTextField DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION;
        private fldCheckboxField DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION;
        private System.Windows.Forms.GroupBox groupBox1;
        private fldTextField DSDBM_DURESS_KEY_HOLD_TIME;
        private fldTextField DSDBM_CANCEL_CALL_KEY_HOLD_TIME;
        private fldTextField DSDBM_EMERGENCY_KEY_HOLD_TIME;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmergencyAndDuressFunctionKeyOptions));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DSDBM_DURESS_KEY_HOLD_TIME = new fldTextField();
            this.DSDBM_CANCEL_CALL_KEY_HOLD_TIME = new fldTextField();
            this.DSDBM_EMERGENCY_KEY_HOLD_TIME = new fldTextField();
            this._emergencyOptionsGroupBox = new fldFrame();
            this.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION = new fldTextField();
            this.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION = new fldCheckboxField();
            this.groupBox1.SuspendLayout();
            this._emergencyOptionsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.DSDBM_DURESS_KEY_HOLD_TIME);
            this.groupBox1.Controls.Add(this.DSDBM_CANCEL_CALL_KEY_HOLD_TIME);
            this.groupBox1.Controls.Add(this.DSDBM_EMERGENCY_KEY_HOLD_TIME);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // DSDBM_DURESS_KEY_HOLD_TIME
            // 
            this.DSDBM_DURESS_KEY_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DURESS_KEY_HOLD_TIME, "DSDBM_DURESS_KEY_HOLD_TIME");
            this.DSDBM_DURESS_KEY_HOLD_TIME.ID = "DSDBM_DURESS_KEY_HOLD_TIME";
            this.DSDBM_DURESS_KEY_HOLD_TIME.LabelWidthFactor = 0.6D;
            this.DSDBM_DURESS_KEY_HOLD_TIME.Name = "DSDBM_DURESS_KEY_HOLD_TIME";
            this.DSDBM_DURESS_KEY_HOLD_TIME.NavigatorStream = 0;
            this.DSDBM_DURESS_KEY_HOLD_TIME.ReadOnly = false;
            // 
            // DSDBM_CANCEL_CALL_KEY_HOLD_TIME
            // 
            this.DSDBM_CANCEL_CALL_KEY_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CANCEL_CALL_KEY_HOLD_TIME, "DSDBM_CANCEL_CALL_KEY_HOLD_TIME");
            this.DSDBM_CANCEL_CALL_KEY_HOLD_TIME.ID = "DSDBM_CANCEL_CALL_KEY_HOLD_TIME";
            this.DSDBM_CANCEL_CALL_KEY_HOLD_TIME.LabelWidthFactor = 0.6D;
            this.DSDBM_CANCEL_CALL_KEY_HOLD_TIME.Name = "DSDBM_CANCEL_CALL_KEY_HOLD_TIME";
            this.DSDBM_CANCEL_CALL_KEY_HOLD_TIME.NavigatorStream = 0;
            this.DSDBM_CANCEL_CALL_KEY_HOLD_TIME.ReadOnly = false;
            // 
            // DSDBM_EMERGENCY_KEY_HOLD_TIME
            // 
            this.DSDBM_EMERGENCY_KEY_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_EMERGENCY_KEY_HOLD_TIME, "DSDBM_EMERGENCY_KEY_HOLD_TIME");
            this.DSDBM_EMERGENCY_KEY_HOLD_TIME.ID = "DSDBM_EMERGENCY_KEY_HOLD_TIME";
            this.DSDBM_EMERGENCY_KEY_HOLD_TIME.LabelWidthFactor = 0.6D;
            this.DSDBM_EMERGENCY_KEY_HOLD_TIME.Name = "DSDBM_EMERGENCY_KEY_HOLD_TIME";
            this.DSDBM_EMERGENCY_KEY_HOLD_TIME.NavigatorStream = 0;
            this.DSDBM_EMERGENCY_KEY_HOLD_TIME.ReadOnly = false;
            // 
            // _emergencyOptionsGroupBox
            // 
            resources.ApplyResources(this._emergencyOptionsGroupBox, "_emergencyOptionsGroupBox");
            this._emergencyOptionsGroupBox.Controls.Add(this.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION);
            this._emergencyOptionsGroupBox.Controls.Add(this.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION);
            this._emergencyOptionsGroupBox.Name = "_emergencyOptionsGroupBox";
            this._emergencyOptionsGroupBox.TabStop = false;
            // 
            // DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION
            // 
            this.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION, "DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION");
            this.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION.ID = "DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION";
            this.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION.LabelWidthFactor = 0.5D;
            this.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION.Name = "DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION";
            this.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION.NavigatorStream = 0;
            this.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION.ReadOnly = false;
            // 
            // DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION
            // 
            this.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION.AllowDrop = true;
            this.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION, "DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION");
            this.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION.ID = "DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION";
            this.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION.LabelWidthFactor = 0.88D;
            this.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION.Name = "DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION";
            this.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION.NavigatorStream = 0;
            this.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION.Value = 0;
            // 
            // EmergencyAndDuressFunctionKeyOptions
            // 
            this.Controls.Add(this._emergencyOptionsGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Name = "EmergencyAndDuressFunctionKeyOptions";
            resources.ApplyResources(this, "$this");
            this.groupBox1.ResumeLayout(false);
            this._emergencyOptionsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

namespace UI.GlobalUI
{
    partial class FunctionKey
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionKey));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._keyLabel = new System.Windows.Forms.Label();
            this.DSDBM_PRIMARY_ACTION = new UI.fldIdTrackerField();
            this.DSDBM_LONGPRESS_ACTION = new UI.fldIdTrackerField();
            this.DSDBM_PRIMARY_ACTION_PARAMETER_2 = new UI.fldIdTrackerField();
            this.DSDBM_LONGPRESS_ACTION_PARAMETER_1 = new UI.fldIdTrackerField();
            this.DSDBM_LONGPRESS_ACTION_PARAMETER_2 = new UI.fldIdTrackerField();
            this.DSDBM_PRIMARY_ACTION_PARAMETER_1 = new UI.fldIdTrackerField();
            this.DSDBM_FN_KEY_LABEL = new UI.fldTextField();
            this.DSDBM_FN_KEY_LABEL_BG_COLOUR = new UI.fldIdTrackerField();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.DSDBM_PRIMARY_ACTION, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.DSDBM_LONGPRESS_ACTION, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this._keyLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.DSDBM_PRIMARY_ACTION_PARAMETER_2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.DSDBM_LONGPRESS_ACTION_PARAMETER_1, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.DSDBM_LONGPRESS_ACTION_PARAMETER_2, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.DSDBM_PRIMARY_ACTION_PARAMETER_1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.DSDBM_FN_KEY_LABEL, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.DSDBM_FN_KEY_LABEL_BG_COLOUR, 1, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Click += new System.EventHandler(this.TableLayoutPanel1_Click);
            // 
            // _keyLabel
            // 
            resources.ApplyResources(this._keyLabel, "_keyLabel");
            this._keyLabel.Name = "_keyLabel";
            // 
            // DSDBM_PRIMARY_ACTION
            // 
            this.DSDBM_PRIMARY_ACTION.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_PRIMARY_ACTION, "DSDBM_PRIMARY_ACTION");
            this.DSDBM_PRIMARY_ACTION.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.DSDBM_PRIMARY_ACTION, 3);
            this.DSDBM_PRIMARY_ACTION.ID = "DSDBM_PRIMARY_ACTION";
            this.DSDBM_PRIMARY_ACTION.LabelWidthFactor = 0.25D;
            this.DSDBM_PRIMARY_ACTION.Name = "DSDBM_PRIMARY_ACTION";
            // 
            // DSDBM_LONGPRESS_ACTION
            // 
            this.DSDBM_LONGPRESS_ACTION.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_LONGPRESS_ACTION, "DSDBM_LONGPRESS_ACTION");
            this.DSDBM_LONGPRESS_ACTION.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.DSDBM_LONGPRESS_ACTION, 3);
            this.DSDBM_LONGPRESS_ACTION.ID = "DSDBM_LONGPRESS_ACTION";
            this.DSDBM_LONGPRESS_ACTION.LabelWidthFactor = 0.25D;
            this.DSDBM_LONGPRESS_ACTION.Name = "DSDBM_LONGPRESS_ACTION";
            // 
            // DSDBM_PRIMARY_ACTION_PARAMETER_2
            // 
            resources.ApplyResources(this.DSDBM_PRIMARY_ACTION_PARAMETER_2, "DSDBM_PRIMARY_ACTION_PARAMETER_2");
            this.DSDBM_PRIMARY_ACTION_PARAMETER_2.HideWhenDisabled = true;
            this.DSDBM_PRIMARY_ACTION_PARAMETER_2.ID = "DSDBM_PRIMARY_ACTION_PARAMETER_2";
            this.DSDBM_PRIMARY_ACTION_PARAMETER_2.LabelWidthFactor = 0.014999999664723873D;
            this.DSDBM_PRIMARY_ACTION_PARAMETER_2.Name = "DSDBM_PRIMARY_ACTION_PARAMETER_2";
            // 
            // DSDBM_LONGPRESS_ACTION_PARAMETER_1
            // 
            resources.ApplyResources(this.DSDBM_LONGPRESS_ACTION_PARAMETER_1, "DSDBM_LONGPRESS_ACTION_PARAMETER_1");
            this.DSDBM_LONGPRESS_ACTION_PARAMETER_1.HideWhenDisabled = true;
            this.DSDBM_LONGPRESS_ACTION_PARAMETER_1.ID = "DSDBM_LONGPRESS_ACTION_PARAMETER_1";
            this.DSDBM_LONGPRESS_ACTION_PARAMETER_1.LabelWidthFactor = 0.014999999664723873D;
            this.DSDBM_LONGPRESS_ACTION_PARAMETER_1.Name = "DSDBM_LONGPRESS_ACTION_PARAMETER_1";
            // 
            // DSDBM_LONGPRESS_ACTION_PARAMETER_2
            // 
            resources.ApplyResources(this.DSDBM_LONGPRESS_ACTION_PARAMETER_2, "DSDBM_LONGPRESS_ACTION_PARAMETER_2");
            this.DSDBM_LONGPRESS_ACTION_PARAMETER_2.HideWhenDisabled = true;
            this.DSDBM_LONGPRESS_ACTION_PARAMETER_2.ID = "DSDBM_LONGPRESS_ACTION_PARAMETER_2";
            this.DSDBM_LONGPRESS_ACTION_PARAMETER_2.LabelWidthFactor = 0.014999999664723873D;
            this.DSDBM_LONGPRESS_ACTION_PARAMETER_2.Name = "DSDBM_LONGPRESS_ACTION_PARAMETER_2";
            // 
            // DSDBM_PRIMARY_ACTION_PARAMETER_1
            // 
            resources.ApplyResources(this.DSDBM_PRIMARY_ACTION_PARAMETER_1, "DSDBM_PRIMARY_ACTION_PARAMETER_1");
            this.DSDBM_PRIMARY_ACTION_PARAMETER_1.HideWhenDisabled = true;
            this.DSDBM_PRIMARY_ACTION_PARAMETER_1.ID = "DSDBM_PRIMARY_ACTION_PARAMETER_1";
            this.DSDBM_PRIMARY_ACTION_PARAMETER_1.LabelWidthFactor = 0.014999999664723873D;
            this.DSDBM_PRIMARY_ACTION_PARAMETER_1.Name = "DSDBM_PRIMARY_ACTION_PARAMETER_1";
            // 
            // DSDBM_FN_KEY_LABEL
            // 
            resources.ApplyResources(this.DSDBM_FN_KEY_LABEL, "DSDBM_FN_KEY_LABEL");
            this.DSDBM_FN_KEY_LABEL.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.DSDBM_FN_KEY_LABEL.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.DSDBM_FN_KEY_LABEL, 3);
            this.DSDBM_FN_KEY_LABEL.HideWhenDisabled = true;
            this.DSDBM_FN_KEY_LABEL.ID = "DSDBM_FN_KEY_LABEL";
            this.DSDBM_FN_KEY_LABEL.LabelWidthFactor = 0.4D;
            this.DSDBM_FN_KEY_LABEL.Name = "DSDBM_FN_KEY_LABEL";
            this.DSDBM_FN_KEY_LABEL.ReadOnly = false;
            // 
            // DSDBM_FN_KEY_LABEL_BG_COLOUR
            // 
            resources.ApplyResources(this.DSDBM_FN_KEY_LABEL_BG_COLOUR, "DSDBM_FN_KEY_LABEL_BG_COLOUR");
            this.DSDBM_FN_KEY_LABEL_BG_COLOUR.AllowDrop = true;
            this.DSDBM_FN_KEY_LABEL_BG_COLOUR.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.DSDBM_FN_KEY_LABEL_BG_COLOUR, 3);
            this.DSDBM_FN_KEY_LABEL_BG_COLOUR.HideWhenDisabled = true;
            this.DSDBM_FN_KEY_LABEL_BG_COLOUR.ID = "DSDBM_FN_KEY_LABEL_BG_COLOUR";
            this.DSDBM_FN_KEY_LABEL_BG_COLOUR.LabelWidthFactor = 0.25D;
            this.DSDBM_FN_KEY_LABEL_BG_COLOUR.Name = "DSDBM_FN_KEY_LABEL_BG_COLOUR";
            // 
            // FunctionKey
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FunctionKey";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private fldIdTrackerField DSDBM_LONGPRESS_ACTION;
        private System.Windows.Forms.Label _keyLabel;
        private fldIdTrackerField DSDBM_PRIMARY_ACTION;
        private fldIdTrackerField DSDBM_PRIMARY_ACTION_PARAMETER_1;
        private fldIdTrackerField DSDBM_PRIMARY_ACTION_PARAMETER_2;
        private fldIdTrackerField DSDBM_LONGPRESS_ACTION_PARAMETER_1;
        private fldIdTrackerField DSDBM_LONGPRESS_ACTION_PARAMETER_2;
        private fldTextField DSDBM_FN_KEY_LABEL;
        private fldIdTrackerField DSDBM_FN_KEY_LABEL_BG_COLOUR;
    }
}

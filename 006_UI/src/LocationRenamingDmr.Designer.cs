using System.Diagnostics;

namespace UI
{
    partial class LocationRenamingDmr
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [DebuggerNonUserCode]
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
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationRenamingDmr));
            this._menuTitlesFrame = new UI.fldFrame();
            this.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING = new UI.fldTextField();
            this._functionKeyLabelsFrame = new UI.fldFrame();
            this.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL = new UI.fldTextField();
            this._menuLabelsFrame = new UI.fldFrame();
            this.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL = new UI.fldTextField();
            this._menuTitlesFrame.SuspendLayout();
            this._functionKeyLabelsFrame.SuspendLayout();
            this._menuLabelsFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _menuTitlesFrame
            // 
            resources.ApplyResources(this._menuTitlesFrame, "_menuTitlesFrame");
            this._menuTitlesFrame.Controls.Add(this.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING);
            this._menuTitlesFrame.Name = "_menuTitlesFrame";
            this._menuTitlesFrame.TabStop = false;
            // 
            // DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING
            // 
            resources.ApplyResources(this.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING, "DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING");
            this.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING.Caption = "DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING";
            this.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING.ID = "DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING";
            this.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING.LabelWidthFactor = 0.5D;
            this.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING.Name = "DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING";
            this.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING.NavigatorStream = 0;
            this.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING.ReadOnly = false;
            // 
            // _functionKeyLabelsFrame
            // 
            resources.ApplyResources(this._functionKeyLabelsFrame, "_functionKeyLabelsFrame");
            this._functionKeyLabelsFrame.Controls.Add(this.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL);
            this._functionKeyLabelsFrame.Name = "_functionKeyLabelsFrame";
            this._functionKeyLabelsFrame.TabStop = false;
            // 
            // DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL
            // 
            resources.ApplyResources(this.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL, "DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL.Caption = "DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL.ID = "DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL.LabelWidthFactor = 0.5D;
            this.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL.Name = "DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL.ReadOnly = false;
            // 
            // _menuLabelsFrame
            // 
            resources.ApplyResources(this._menuLabelsFrame, "_menuLabelsFrame");
            this._menuLabelsFrame.Controls.Add(this.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL);
            this._menuLabelsFrame.Name = "_menuLabelsFrame";
            this._menuLabelsFrame.TabStop = false;
            // 
            // DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL
            // 
            resources.ApplyResources(this.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL, "DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL");
            this.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL.Caption = "DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL";
            this.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL.ID = "DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL";
            this.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL.LabelWidthFactor = 0.5D;
            this.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL.Name = "DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL";
            this.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL.ReadOnly = false;
            // 
            // LocationRenamingDmr
            // 
            this.Controls.Add(this._menuLabelsFrame);
            this.Controls.Add(this._functionKeyLabelsFrame);
            this.Controls.Add(this._menuTitlesFrame);
            this.Name = "LocationRenamingDmr";
            resources.ApplyResources(this, "$this");
            this._menuTitlesFrame.ResumeLayout(false);
            this._functionKeyLabelsFrame.ResumeLayout(false);
            this._menuLabelsFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal UI.fldTextField DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING;
        internal UI.fldFrame _menuTitlesFrame;
        internal UI.fldFrame _functionKeyLabelsFrame;
        internal UI.fldTextField DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL;
        internal UI.fldFrame _menuLabelsFrame;
        internal UI.fldTextField DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL;

        #endregion
    }
}

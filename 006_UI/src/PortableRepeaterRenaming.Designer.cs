using System.Windows.Forms;
using System.ComponentModel;
using Types;
using BaseTypes = Types;
using Transformer;

namespace UI
{
    public partial class PortableRepeaterRenaming: UserControl
    {
        public PortableRepeaterRenaming()
        {
            InitializeComponent();
        }
    
        //Required by the Windows Form Designer
        IContainer components;

        internal fldTextField DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING;
        internal fldTextField DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL;
        internal fldFrame FldFrame1;
        internal fldTextField FldTextField1;
        internal fldTextField DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING;
        internal fldTextField DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL;
        internal fldTextField DSDBM_CUSTOM_REPEATER_LABEL;
        #region " Windows Form Designer generated code "
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortableRepeaterRenaming));
            this.FldFrame1 = new fldFrame();
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL = new fldTextField();
            this.DSDBM_CUSTOM_REPEATER_LABEL = new fldTextField();
            this.FldTextField1 = new fldTextField();
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING = new fldTextField();
            this.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL = new fldTextField();
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING = new fldTextField();
            this.FldFrame1.SuspendLayout();
            this.SuspendLayout();
            //
            //FldFrame1
            //
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL);
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_LABEL);
            this.FldFrame1.Controls.Add(this.FldTextField1);
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING);
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL);
            this.FldFrame1.Controls.Add(this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING);
            resources.ApplyResources(this.FldFrame1, "FldFrame1");
            this.FldFrame1.Name = "FldFrame1";
            this.FldFrame1.TabStop = false;
            //
            //DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL
            //
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL, "DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL");
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.Caption = "DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL";
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.ID = "DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL";
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.Name = "DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL";
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.ReadOnly = false;
            //
            //DSDBM_CUSTOM_REPEATER_LABEL
            //
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_LABEL, "DSDBM_CUSTOM_REPEATER_LABEL");
            this.DSDBM_CUSTOM_REPEATER_LABEL.Caption = "DSDBM_CUSTOM_REPEATER_LABEL";
            this.DSDBM_CUSTOM_REPEATER_LABEL.ID = "DSDBM_CUSTOM_REPEATER_LABEL";
            this.DSDBM_CUSTOM_REPEATER_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_REPEATER_LABEL.Name = "DSDBM_CUSTOM_REPEATER_LABEL";
            this.DSDBM_CUSTOM_REPEATER_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_LABEL.ReadOnly = false;
            //
            //FldTextField1
            //
            resources.ApplyResources(this.FldTextField1, "FldTextField1");
            this.FldTextField1.Caption = "DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING";
            this.FldTextField1.ID = "DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING";
            this.FldTextField1.LabelWidthFactor = 0.5;
            this.FldTextField1.Name = "FldTextField1";
            this.FldTextField1.NavigatorStream = 0;
            this.FldTextField1.ReadOnly = false;
            //
            //DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING
            //
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING, "DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.Caption = "DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.ID = "DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.Name = "DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.ReadOnly = false;
            //
            //DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL
            //
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL, "DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL");
            this.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL.Caption = "DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL";
            this.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL.ID = "DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL";
            this.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL.Name = "DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL";
            this.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL.ReadOnly = false;
            //
            //DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING
            //
            resources.ApplyResources(this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING, "DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.Caption = "DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.ID = "DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.Name = "DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING";
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.NavigatorStream = 0;
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.ReadOnly = false;
            //
            //PortableRepeaterRenaming
            //
            this.Controls.Add(this.FldFrame1);
            this.Name = "PortableRepeaterRenaming";
            resources.ApplyResources(this, "$this");
            this.FldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

namespace UI
{
    internal partial class usrctlKeySettingsConventionalDmr : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlKeySettingsConventionalDmr()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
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

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlKeySettingsConventionalDmr));
            this.apcoAndConventionalFunctionKeys1 = new UI.GlobalUI.FunctionKeys();
            this.SuspendLayout();
            // 
            // apcoAndConventionalFunctionKeys1
            // 
            resources.ApplyResources(this.apcoAndConventionalFunctionKeys1, "apcoAndConventionalFunctionKeys1");
            this.apcoAndConventionalFunctionKeys1.Name = "apcoAndConventionalFunctionKeys1";
            this.apcoAndConventionalFunctionKeys1.ShowStoreRecallKeypadOption = true;
            // 
            // $this
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.apcoAndConventionalFunctionKeys1);
            this.Name = "usrctlKeySettingsConventionalDmr";
            this.Controls.SetChildIndex(this.apcoAndConventionalFunctionKeys1, 0);
            this.ResumeLayout(false);
        }

        private global::UI.GlobalUI.FunctionKeys apcoAndConventionalFunctionKeys1;
    }
}

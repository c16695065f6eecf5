using System.Diagnostics.CodeAnalysis;

namespace UI
{
    internal class usrctlKeySettingsTrunkedDmr : XPAUserControlBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UI.GlobalUI.FunctionKeys apcoAndConventionalFunctionKeys1;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlKeySettingsTrunkedDmr()
        {
            InitializeComponent();
        }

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
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlKeySettingsTrunkedDmr));
            this.apcoAndConventionalFunctionKeys1 = new UI.GlobalUI.FunctionKeys();
            this.SuspendLayout();
            // 
            // apcoAndConventionalFunctionKeys1
            // 
            resources.ApplyResources(this.apcoAndConventionalFunctionKeys1, "apcoAndConventionalFunctionKeys1");
            this.apcoAndConventionalFunctionKeys1.MptOrDmrTrunked = true;
            this.apcoAndConventionalFunctionKeys1.Name = "apcoAndConventionalFunctionKeys1";
            this.apcoAndConventionalFunctionKeys1.ShowStoreRecallKeypadOption = false;
            // 
            // usrctlKeySettingsTrunkedDmr
            // 
            this.Controls.Add(this.apcoAndConventionalFunctionKeys1);
            this.Name = "usrctlKeySettingsTrunkedDmr";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.apcoAndConventionalFunctionKeys1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

/*
 * Hosts one FunctionKeys control set up for trunked use, with the lock-via-RSK,
 * long-press-duration and store/recall keypad options hidden. The constructor does all the setup
 * through InitializeComponent.
 */
namespace UI
{
    internal class usrctlMPTKeySettings : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Sized and placed from the resource entry "_mptFunctionKeys", and added as the only child
        /// control.
        /// </summary>
        private UI.GlobalUI.FunctionKeys _mptFunctionKeys;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlMPTKeySettings()
        {
            this.InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode]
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
                // Runs in finally so base cleanup happens even on failure.
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTKeySettings));
            this._mptFunctionKeys = new UI.GlobalUI.FunctionKeys();
            this.SuspendLayout();
            //
            //_mptFunctionKeys
            //
            resources.ApplyResources(this._mptFunctionKeys, "_mptFunctionKeys");
            this._mptFunctionKeys.MptOrDmrTrunked = true;
            this._mptFunctionKeys.Name = "_mptFunctionKeys";
            this._mptFunctionKeys.ShowLockViaRsk = false;
            this._mptFunctionKeys.ShowLongPressDuration = false;
            this._mptFunctionKeys.ShowStoreRecallKeypadOption = false;
            //
            //usrctlMPTKeySettings
            //
            this.Controls.Add(this._mptFunctionKeys);
            this.Name = "usrctlMPTKeySettings";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._mptFunctionKeys, 0);
            this.ResumeLayout(false);

        }
    }
}

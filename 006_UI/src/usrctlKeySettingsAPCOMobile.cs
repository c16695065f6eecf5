/*
 * Builds the key-settings control from the designer layout, then hides the store/recall keypad
 * option on the function-keys panel when the tier type tests as 9100.
 */
using System.Windows.Forms;
using XpaCore;
using Types;

namespace UI
{
    internal partial class usrctlKeySettingsAPCOMobile : XPAUserControlBase
    {
        public usrctlKeySettingsAPCOMobile()
        {
            InitializeComponent();
            // This check must follow InitializeComponent, because the function-keys field is
            // created there and would still be null before it.
            if (TierTypeProperties.Is9100(ProjectGlobals.TransformerInterface.TierType))
            {
                apcoAndConventionalFunctionKeys1.ShowStoreRecallKeypadOption = false;
            }
        }

        #region Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The null check keeps disposal from failing when no component container was
                // assigned.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Running in finally means the base control is still disposed even if disposing
                // the container throws.
                base.Dispose(disposing);
            }
        }

        #endregion Overrides

    }
}

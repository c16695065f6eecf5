/*
 * Builds a tabbed preferences control from designer-generated layout, then on load removes the
 * persistent-state tab unless the branding reports an alpha build.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace UI
{
    internal partial class usrctlUIPreferencesAPCO9400Portable : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlUIPreferencesAPCO9400Portable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so all tab pages already exist here.
        /// </summary>
        private void usrctlUIPreferencesAPCO9400Portable_Load(object sender, EventArgs e)
        {
            // The "Persistent State" codeplug options are only offered in alpha builds.
            if (Transformer.Branding.IsAlphaBuild == false)
            {
                // The removed page and its checkbox fields remain allocated, only hidden.
                TabControl.TabPages.Remove(_tabPersistentState);
            }
        }
    }
}

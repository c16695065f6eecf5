/*
 * Builds the encryption-key settings panel and then trims it to the project's tier type. The
 * designer layout is created first. The constructor then hides a grid column and removes the
 * fields and frames that do not apply to the current tier. The tier checks are independent, so one
 * tier can lose both the global-key frame and the demo-key frame. Pruning happens once, at
 * construction.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using XpaCore;

namespace UI
{
    internal partial class usrctlEncryptionKeys : XPAUserControlBase
    {
        public usrctlEncryptionKeys() : base()
        {
            // This must run first, because the fields used below are null until it creates them.
            InitializeComponent();

            var tierType = ProjectGlobals.TransformerInterface.TierType;

            // The sort-order column stays in the grid's Fields definition and is only hidden from
            // view.
            grdKeyLabels.HideColumns(new[] { "DSDBM_APCO_ENCRYPT_SORT_ORDER" });

            if (!XpaCore.TierTypeProperties.IsP25Phase2(tierType))
            {
                _globalFlowLayout.Controls.Remove(DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT);
                _rightPanel.Controls.Remove(_globalKeyFrame);
            }

            if (!XpaCore.TierTypeProperties.Is9100(tierType))
            {
                _globalFlowLayout.Controls.Remove(DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT);
                _rightPanel.Controls.Remove(_demoKeyFrame);

                // Removing a control that is not in the collection does nothing. For example, a
                // Phase 2 portable tier that is not a 9100 keeps the global-key frame but loses
                // the zeroize field here.
                if (XpaCore.TierTypeProperties.IsPortable(tierType))
                {
                    _globalFlowLayout.Controls.Remove(DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT);
                }
            }
        }


        /// <summary>
        /// InitializeComponent assigns these fields, and the constructor relies on them being set.
        /// </summary>
        private fldFrame _globalFrame;
        private fldCheckboxField DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT;
        private fldCheckboxField fldCheckboxField3;
        private fldCheckboxField fldCheckboxField2;
        private fldCheckboxField fldCheckboxField4;
        private fldFrame fldFrame2;
        private fldGridField grdKeyLabels;
        private System.Windows.Forms.TableLayoutPanel _rightPanel;
        private fldFrame _globalKeyFrame;
        private EncryptionKeyField DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL;
        private fldIdTrackerField DSDBM_ENCRYPTION_GLOBAL_CKR;
        private fldTextField DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX;
        private fldFrame Frame2;
        private fldCheckboxField fldCheckboxField5;
        private fldTextField fldTextField3;
        private fldFrame _demoKeyFrame;
        private fldTextField fldTextField1;
        private fldTextField DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX;
        private fldComboField DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE;
        private System.Windows.Forms.FlowLayoutPanel _globalFlowLayout;
        private fldIdTrackerField DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT;
        private fldIdTrackerField DSDBM_APCO_ENCRYPT_DELETE_ON_PROG;
        private fldCheckboxField DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH;
    }
}

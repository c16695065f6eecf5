/*
 * Holds the network text message settings for a message list, laid out by the designer. Outside
 * the designer, the constructor removes the acknowledgement frame on tiers that are not Multi. On
 * Load, and on each call to RefreshMessageDestinationVisibility, the target frame gets either the
 * digital or the analog strapped individual destination field, picked by the signalling type of
 * the current network.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TerminalSupportSoftwareResources;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Garteno.Utilities.Full;

namespace UI
{
    /// <summary>
    /// Contains all the IDMulti settings that are configured per message list.
    /// </summary>
    public partial class NetworkMessageSettingsDmr : UserControl
    {
        /// <summary>
        /// Create the control.
        /// </summary>
        public NetworkMessageSettingsDmr()
        {
            InitializeComponent();

			// In the designer, stop here so that the tier lookup below runs only at run time.
			if ( this.IsInDesignMode() )
			{
				return;
			}

            //Hide some features for Mark and Recallable tiers.
            if (!XpaCore.TierTypeProperties.IsMulti(ProjectGlobals.TransformerInterface.TierType))
            {
                Controls.Remove(_ackFrameDmr);
            }
        }

        #region Control Events

        private void NetworkMessageSettingsDmr_Load(object sender, EventArgs e)
        {
            // The destination field is picked once at load, so any later change of network type
            // needs another call to RefreshMessageDestinationVisibility.
            RefreshMessageDestinationVisibility();
        }

        #endregion

        #region Public Interface

#pragma warning disable CA1822
        /// <summary>
        /// Refresh the visibilty of the message destination controls.
        /// </summary>
        public void RefreshMessageDestinationVisibility()
        {
            if (this.IsInDesignMode())
            {
                return;
            }

            // Layout is suspended so the caption change and the add and remove below are laid out
            // together at ResumeLayout.
            SuspendLayout();

            DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.Caption = TerminalSupportSoftwareResources.Properties.Resources.EnableSdmAcknowledgement;

            // Depending on the type for the network, add/remove the controls.
            int currentNetwork = ( int ) ProjectGlobals.TransformerInterface.GetValueByUIID( "CurrentNetworkNr" );
            // SignallingType is read for the current network number. Only the DMR type keeps the
            // digital field, and every other type gets the analog one.
            if ( ( cpcvnw_networkType_t ) ProjectGlobals.TransformerInterface.GetValueByUIID( "SignallingType", currentNetwork )== cpcvnw_networkType_t.cpcvnw_networkTypeDmr)
            {
                _targetFrame.Controls.Add(DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST);
                _targetFrame.Controls.Remove(DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG);
            }
            else
            {
                _targetFrame.Controls.Remove(DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST);
                _targetFrame.Controls.Add(DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG);
            }
            ResumeLayout();
        }
#pragma warning restore CA1822
        #endregion
    }
}

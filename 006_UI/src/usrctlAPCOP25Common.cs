/*
 * Builds the network settings control from its designer layout and, when the tier type is 9100,
 * hides the individual in-call timer fields and the secure-enhanced-only monitor checkbox by
 * detaching them from their frames.
 */
using System.Windows.Forms;
using XpaCore;
using Types;

namespace UI
{
    #pragma warning disable 1591

    internal partial class usrctlAPCOP25Common : XPAUserControlBase
    {
		/// <summary>
		/// usrctlAPCOP25Common
		/// </summary>
		public usrctlAPCOP25Common()
		{
			// Runs first, because the removals below need the controls this call creates and adds
			// to the frames.
			InitializeComponent();

			// remove stuff that shouldn't be there for 9100 standalone
		    if (XpaCore.TierTypeProperties.Is9100(((IMessenger)ProjectGlobals.TransformerInterface).TierType))
		    {
		        this._basicSettingsFrame.Controls.Remove(this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED);
		        this._basicSettingsFrame.Controls.Remove(this.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION);
		        this._rumFrame.Controls.Remove(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY);
		    }
		}
	}

    #pragma warning restore 1591
}

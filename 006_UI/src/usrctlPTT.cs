/*
 * Builds the designer layout, then removes the VOX initial-state checkbox from its panel when
 * Is8200 holds for the tier.
 */
namespace UI
{
    internal partial class usrctlPTT : XPAUserControlBase
    {
        public usrctlPTT()
        {
            this.InitializeComponent();
            if (XpaCore.TierTypeProperties.Is8200(((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType))
            {
                // This must run after InitializeComponent, because that call is what adds the
                // checkbox to _voxPanel.
                this._voxPanel.Controls.Remove(this.DSDBM_VOX_INITIAL_STATE);
            }
        }
    }
}

/*
 * Builds the TCP/IP settings layout from the designer code; on a portable tier it then drops the
 * profile ID field and closes the gap that field leaves.
 */
using System.Windows.Forms;

namespace UI {
    #pragma warning disable CA1303
    #pragma warning disable CA5350
    internal partial class usrctlTcpIp : XPAUserControlBase {
        public usrctlTcpIp() {
            InitializeComponent();

            if (XpaCore.TierTypeProperties.IsPortable(ProjectGlobals.TransformerInterface.TierType)) {
                this._framePppData.Controls.Remove(this.DSDBM_PPP_TRU_PROFILE_ID);

                // The gap is the removed field's height minus its bottom margin, e.g. height 30
                // and margin 3 shrink the frame by 27.
                int PppTruProfileIdHeight = this.DSDBM_PPP_TRU_PROFILE_ID.Height - this.DSDBM_PPP_TRU_PROFILE_ID.Margin.Bottom;

                this._framePppData.Height -= PppTruProfileIdHeight;

                this.DSDBM_PPP_LCP_ECHO_RATE.Location = this.DSDBM_PPP_TRU_PROFILE_ID.Location;

                var OtherPoint = this._frameOther.Location;

                // Shifts the other frame up by the same gap.
                this._frameOther.Location = new System.Drawing.Point(OtherPoint.X, OtherPoint.Y - PppTruProfileIdHeight);

            }
        }
    }
    #pragma warning restore CA1303
    #pragma warning restore CA5350
}

/*
 * Builds the talkgroup decode list editor and, on multi-tier setups, swaps the network navigator's
 * guide field.
 */
namespace UI
{
    internal partial class usrctlTalkgroupDecodeLists : XPAUserControlBase
    {
        public usrctlTalkgroupDecodeLists()
        {
            // Must run first, so that _networksNavigator exists before its guide is replaced.
            InitializeComponent();
            if (XpaCore.TierTypeProperties.IsMulti(((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType))
            {
                _networksNavigator.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
            }
        }
    }
}

namespace Tiers.CalTmaPrinefen
{
    using Types;

    internal static class CalTmaPrinefenExitFocus
    {
        public static bool ExitFocusByUIID(ITier tier, string uiid)
        {
            switch (uiid.ToUpperInvariant())
            {
                // Releasing a slider ends the slider command that was running while it moved.
                case "TXDRIVERBIAS":
                    tier.Messenger.EndCctmSlider(uiid);
                    break;
                case "BIAS1DACSLIDERA":
                case "BIAS2DACSLIDERA":
                case "BIAS1DACSLIDERB":
                case "BIAS2DACSLIDERB":
                case "BIAS1DACSLIDERD":
                case "BIAS2DACSLIDERD":
                    // The command needs to be filters as who and what command is sent when moving
                    //   the slider changes depending on tier and UIID
                    tier.Messenger.EndCctmSlider(uiid);
                    break;
                case "BIAS1DACSLIDERC":
                case "BIAS2DACSLIDERC":
                    // The command needs to be filters as who and what command is sent when moving
                    //   the slider changes depending on tier and UIID
                    tier.Messenger.EndCctmSlider(uiid);
                    break;
                case "TXPWRDACSLIDERL":
                case "TXPWRDACSLIDERM":
                case "TXPWRDACSLIDERH":
                case "TXPWRDACSLIDERVL":
                    tier.Messenger.EndCctmSlider(uiid);

                    // Must be executed only if user moved the slider and not when control points have been programmed
                    if (!CalPwrControl.ControlPointsSet)
                    {
                        CalPwrControl.SetFwdPowerControlPoints(tier, uiid);
                    }

                    break;
            }

            return true;
        }
    }
}

/*
 * Base class for calibration forms that need the radio in a given state before their test starts.
 * EnsureRadioIsInCorrectState blocks user events and changes the radio state. On entering
 * programming mode from another state, it checks that the radio matches the selected tier and is
 * supported. Whenever programming mode is requested, it also checks the band and, on radios the
 * Cal check flags, sends command 700 with a form-dependent argument. Only when every step passes
 * does it call the subclass's InitialiseTest and return true.
 */
using System.Threading;
using Garteno.XpaPublicInterface;
using GeneratedLabels;

using Types;
using XpaCore;

using TerminalSupportSoftwareResources.Properties;

namespace Tiers.CalTmaPrinefen
{
    public abstract class PermitOpenFormBase
    {
        public abstract void InitialiseTest(ICalTier tier, string formName);

        public bool EnsureRadioIsInCorrectState(ICalTier tier, RadioState desiredState, string formName)
        {
            IMessenger messenger = tier.Messenger;
            RadioState previousRadioState = messenger.RadioState;
            // Paired with the finally block, which re-enables user events on every return and on
            // exceptions.
            messenger.RaiseDisableUserEvents(true);
            try
            {
                if (!messenger.ChangeRadioState(desiredState, false))
                    return false;

                // These checks run only on a transition into programming mode; a radio that was
                // already in that state skips them.
                if (messenger.RadioState == RadioState.STATE_ID_PROG && previousRadioState != RadioState.STATE_ID_PROG )
                {
                    if (tier.CurrentTierInfo.TierType != messenger.GetLastDecodedConfigData().TierType) // Read config data
                    {
                        messenger.Notify(Resources.cal_TheAttachedRadioDoesNotMatchTheSelectedTier, NotifyStyle.INFORMATION_MESSAGE);
                        return false;
                    }

                    if (!tier.CalParameters.IsConnectedRadioSupported(tier))
                    {
                        messenger.Notify(Resources.Info_AttachedRadioUnsupported, NotifyStyle.INFORMATION_MESSAGE);
                        return false;
                    }
                    // Wait for the Radio to be ready, or it will mess up the next command being sent
                    Thread.Sleep(200);
                    // Radios that pass this check get 700 with 0 once here; the flagged radios get
                    // it below, with the argument chosen per form.
                    if(!Cal.RadioHasUnstableSevenHundredCommand(tier))
                    {
                        if(messenger.CctmCommand(700, "0") == null)
                            return false;
                    }
                }

                if (desiredState == RadioState.STATE_ID_PROG)
                {
                    string bandDescription = messenger.GetLastDecodedConfigData().BandDescription;
                    int configuredBandType = tier.BandLimits.GetBandLimitsByBandDesc(bandDescription).BandType;
                    // Record 1 of Band_t9k_cal must equal the band type looked up from the band
                    // description the radio reported.
                    if (tier.CurrentProvider.get_Field("Band_t9k_cal").get_ValueLong(1) != configuredBandType)
                    {
                        messenger.Notify(Resources.ConnectedRadioBand_DoesNotMatchSelected, NotifyStyle.OK, bandDescription);
                        return false;
                    }
                    Thread.Sleep(200);
                    if (Cal.RadioHasUnstableSevenHundredCommand(tier))
                    {
                        switch (formName.ToUpperInvariant())
                        {
                            // If the form requires 700 then the old good version of 0 is used
                            // else the new good version of 2 is used.
                            case "USRCTLCALFINALGATEBIAS1":
                            case "USRCTLCALFINALGATEBIAS2":
                            case "USRCTLCALTXPOWERCONTROL":
                            case "USRCTLCALTXDRIVERBIASLIMIT":
                            case "USRCTLCALHPMCLAMPPOWER":
                            case "USRCTLCALPORFINALGATEBIAS":
                            case "USRCTLCALDATAPORTABLE":
                                if (messenger.CctmCommand(700, "0") == null)
                                    return false;
                                break;
                            default:
                                if (messenger.CctmCommand(700, "2") == null)
                                    return false;
                                break;
                        }
                    }
                }

                // InitialiseTest runs inside the try, so user events stay disabled until it
                // finishes.
                InitialiseTest(tier, formName);
            }
            finally
            {
                messenger.RaiseDisableUserEvents(false);
            }
            // Reached only when no check failed.
            return true;
        }
    }
}

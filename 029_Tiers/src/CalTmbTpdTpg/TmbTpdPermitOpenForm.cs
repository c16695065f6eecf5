/*
 * Decides whether a named calibration form may open for this tier family, and if so, which radio
 * state it needs. Form names are matched case-insensitively. Recognised names map to the receiving
 * state, which is then checked by EnsureRadioIsInCorrectState. Unknown names are deferred to the
 * delegate tier's validator.
 */
using XpaCore;
using Types;
using Tiers.CalTmaPrinefen;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.CalTmbTpdTpg
{
    internal class TmbTpdPermitOpenForm : PermitOpenFormBase
    {
        public bool PermissionToOpenFormByFormName(string formName, ICalTier tier, ICalTier delegateTier)
        {
            // OFF is never used at the final call, because every case that reaches it overwrites
            // the state with RECEIVING.
            RadioState state = RadioState.OFF;

            switch (formName.ToUpperInvariant())
            {
                case "USRCTLDIGITALCALRECEIVER":
                    CalMultibandInfo info = Tiers.TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultibandInfo;
                    // For any sub-band index above 0, the receiver form is refused until sub-band
                    // zero has been calibrated. The user is notified and sent back to the
                    // specifications form, and no radio state change is attempted.
                    if ((info.Index > 0)
                        && (!Tiers.TierSupportHelpers.SupportBase(tier).CalTmbTpd.ReceiverCalibration.HasSubbandZeroBeenCalibrated()))
                    {
                        tier.Messenger.Notify(Resources.cal_MultiBandSubBandZeroMustAlwaysBeCalibratedClickCalibrateAgain, NotifyStyle.Normal);
                        tier.Messenger.RaiseChangeToSpecificationsForm();
                        return false;
                    }
                    state = RadioState.RECEIVING;
                    break;
                case "USRCTLDIGITALCALADC":
                case "USRCTLCALDATADIGITAL":
                case "USRCTLCALDATADIGITALPORTABLE":
                    state = RadioState.RECEIVING;
                    break;

                case "USRCTLCALHPMCLAMPPOWER":
                case "USRCTLCALTXPOWERCONTROL":
                case "USRCTLCALFINALGATEBIAS1":
                case "USRCTLCALFINALGATEBIAS2":
                case "USRCTLCALTXDRIVERBIASLIMIT":
                    state = RadioState.RECEIVING;
                    break;
                default:
                    return delegateTier.Validator.PermissionToOpenFormByFormName(formName);
            }

            return EnsureRadioIsInCorrectState(tier, state, formName);
        }

        public override void InitialiseTest(ICalTier tier, string formName)
        {
            CalTmbTpdTpgTestInitialisation.InitialiseTest(tier, formName);
        }
    }
}

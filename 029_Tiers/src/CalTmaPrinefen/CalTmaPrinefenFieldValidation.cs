/*
 * Routes a changed field value to the handler for its UIID, matched case-insensitively. Checkbox
 * UIIDs ending in F0 to F4 pass index 0 to 4 and return the handler's answer. Slider UIIDs send
 * the value to the radio, and the bias sliders pick their handler from the tier type. UIIDs whose
 * handler gives no result, and unknown UIIDs, return true.
 */
namespace Tiers.CalTmaPrinefen
{
    using System;

    using Types;

    internal static class CalTmaPrinefenFieldValidation
    {
        public static bool ValidatingByUIID(ICalTier tier, string uiid, object value)
        {
            switch (uiid.ToUpperInvariant())
            {
                case "BAND_T9K_CAL":
                    CalSpecifications.BandCalFieldValidation(tier);
                    break;

                case "TXDRIVERBIAS":
                    // Class A - DAC range 0 to 63.
                    CalTxDriverBiasLimit.SendDACToRadio(tier, value, uiid);
                    break;

                case "RECEIVERTESTFREQCHECKBOXF0":
                    return CalReceiver.ChangeReceiverTestFreq(tier, 0, value);
                case "RECEIVERTESTFREQCHECKBOXF1":
                    return CalReceiver.ChangeReceiverTestFreq(tier, 1, value);
                case "RECEIVERTESTFREQCHECKBOXF2":
                    return CalReceiver.ChangeReceiverTestFreq(tier, 2, value);
                case "RECEIVERTESTFREQCHECKBOXF3":
                    return CalReceiver.ChangeReceiverTestFreq(tier, 3, value);
                case "RECEIVERTESTFREQCHECKBOXF4":
                    return CalReceiver.ChangeReceiverTestFreq(tier, 4, value);
                case "BIAS1DACSLIDERA":
                case "BIAS2DACSLIDERA":
                case "BIAS1DACSLIDERB":
                case "BIAS2DACSLIDERB":
                case "BIAS1DACSLIDERC":
                case "BIAS2DACSLIDERC":
                case "BIAS1DACSLIDERD":
                case "BIAS2DACSLIDERD":
                    // Class A & Class AB - DAC range 0 to 63.
                    if (tier.Messenger.GetLastDecodedConfigData().TierType == TierType.TMBP)
                    {
                        CalPortableFinalBias.SendDACToRadio(tier, uiid, value);
                    }
                    else
                    {
                        CalFinalBias.SendDACToRadio(tier, uiid, value);
                    }

                    break;
                case "TXPWRCHECKBOXF0":
                    return CalPwrControl.ChangePwrControlTestFreq(tier, 0);
                case "TXPWRCHECKBOXF1":
                    return CalPwrControl.ChangePwrControlTestFreq(tier, 1);
                case "TXPWRCHECKBOXF2":
                    return CalPwrControl.ChangePwrControlTestFreq(tier, 2);
                case "TXPWRCHECKBOXF3":
                    return CalPwrControl.ChangePwrControlTestFreq(tier, 3);
                case "TXPWRCHECKBOXF4":
                    return CalPwrControl.ChangePwrControlTestFreq(tier, 4);
                case "TXPWRDACSLIDERL":
                case "TXPWRDACSLIDERM":
                case "TXPWRDACSLIDERH":
                case "TXPWRDACSLIDERVL":
                    // The (int) cast unboxes value, so value must be a boxed int; a boxed long,
                    // double or string throws InvalidCastException.
                    CalPwrControl.SendDACToRadio(tier, (int)value, uiid);
                    break;
                case "TXDRIVERBIAS0":
                case "TXDRIVERBIAS1":
                case "TXDRIVERBIAS2":
                case "TXDRIVERBIAS3":
                case "TXDRIVERBIAS4":
                    // The same unboxing rule applies here, and the handler's result is returned.
                    return CalHPMClampPower.SendDACToRadio(tier, (int)value, uiid);
            }

            return true;
        }
    }
}

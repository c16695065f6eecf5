/*
 * Routes a field change, identified by its UI id, to the calibration helper that owns that field,
 * reached through the tier's support object. The id is upper-cased once so matching ignores case.
 * Any id not listed here goes to the delegate tier's validator, together with the value and record
 * number. Cases with a return pass the helper's result back as the answer; the others run their
 * action, break, and then answer true.
 */
namespace Tiers.CalTmbTpdTpg
{
    using System;
    using Types;

    internal static class CalTmbTpdTpgFieldValidation
    {
        public static bool ValidatingByUIID(ICalTier tier, ICalTier delegateTier, string uiid, object value, int recordNumber)
        {
            var _tierSupport = tier.Support();
            // Matching uses the upper-cased copy, but the original uiid string is what gets passed
            // to the DAC helpers and to the delegate, so they receive the caller's casing.
            switch (uiid.ToUpperInvariant())
            {
                case "BAND_T9K_CAL":
                    // Band validation runs before the multiband selection is told of the new band.
                    // The direct cast needs value to be a boxed int, so a boxed long or a string
                    // throws InvalidCastException.
                    _tierSupport.Specifications.BandCalFieldValidation(tier);
                    _tierSupport.CalMultiband.SelectedBandChanged(tier, (int)value);
                    break;
                case "RECEIVERTESTFREQCHECKBOXF0":
                    // The checkbox suffix F0 to F4 becomes frequency index 0 to 4, passed along
                    // with the raw value.
                    return _tierSupport.ReceiverCalibration.ChangeReceiverTestFreq(tier, 0, value);
                case "RECEIVERTESTFREQCHECKBOXF1":
                    return _tierSupport.ReceiverCalibration.ChangeReceiverTestFreq(tier, 1, value);
                case "RECEIVERTESTFREQCHECKBOXF2":
                    return _tierSupport.ReceiverCalibration.ChangeReceiverTestFreq(tier, 2, value);
                case "RECEIVERTESTFREQCHECKBOXF3":
                    return _tierSupport.ReceiverCalibration.ChangeReceiverTestFreq(tier, 3, value);
                case "RECEIVERTESTFREQCHECKBOXF4":
                    return _tierSupport.ReceiverCalibration.ChangeReceiverTestFreq(tier, 4, value);
                case "TXDRIVERBIAS0":
                case "TXDRIVERBIAS1":
                case "TXDRIVERBIAS2":
                case "TXDRIVERBIAS3":
                case "TXDRIVERBIAS4":
                    return _tierSupport.ClampPower.SendDACToRadio(tier, (int)value, uiid);
                case "TXPWRCHECKBOXF0":
                    // Unlike the receiver checkboxes, only the index 0 to 4 is passed; the
                    // checkbox value is not.
                    return _tierSupport.PowerControl.ChangePwrControlTestFreq(tier, 0);
                case "TXPWRCHECKBOXF1":
                    return _tierSupport.PowerControl.ChangePwrControlTestFreq(tier, 1);
                case "TXPWRCHECKBOXF2":
                    return _tierSupport.PowerControl.ChangePwrControlTestFreq(tier, 2);
                case "TXPWRCHECKBOXF3":
                    return _tierSupport.PowerControl.ChangePwrControlTestFreq(tier, 3);
                case "TXPWRCHECKBOXF4":
                    return _tierSupport.PowerControl.ChangePwrControlTestFreq(tier, 4);
                case "TXPWRDACSLIDERL":
                case "TXPWRDACSLIDERM":
                case "TXPWRDACSLIDERH":
                case "TXPWRDACSLIDERVL":
                case "TXPWRDACSLIDERVH":
                    _tierSupport.PowerControl.SendDACToRadio(tier, value, uiid);
                    break;
                case "BIAS1DACSLIDERA":
                case "BIAS2DACSLIDERA":
                case "BIAS1DACSLIDERB":
                case "BIAS2DACSLIDERB":
                case "BIAS1DACSLIDERC":
                case "BIAS2DACSLIDERC":
                case "BIAS1DACSLIDERD":
                case "BIAS2DACSLIDERD":
                    _tierSupport.CalFinalBias.SendDacToRadio(tier, uiid, value);
                    break;
                case "TXDRIVERBIAS":
                    // Convert.ToInt32 accepts strings and other numeric types, unlike the unboxing
                    // casts above; for example, a value of "12" becomes 12.
                    _tierSupport.TxDriverBiasLimit.SendDACToRadio(tier, Convert.ToInt32(value), uiid);
                    break;
                case "DSDBM_PCA_FIELD_SUBBAND":
                    _tierSupport.CalMultibandInfo.UpdateSubbandSelection(Convert.ToInt32(value));
                    break;
                case "DSDBM_PCA_FIELD_TX_TCXO_1":
                case "DSDBM_PCA_FIELD_TX_TCXO_2":
                case "DSDBM_PCA_FIELD_RX_TCXO_1":
                case "DSDBM_PCA_FIELD_RX_TCXO_2":
                    return _tierSupport.CalMultiband.UpdateDualTcXoValues(tier, (int)value, uiid);
                default:
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
            }
            // Only the cases that break reach this line, so those changes are always accepted.
            return true;
        }
    }
}

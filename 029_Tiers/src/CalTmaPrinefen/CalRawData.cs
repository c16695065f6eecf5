/*
 * Moves the four transmit temperature thresholds between their display fields
 * DB_TX_TEMP_THRESHOLDS_0 to _3 and the combined number list DB_TX_TEMP_THRESHOLDS, and checks
 * their order. SetTempThresholds packs the display values into the list, applying a linear
 * conversion that depends on the tier type. GetTempThresholds unpacks the list, reversing that
 * conversion and substituting the radio's table defaults for zero entries.
 * FinalValidateTemperatureThresholds requires each threshold to be no higher than the next one up,
 * with a cap of 150, and can reset all four to the defaults.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Garteno.XpaPublicInterface;
using Garteno.Utilities;
using Types.Vector;
using Types;
using XpaCore;

namespace Tiers.CalTmaPrinefen
{
    internal static class CalRawData
    {       
        /// <summary>
        /// Set the temperature threshold values that TMC will use. These values are passed in the database from the Xml file, as calculated by the check in.
        /// </summary>
        public static void SetTempThresholds(ITier tier, IProvider provider, int recordNumber)
        {
            VLong value = new VLong { Capacity = 4 };
            IDbItem partition45a_db = provider.Items[(int)Partition.cctm];
            TierType tierType = tier.Messenger.GetLastDecodedConfigData().TierType;
            // With no decoded config type, the current tier's type is used instead.
            if (tierType == TierType.ZERO)
                tierType = tier.CurrentTierInfo.TierType;

            // These tier types store the display values unchanged.
            if (TierTypeProperties.IsTmbTmcTpdTpgTphCal(tierType))
            {
                value.Add(partition45a_db["DB_TX_TEMP_THRESHOLDS_0"].get_ValueLong(recordNumber));
                value.Add(partition45a_db["DB_TX_TEMP_THRESHOLDS_1"].get_ValueLong(recordNumber));
                value.Add(partition45a_db["DB_TX_TEMP_THRESHOLDS_2"].get_ValueLong(recordNumber));
                value.Add(partition45a_db["DB_TX_TEMP_THRESHOLDS_3"].get_ValueLong(recordNumber));
            }
            else if (tierType == Types.TierType.TmcTrunked)
            {
                // convert the displayed temperature values to the values stored in the radio.
                value.Add(Convert.ToInt32(-2.37 * (partition45a_db["DB_TX_TEMP_THRESHOLDS_0"].get_ValueLong(recordNumber) - 160)));
                // Trunked conversion: a display value of 100 gives -2.37*(100-160) = 142.2, which
                // Convert.ToInt32 rounds to 142.
                value.Add(Convert.ToInt32(-2.37 * (partition45a_db["DB_TX_TEMP_THRESHOLDS_1"].get_ValueLong(recordNumber) - 160)));
                value.Add(Convert.ToInt32(-2.37 * (partition45a_db["DB_TX_TEMP_THRESHOLDS_2"].get_ValueLong(recordNumber) - 160)));
                value.Add(Convert.ToInt32(-2.37 * (partition45a_db["DB_TX_TEMP_THRESHOLDS_3"].get_ValueLong(recordNumber) - 160)));
            }
            else
            {
                // Other tiers: a display value of 100 gives -1.98*100+455.4 = 257.4, stored as
                // 257.
                value.Add(Convert.ToInt32(-1.98 * partition45a_db["DB_TX_TEMP_THRESHOLDS_0"].get_ValueLong(recordNumber) + 455.4));
                value.Add(Convert.ToInt32(-1.98 * partition45a_db["DB_TX_TEMP_THRESHOLDS_1"].get_ValueLong(recordNumber) + 455.4));
                value.Add(Convert.ToInt32(-1.98 * partition45a_db["DB_TX_TEMP_THRESHOLDS_2"].get_ValueLong(recordNumber) + 455.4));
                value.Add(Convert.ToInt32(-1.98 * partition45a_db["DB_TX_TEMP_THRESHOLDS_3"].get_ValueLong(recordNumber) + 455.4));
            }
            partition45a_db["DB_TX_TEMP_THRESHOLDS"].set_ValueNumList(recordNumber, value);
        }
        public static void GetTempThresholds(ICalTier tier, IProvider provider, int recordNumber)
        {
            int temperatureValue = 0;

            int[] tempThresholds = new int[4];
            Dictionary<string, string> temperatureLimits = tier.CalParameters.GetTableForConnectedRadio(tier, "ctmpTemperature");

            // Defaults for entries the list leaves at zero. A missing key or a non-numeric value
            // throws.
            tempThresholds[0] = Convert.ToInt32(temperatureLimits["HysteresisThreshold"]);
            tempThresholds[1] = Convert.ToInt32(temperatureLimits["ShutdownWarning"]);
            tempThresholds[2] = Convert.ToInt32(temperatureLimits["Shutdown"]);
            tempThresholds[3] = Convert.ToInt32(temperatureLimits["Shutoff"]);

            IDbItem cctm_db = provider.Items[(int)Partition.cctm];
            VLong tempValues = cctm_db["DB_TX_TEMP_THRESHOLDS"].get_ValueNumList(recordNumber);
            
            for (int i = 0; i <= 3; i++)
            {
                temperatureValue = tempValues[i];
                // Zero is treated as unset. The default is then written as a display value without
                // conversion.
                if (temperatureValue != 0)
                {
                    if (!TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier))
                    {
                        // Unlike SetTempThresholds, the type here comes from CurrentTierInfo.
                        // Trunked values are reversed, so 142/-2.37+160 = 100.08, stored as 100.
                        if (tier.CurrentTierInfo.TierType == TierType.TmcTrunked)
                        {
                            // calculate the reverse of the attenuated value transformation done in RawData in the guts.
                            temperatureValue = Convert.ToInt32((temperatureValue / -2.37) + 160);
                        }
                        else
                        {
                            // calculate the reverse of the attenuated value transformation done in RawData in the guts.
                            temperatureValue = Convert.ToInt32((temperatureValue - 455.4) / -1.98);
                        }
                    }
                }
                else
                {
                    temperatureValue = tempThresholds[i];
                }
                cctm_db["DB_TX_TEMP_THRESHOLDS_" + Convert.ToString(i)].set_ValueLong(recordNumber, temperatureValue);                
            }
            tempValues = null;
        }
        public static ValidationResult FinalValidateTemperatureThresholds(ICalTier tier)
        {
            //Local function that looks up the label of a field
            string getFieldLabel(string uiid)
            {
                return tier.Messenger.GetFieldLabel(uiid);
            }
            
            IDbItem cctm_db = tier.CurrentProvider.Items[(int)Partition.cctm];
            string cctm_temperatureLevel = null;
            // The highest threshold, index 3, must not exceed 150, and each lower threshold must
            // not exceed the one above it.
            int referenceTemperature = 150;
            int testTemperature = 0;
            string referenceTemperatureLevel = string.Empty;
            Dictionary <string, string> temperatureLimits = null;

            // Without a hardware ID no defaults table is read, so a violation is reported with no
            // reset offered.
            if (String.IsNullOrEmpty(tier.Messenger.GetLastDecodedConfigData().HardwareIdString))
            {
                temperatureLimits = null;
            }
            else
            {
                temperatureLimits = tier.CalParameters.GetTableForConnectedRadio(tier, "ctmpTemperature");
            }

            
            // Walks from index 3 down, so only the first violation found is reported. For example,
            // with 90, 120, 110, 140, index 1 (120) fails against the label of index 2.
            for (int i = 3; i >= 0; i--)
            {
                cctm_temperatureLevel = string.Format("DB_TX_TEMP_THRESHOLDS_{0}", i);
                testTemperature = cctm_db[cctm_temperatureLevel].get_ValueLong(1);
                if (testTemperature > referenceTemperature)//If temperatureLevel [3] is less than temperature level [2] etc.
                {
                    string injectedText_requiredTemperature = null;
                    if (String.IsNullOrEmpty(referenceTemperatureLevel))
                    {
                        // While checking index 3 there is no field above it, so the message shows
                        // the number 150 instead of a label.
                        injectedText_requiredTemperature = referenceTemperature.ToString();
                    }
                    else
                    {
                        injectedText_requiredTemperature = getFieldLabel(referenceTemperatureLevel);
                    }
                    string msg = null;
                    if (temperatureLimits == null) //Don't offer hardcoded numbers to reset to if there aren't any (non-XML radio)
                    {
                        msg = string.Format(TerminalSupportSoftwareResources.Properties.Resources._Tk0_MustBeLessThanOrEqualTo_Tk1_, getFieldLabel(cctm_temperatureLevel), injectedText_requiredTemperature);
                        return Result.Failure(msg);
                    }
                    else //Offer to reset to defaults from XML
                    {
                        msg = string.Format(TerminalSupportSoftwareResources.Properties.Resources._Tk0_MustBeLessThanEqualTo_Tk1__Tk2_TempThresholdsWillBeSetToDefaults, getFieldLabel(cctm_temperatureLevel), injectedText_requiredTemperature, System.Environment.NewLine);
                        // Answering No cancels. Yes writes all four defaults and returns success
                        // without checking them again.
                        if (tier.Messenger.Notify(msg, NotifyStyle.YesNo) == NotifyResult.No)
                        {
                            return Result.Cancel();
                        }
                        else
                        {
                            cctm_db["DB_TX_TEMP_THRESHOLDS_0"].set_ValueLong(1, Convert.ToInt32(temperatureLimits["HysteresisThreshold"]));
                            cctm_db["DB_TX_TEMP_THRESHOLDS_1"].set_ValueLong(1, Convert.ToInt32(temperatureLimits["ShutdownWarning"]));
                            cctm_db["DB_TX_TEMP_THRESHOLDS_2"].set_ValueLong(1, Convert.ToInt32(temperatureLimits["Shutdown"]));
                            cctm_db["DB_TX_TEMP_THRESHOLDS_3"].set_ValueLong(1, Convert.ToInt32(temperatureLimits["Shutoff"]));
                            return Result.Success();
                        }
                    }
                }
                referenceTemperature = testTemperature;
                referenceTemperatureLevel = cctm_temperatureLevel;
            }
            return Result.Success();        
        }
    }
}

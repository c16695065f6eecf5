/*
 * Runs the transmit driver bias limit calibration: it starts a test transmission, lets a slider
 * send values to the radio, and writes the chosen value into the item 41 limit fields.
 * TestInitialisation captures the multiband info whose Index and Suffix select the per-sub-band
 * column and offset key used by the other methods. Until it runs, a freshly constructed
 * CalMultibandInfo is used instead. TestShutdown zeroes PA power and the DAC. On TMC tiers it
 * first gathers the five per-frequency limits into the five-point list.
 */
using System;
using System.Collections.Generic;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.CalTmbTpdTpg
{
    public class TxDriverBiasLimit
    {
        private CalMultibandInfo multibandInfo = new CalMultibandInfo();

        public void TestInitialisation(ICalTier tier)
        {
            CctmCommandCollection commands = new CctmCommandCollection();
            multibandInfo = Tiers.TierSupportHelpers.SupportBase((ITier)tier).CalTmbTpd.CalMultibandInfo;

            commands.Add(Commands.CTFM_DEV_TEST_MODULATION, "1 ");

            commands.Add(Commands.CTTX_TEST_TX_ON, "1 " + tier.CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs", multibandInfo.SubBandCode)["F0"]);  // Transmit using F0

            if (!XpaCore.TierTypeProperties.IsTmc(tier))
                commands.Add(Commands.CTGM_DAC, "1023");  // Set DAC to max

            tier.Messenger.MultipleCctmCommands(commands);
        }

        public bool TestShutdown(ICalTier tier)
        {
            if (TierTypeProperties.IsTmc(tier))
            {
                var db = tier.CurrentProvider.Items[41];
                VLong limsTable = new VLong { Capacity = 5 };
                // Column 1 + Index holds the current sub-band. With Index 2, fields F0 to F4 are
                // read from column 3, and the five-point list is written to column 3.
                for (int ii = 1; ii <= 5; ++ii)
                {
                    limsTable.Add(db["DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(ii - 1)].ValueLong(1 + multibandInfo.Index));
                }
                db["DB_TX_DRIVER_BIAS_LIMIT_5_POINTS"].ValueNumList(multibandInfo.Index + 1, limsTable);
                // The maximum field takes the F0 value, limsTable[0], rather than the largest of
                // the five points.
                db["DB_TX_DRIVER_BIAS_LIMIT_MAX"].ValueLong(1 + multibandInfo.Index, limsTable[0]);
            }

            tier.Messenger.EndCctmSlider(null);
            CctmCommandCollection commands = new CctmCommandCollection();
            commands.Add(Commands.DEVTOOL_HPM_PA_POWER, "0");
            commands.Add(Commands.CTGM_DAC, "0");
            commands.Add(32, "");
            return tier.Messenger.MultipleCctmCommands(commands);
        }

        public void SetStandbyCurrent(ICalTier tier)
        {
            int noPowerTxDriverCurrentValue = tier.CurrentProvider.Field("TxDriverBiasStandbyCurrent").ValueLong(1);

            Dictionary<string, string> cdbTxDriverBiasLimitOffset = tier.CalParameters.GetTableForConnectedRadio(tier, "cdbTxDriverBiasLimitOffset", "");
            // The target current is the standby current plus the TxDriverOffset entry for this
            // sub-band's suffix. For example, a standby current of 40 with an offset of 15 gives
            // 55. A missing key or a non-numeric entry throws here.
            tier.CurrentProvider.Field("TxDriverBiasTargetCurrent").ValueLong(1, noPowerTxDriverCurrentValue + Convert.ToInt32(cdbTxDriverBiasLimitOffset["TxDriverOffset" + multibandInfo.Suffix]));
        }

        public void InitialiseCurrentValue(ITier tier)
        {
            int highestLimitValue = 0;
            var db = tier.CurrentProvider.Items[41];
            // High-power tiers read the stored maximum. Multiband tiers take the largest of F0 to
            // F4 in the sub-band column. All other tiers use F0 from column 1. The highest value
            // starts at 0, so all-negative limits give 0.
            if (XpaCore.TierTypeProperties.IsHighPowerCal(tier))
            {
                highestLimitValue = db["DB_TX_DRIVER_BIAS_LIMIT_MAX"].ValueLong(1 + multibandInfo.Index);
            }
            else if (XpaCore.TierTypeProperties.IsMultiband(tier))
            {
                for (int ii = 1; ii <= 5; ++ii)
                {
                    int limit = db["DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(ii - 1)].ValueLong(1 + multibandInfo.Index);
                    highestLimitValue = (limit > highestLimitValue) ? limit : highestLimitValue;
                }
            }
            else
            {
                highestLimitValue = db["DB_TX_DRIVER_BIAS_LIMIT_F0"].ValueLong(1);
            }

            db["TxDriverBiasCurrentValue"].ValueLong(1, highestLimitValue);
            db["TxDriverBias"].ValueLong(1, highestLimitValue);
        }

        public void SendDACToRadio(ITier tier, int value, string uiid)
        {
            // When the stored bias is 0, a zero power command is sent before the new value.
            if (tier.CurrentProvider.Field("TxDriverBias").ValueLong(1) == 0)
            {
                tier.Messenger.CctmSliderCommand(uiid, Commands.DEVTOOL_HPM_PA_POWER, "0");
            }
            tier.Messenger.CctmSliderCommand(uiid, Commands.DEVTOOL_HPM_PA_POWER, Convert.ToString(value));

            var db = tier.CurrentProvider.Items[41];
            if (XpaCore.TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier))
            {
                db["DB_TX_DRIVER_BIAS_LIMIT_MAX"].ValueLong(1 + multibandInfo.Index, value);
                for (int ii = 1; ii <= 5; ++ii)
                {
                    db["DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(ii - 1)].ValueLong(1 + multibandInfo.Index, value);
                }
            }
        }
    }
}

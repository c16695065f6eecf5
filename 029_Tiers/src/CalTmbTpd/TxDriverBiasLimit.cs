/*
 * Drives the transmitter driver bias limit calibration: sets the radio up and down through batched
 * Phoenix commands, derives a target current, and keeps the calibrated bias value in item 41.
 * TestInitialisation and TestShutdown bracket a test, and SendDACToRadio pushes each slider value
 * to the radio and stores it.
 */
using System;
using Types;
using XpaCore;

namespace Tiers.CalTmbTpd
{
	public class TxDriverBiasLimit
	{
        private const int TxDriverBiasLimitItem = 41;

		public void TestInitialisation(ICalTier tier)
		{
			PhoenixCommands commands = new PhoenixCommands();

			// The F0 frequency from the connected radio's test frequency table becomes the
			// argument of command 33.
			string f0Value = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs")["F0"];

			commands.Add(326, "1 ");
			commands.Add(33, string.Format("1 {0}", f0Value));
			commands.Add(114, "1023");

			tier.Messenger.MultiplePhoenixCommands(commands);
		}

        public bool TestShutdown(ICalTier tier)
        {
            // The slider session is ended before the shutdown batch is sent; the method returns
            // the batch result.
            tier.Messenger.EndPhoenixSlider();

            PhoenixCommands commands = new PhoenixCommands();
            commands.Add(304, "0");
            commands.Add(114, "0");
            commands.Add(32, "");
            commands.Add(335, "1");
            return tier.Messenger.MultiplePhoenixCommands(commands);
        }

        public void SetStandbyCurrent(ICalTier tier)
        {
		    int standbyCurrent = tier.CurrentProvider.get_Field("TxDriverBiasStandbyCurrent").get_ValueLong(1);
            var cdbTable = tier.CalParameters.GetTableForConnectedRadio(tier, "cdbTxDriverBiasLimitOffset");

            // Target equals standby plus the table offset; for example a standby of 200 and an
            // offset of 15 gives 215.
            tier.CurrentProvider.get_Field("TxDriverBiasTargetCurrent").set_ValueLong(1, standbyCurrent + Convert.ToInt32(cdbTable["TxDriverOffset"]));
        }

        public void InitialiseCurrentValue(ITier tier)
        {
            int calibrationValue = 0;
            IDbItem item = tier.CurrentProvider.Items[TxDriverBiasLimitItem];

	    // High-power tiers start from the MAX limit, others from F0; the chosen value seeds both
	    // the current-value and bias fields.
	    if (CommonGlobals.IsHighPowerCalTier(tier.CurrentProvider.TierKey))
            {
                calibrationValue = item["DB_TX_DRIVER_BIAS_LIMIT_MAX"].get_ValueLong(1);
            }
            else
            {
                calibrationValue = item["DB_TX_DRIVER_BIAS_LIMIT_F0"].get_ValueLong(1);
            }

            item["TxDriverBiasCurrentValue"].set_ValueLong(1, calibrationValue);
            item["TxDriverBias"].set_ValueLong(1, calibrationValue);
	    }

	    public void SendDACToRadio(ITier tier, int value, string uiid)
        {
            int txDriverBiasLimit = tier.CurrentProvider.get_Field("TxDriverBias").get_ValueLong(1);

            // A stored bias of 0 causes an extra 0 to be sent before the new value.
            if (txDriverBiasLimit == 0)
            {
                tier.Messenger.PhoenixSliderCommand(uiid, 304, "0");
            }

            tier.Messenger.PhoenixSliderCommand(uiid, 304, Convert.ToString(value));
            IDbItem dbTxDriverBiasLimit = tier.CurrentProvider.Items[TxDriverBiasLimitItem];

            if (CommonGlobals.IsTmdTpdCalTier(((ITier)tier).CurrentProvider.TierKey))
            {
                dbTxDriverBiasLimit["DB_TX_DRIVER_BIAS_LIMIT_MAX"].set_ValueLong(1, value);

                // Rows 1 to 5 write fields F0 to F4, so together with MAX all six limits hold the
                // same value.
                for (int row = 1; row <= 5; row++)
                {
                    dbTxDriverBiasLimit["DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(row-1)].set_ValueLong(1, value);
                }
            }
        }
	}
}

/*
 * Frequency-change validator for conventional base channels. It always asks for receive to be
 * copied to transmit, and blocks that copy when FCC compliance restricts the frequency. It accepts
 * any receive frequency, checks transmit against the distress beacon ranges, and checks compliance
 * using the record's transmit power level.
 */
using Garteno.DataSchema;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.Frequencies
{
	public class ConvBaseFrequencyChangeValidator : IFrequencyChangedValidator
	{
		public string RxFieldName { get; }
		public string TxFieldName { get; }

		public bool DoCopyRxToTx => true;

		public ConvBaseFrequencyChangeValidator(string rxFieldName, string txFieldName)
		{
			RxFieldName = rxFieldName;
			TxFieldName = txFieldName;
		}

		public virtual bool ValidateCommon(ITier tier, int freqHz, int recordNumber, string freqRaw)
		{
			return FrequencyDivisors.Validate(tier, freqHz, true);
		}

		public virtual bool ValidateCopyRxToTx(ITier tier, int freqHz, int recordNumber)
		{
			// The frequency is passed to the compliance check in MHz. If that check reports a
			// restriction, the copy is refused.
			return !TierSupportHelpers.SupportBase(tier).T8200.Compliance.IsFccComplianceEnabledAndFrequencyRestricted(tier.CurrentProvider, freqHz / 1e6);
		}

		public virtual bool ValidateRx(ITier tier, int freqHz, int recordNumber)
		{
			return true;
		}

		public virtual bool ValidateTx(ITier tier, int freqHz, int recordNumber)
		{
			// This can show a dialog and wait for the user's answer, not just return a value.
			return DistressBeacons.Validate(tier, freqHz);
		}

		public bool CheckCompliance(ITier tier, int freqHz, int recordNumber, bool isT8200TdmaChannel)
		{
			cpcmch_powerLevel_t powerLevel;
			// TDMA channels on the T8200 keep their power level in a different field, so the field
			// is chosen per channel type before the shared FCC check.
			if (isT8200TdmaChannel)
			{
				powerLevel = (cpcmch_powerLevel_t)tier.CurrentProvider.Field("DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL").ValueLong(recordNumber);
			}
			else
			{
				powerLevel = (cpcmch_powerLevel_t) tier.CurrentProvider.Field("TxPower_t9k").ValueLong(recordNumber);
			}
			return TierSupportHelpers.SupportBase(tier).T8200.ChannelUtils.CheckFccCompliancy(tier, true, freqHz / 1000000.0, powerLevel, recordNumber, isT8200TdmaChannel);
		}
	}
}

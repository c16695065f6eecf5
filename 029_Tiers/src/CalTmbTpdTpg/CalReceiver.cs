using System.Collections.Generic;
using Tiers.CalTmaPrinefen;
using Types;

namespace Tiers.CalTmbTpdTpg
{
    /// <summary>
    /// Receiver calibration of the TMB, TPD and TPG radios. The test steps are the generic
    /// receiver steps of the calibration tiers; this object also remembers which sub-bands of a
    /// multiband radio have been calibrated, since sub-band zero must come first.
    /// </summary>
    internal class CalReceiver
    {
        private readonly HashSet<int> _calibratedSubbands = new HashSet<int>();

        public void SetReceiverFrequencies(ICalTier tier)
        {
            CalTmaPrinefen.CalReceiver.SetReceiverFrequencies(tier);
        }

        public void SetReceiverSigInputLvl(ICalTier tier)
        {
            CalTmaPrinefen.CalReceiver.SetReceiverSigInputLvl(tier);
        }

        public void TestInitialisation(ICalTier tier)
        {
            CalTmaPrinefen.CalReceiver.TestInitialisation(tier);
        }

        public bool TestShutdown(ICalTier tier)
        {
            return CalTmaPrinefen.CalReceiver.TestShutdown(tier);
        }

        public bool ChangeReceiverTestFreq(ICalTier tier, short checkboxNumber, object value)
        {
            return CalTmaPrinefen.CalReceiver.ChangeReceiverTestFreq(tier, checkboxNumber, value);
        }

        /// <summary>
        /// Runs the next calibration step and notes the sub-band it was run on.
        /// </summary>
        public void Calibrate(ICalTier tier)
        {
            CalTmaPrinefen.CalReceiver.CalibrateReceiver(tier);
            _calibratedSubbands.Add(tier.Support().CalMultibandInfo.Index);
        }

        public IEnumerable<string> Instructions(ICalTier tier)
        {
            return CalInstructions.ReceiverInstructions();
        }

        public bool HasSubbandZeroBeenCalibrated()
        {
            return _calibratedSubbands.Contains(0);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Common;

namespace Tiers.Common.Frequencies
{
    /// <summary>
    /// This validator ties the conventional (FDMA) channel RX and TX fields to the conventional
    /// frequency checks.
    /// </summary>
    public class FdmaConvFrequencyChangeValidator : ConvBaseFrequencyChangeValidator
    {
        public FdmaConvFrequencyChangeValidator()
            : base("RXFREQ_T9K", "TXFREQ_T9K")
        {
        }

        public override bool ValidateTx(ITier tier, int freqHz, int recordNumber)
        {
            // As for TDMA channels, compliance is checked only once the base check passes.
            return base.ValidateTx(tier, freqHz, recordNumber) && CheckCompliance(tier, freqHz, recordNumber, false);
        }
    }
}

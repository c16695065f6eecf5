using Types;

namespace Tiers.Common.Frequencies
{
    /// <summary>
    /// For a particular parameter set (rx and tx frequencies) as well as behaviors for a given tier 
    /// (by implementation), validate IFrequency139Model fields generally, and in direction-specific
    /// scenarios.
    /// </summary>
    public interface IFrequencyChangedValidator
    {
        /// <summary>
        /// Name of the receive frequency field this validator checks.
        /// </summary>
        string RxFieldName { get; }
        /// <summary>
        /// Name of the transmit frequency field this validator checks.
        /// </summary>
        string TxFieldName { get; }
        /// <summary>
        /// When true, a receive change is also copied to transmit, which is checked through
        /// ValidateCopyRxToTx.
        /// </summary>
        bool DoCopyRxToTx { get; }

        /// <summary>
        /// Checks that apply to either direction. It receives both the parsed frequency in Hz and
        /// the raw text as entered.
        /// </summary>
        bool ValidateCommon(ITier tier, int freqHz, int recordNumber, string freqRaw);
        /// <summary>
        /// Receive specific checks on the frequency in Hz.
        /// </summary>
        bool ValidateRx(ITier tier, int freqHz, int recordNumber);
        /// <summary>
        /// Transmit specific checks on the frequency in Hz.
        /// </summary>
        bool ValidateTx(ITier tier, int freqHz, int recordNumber);
        /// <summary>
        /// Checks whether the receive value may be copied into transmit.
        /// </summary>
        bool ValidateCopyRxToTx(ITier tier, int freqHz, int recordNumber);
    }
}

/*
 * Base IFrequencyChangedValidator driven by FrequencyValidator.ValidateOnFrequencyChanged. It
 * holds the Rx and Tx field names. Its common check rejects anything above 1310 MHz and then
 * applies FrequencyDivisors. The Rx, Tx and copy hooks are virtual and accept every value, so
 * subclasses can add their own rules, and copying Rx to Tx is on unless overridden.
 */
using Garteno.Utilities;
using TerminalSupportSoftwareResources;
using Properties = TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
namespace Tiers.Common.Frequencies
{
    public class TrunkedBaseFrequencyChangeValidator : IFrequencyChangedValidator
    {
        #region Ctors

        /// <summary>
        /// A txFieldName that is null, empty or undefined makes FrequencyValidator treat every edit
        /// as both Rx and Tx.
        /// </summary>
        public TrunkedBaseFrequencyChangeValidator(string rxFieldName, string txFieldName)
        {
            RxFieldName = rxFieldName;
            TxFieldName = txFieldName;
        }

        #endregion Ctors

        #region Properties

        public string RxFieldName { get; }

        public string TxFieldName { get; }

        // DoCopyRxToTx defaults to true to be the location that behaviour can change for trunked / convent terminals (which do not want it)
        public virtual bool DoCopyRxToTx => true;

        #endregion Properties

        #region Methods

        /// <summary>
        /// The 1310 MHz check runs first, so an over-limit value shows only that message and never
        /// reaches FrequencyDivisors.
        /// </summary>
        public virtual bool ValidateCommon(ITier tier, int freqHz, int recordNumber, string freqRaw)
        {
            if (!CheckLessThan1310MHz(tier, freqHz))
            {
                return false;
            }
            if (!FrequencyDivisors.Validate(tier, freqHz, false))
            {
                return false;
            }
            return true;
        }

        public virtual bool ValidateCopyRxToTx(ITier tier, int freqHz, int recordNumber)
        {
            return true;
        }

        public virtual bool ValidateRx(ITier tier, int freqHz, int recordNumber)
        {
            return true;
        }

        public virtual bool ValidateTx(ITier tier, int freqHz, int recordNumber)
        {
            return true;
        }

        /// <summary>
        /// Exactly 1310 MHz passes because the test is strictly greater-than. The current decimal
        /// symbol is supplied as the message's format argument.
        /// </summary>
        protected bool CheckLessThan1310MHz(ITier tier, int freqHz)
        {
            if (freqHz > CommonGlobals.MHz(1310))
            {
                tier.Messenger.Notify(Properties.Resources.YouMustEnterAValueLessThan1310_Tk0_0Mhz, NotifyStyle.OK, CommonGlobals.DecimalSymbol());
                return false;
            }
            return true;
        }
        #endregion Methods

    }
}

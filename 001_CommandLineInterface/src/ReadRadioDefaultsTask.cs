using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's read radio tier and band
    /// </summary>
    internal class ReadRadioDefaultsTask : IResetTask
    {
        #region ITask implementation

        /// <summary>
        /// Reading the radio defaults requires com port.
        /// </summary>
        public bool RequiresComPort
        {
            get { return true; }
        }

        public bool ResetRadio { get; set; }
        #endregion
        #region constructors

        internal ReadRadioDefaultsTask()
        {
        }

        #endregion
        #region ITask implementation
        /// <summary>
        /// Reads the radio's tier and band.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a read defaults command</param>
        public Garteno.Utilities.ValidationResult Execute(ITransformerFacade transformer)
        {
            // Reset must be set before reading, since the read uses it.
            transformer.ResetAfterReadingOrProgramming = ResetRadio;
            // Success is returned whenever the read does not throw; the tier and band read are not
            // part of the result.
            transformer.ReadRadioTierAndBand();
            return Garteno.Utilities.ValidationResult.Success();
        }
        #endregion
    }

}

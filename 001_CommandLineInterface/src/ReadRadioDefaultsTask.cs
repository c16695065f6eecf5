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

        /// <summary>
        /// The serial number picks the radio when several are connected; empty for none.
        /// </summary>
        internal ReadRadioDefaultsTask(string serialNumber)
        {
            SerialNumber = serialNumber;
        }

        public string SerialNumber { get; private set; }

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
            transformer.SerialNumber = SerialNumber;
            try
            {
                // Success is returned whenever the read does not throw; the tier and band read are not
                // part of the result.
                transformer.ReadRadioTierAndBand();
                return Garteno.Utilities.ValidationResult.Success();
            }
            finally
            {
                transformer.SerialNumber = string.Empty;
            }
        }
        #endregion
    }

}

using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's program
    /// </summary>
    internal class ProgramTask : IResetTask
    {
        #region ITask implementation

        /// <summary>
        /// Program requires com port
        /// </summary>
        public bool RequiresComPort
        {
            get { return true; }
        }

        public bool ResetRadio { get; set; }

        /// <summary>
        /// This is the serial number of the radio that is being programmed.
        /// </summary>    
        public string SerialNumber { get; private set; }

        #endregion
        #region constructors

        internal ProgramTask(string serialNumber)
        {
            SerialNumber = serialNumber;
        }

        #endregion
        #region ITask implementation
        /// <summary>
        /// Calls the transformer's program.
        /// </summary>
        /// <param name="transformerFacade">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a program command</param>
        public Garteno.Utilities.ValidationResult Execute(ITransformerFacade transformerFacade)
        {
            try
            {
                // The serial number and reset choice must be set before Program runs, since the
                // operation reads them from the transformer.
                transformerFacade.SerialNumber = SerialNumber;
                transformerFacade.ResetAfterReadingOrProgramming = ResetRadio;
                transformerFacade.Program();
                return Garteno.Utilities.ValidationResult.Success();
            }
            finally
            {
                // Clearing in finally stops this serial number from leaking into a later task on
                // the same transformer, even when programming throws.
                transformerFacade.SerialNumber = string.Empty;
            }
        }
        #endregion
    }

}

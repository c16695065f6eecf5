using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's read
    /// </summary>
    internal class ReadTask : IResetTask
    {
        #region ITask implementation

        /// <summary>
        /// Reading requires com port.
        /// </summary>
        public bool RequiresComPort
        {
            get { return true; }
        }

        public bool ResetRadio { get; set; }
        /// <summary>
        /// This is the serial number of the radio that is being read.
        /// </summary>    
        public string SerialNumber { get; private set; }

        #endregion
        #region constructors

        internal ReadTask(string serialNumber)
        {
            SerialNumber = serialNumber;
        }

        #endregion
        #region ITask implementation
        /// <summary>
        /// Calls the transformer's read.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a read command</param>
        public Garteno.Utilities.ValidationResult Execute(ITransformerFacade transformer)
        {
            try
            {
                // Serial number and reset must be in place before Read, which uses them from the
                // transformer.
                transformer.SerialNumber = SerialNumber;
                transformer.ResetAfterReadingOrProgramming = ResetRadio;
                // Only an exception signals failure; otherwise success is returned.
                transformer.Read();
                return Garteno.Utilities.ValidationResult.Success();
            }
            finally
            {
                // Clearing in finally keeps this serial number from carrying over to the next
                // task, even on failure.
                transformer.SerialNumber = string.Empty;
            }
        }
        #endregion
    }

}

using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Reads the radio's error logs, prints them and clears them on the radio.
    /// </summary>
    internal class ReadAndClearErrorsTask : IResetTask
    {
        /// <summary>
        /// The serial number picks the radio when several are connected; empty for none.
        /// </summary>
        internal ReadAndClearErrorsTask(string serialNumber)
        {
            SerialNumber = serialNumber;
        }

        public string SerialNumber { get; private set; }

        /// <summary>
        /// The logs are on the radio, so a COM port is needed.
        /// </summary>
        public bool RequiresComPort
        {
            get { return true; }
        }

        public bool ResetRadio { get; set; }

        public ValidationResult Execute(ITransformerFacade transformer)
        {
            try
            {
                transformer.SerialNumber = SerialNumber;
                transformer.ResetAfterReadingOrProgramming = ResetRadio;
                // A failure throws IOException from the facade.
                return transformer.ReadAndClearErrors();
            }
            finally
            {
                transformer.SerialNumber = string.Empty;
            }
        }
    }
}

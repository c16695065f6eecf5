using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's interrogate devices
    /// </summary>
    internal class InterrogateTask : IResetTask
    {
        #region ITask implementation

        /// <summary>
        /// Interrogating requires com port.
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
        internal InterrogateTask(string serialNumber)
        {
            SerialNumber = serialNumber;
        }

        public string SerialNumber { get; private set; }

        #endregion
        #region ITask implementation
        /// <summary>
        /// Interrogates the connected devices.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain an interrogate command</param>
        public Garteno.Utilities.ValidationResult Execute(ITransformerFacade transformer)
        {
            // The reset choice must be set on the transformer before interrogating, because it is
            // read during the operation.
            transformer.ResetAfterReadingOrProgramming = ResetRadio;
            transformer.SerialNumber = SerialNumber;
            try
            {
                // Success is returned regardless of what the interrogation finds; only an exception
                // signals failure.
                transformer.InterrogateDevices(false,true);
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

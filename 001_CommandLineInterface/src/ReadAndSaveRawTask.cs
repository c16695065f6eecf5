using System.Linq;
using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's ReadAndSaveRaw
    /// </summary>
    /// <remarks><para>The task will take a radio and read the NVM from the radio and save the raw values to a 
    /// file. This can be used to assist in the development of new features.</para></remarks>
    internal class ReadAndSaveRawTask : IResetTask
    {
        private string _filePath;

        #region ITask implementation

        /// <summary>
        /// ReadAndSaveRaw requires com port to know which derived file to use. 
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

        /// <summary>
        /// The file path and serial number are stored as given; neither is checked here.
        /// </summary>
        internal ReadAndSaveRawTask(string filePath, string serialNumber)
        {
            _filePath = filePath;
            SerialNumber = serialNumber;
        }

        #endregion
        #region ITask implementation
        /// <summary>
        /// Request the transformer to read the radio and then write the raw data to a file
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain the read and save command</param>
        public Garteno.Utilities.ValidationResult Execute(ITransformerFacade transformer)
        {
            try
            {
                // Serial number and reset are set first because the read uses them.
                transformer.SerialNumber = SerialNumber;
                transformer.ResetAfterReadingOrProgramming = ResetRadio;
                // The boolean returned by the read decides success; on false the result carries
                // the given failure message.
                return new ValidationResult(transformer.ReadRadioAndSaveAtRadioVersion(_filePath), "Read and save raw data failed.");
            }
            finally
            {
                // The serial number is cleared even when the read throws, so a later task does not
                // inherit it.
                transformer.SerialNumber = string.Empty;
            }
        }
        #endregion
    }
}

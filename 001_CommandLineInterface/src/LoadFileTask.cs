using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the loading of a Pragma file into the program.
    /// </summary>
    internal class LoadFileTask : ITask
    {
        #region instance variables
        private string _filePath;
        private string _password;
        #endregion

        #region ITask implementation

        /// <summary>
        /// Load file does not require com port
        /// </summary>
        public bool RequiresComPort
        {
            get { return false; }
        }

        #endregion
        #region constructors

        /// <summary>
        /// Both path and password are stored as given and used only on execute.
        /// </summary>
        internal LoadFileTask(string filePath, string password)
        {
            _filePath = filePath;
            _password = password;
        }

        #endregion
        #region ITask implementation
        /// <summary>
        /// Calls the transformer's load file.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a load file command</param>
        public Garteno.Utilities.ValidationResult Execute(ITransformerFacade transformer)
        {
            // The password is passed unchanged and may be null or empty for unprotected files.
            // Success is returned whenever loading does not throw.
            transformer.LoadFile(_filePath, _password);
            return Garteno.Utilities.ValidationResult.Success();
        }
        #endregion
    }

}

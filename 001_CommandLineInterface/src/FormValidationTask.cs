using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's FormValidation
    /// </summary>
    internal class FormValidationTask : ITask
    {
        #region instance variables
        private string _userControlName;
        #endregion

        #region ITask implementation

        /// <summary>
        /// Form validation does not require com port.
        /// </summary>
        public bool RequiresComPort
        {
            get { return false; }
        }

        #endregion
        #region constructors


        /// <summary>
        /// The user control name is kept as given and used only when the task executes.
        /// </summary>
        internal FormValidationTask(string userControlName)
        {
            _userControlName = userControlName;
        }
        #endregion

        #region ITask implementation
        /// <summary>
        /// Called the transformer's FormValidation.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface.</param>
        public Garteno.Utilities.ValidationResult Execute(ITransformerFacade transformer)
        {
            // Any validation findings are not turned into the result; success is returned whenever
            // the call does not throw.
            transformer.FormValidation(_userControlName);
            return Garteno.Utilities.ValidationResult.Success();
        }
        #endregion
    }
}

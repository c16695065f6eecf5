using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles setting the value of a tag.
    /// </summary>
    internal class SetTagTask : ITask
    {
        #region instance variables
        private string _uiid;
        private int _recordNumber;
        private string _value;
        #endregion

        #region ITask implementation

        /// <summary>
        /// Setting a tag does not require com port
        /// </summary>
        bool ITask.RequiresComPort
        {
            get { return false; }
        }

        #endregion
        #region constructors

        /// <summary>
        /// The record number and value are not checked here; the transformer decides what it
        /// accepts.
        /// </summary>
        internal SetTagTask(string uiid, int recordNumber, string value)
        {
            _uiid = uiid;
            _recordNumber = recordNumber;
            _value = value;
        }

        #endregion

        #region ITask implementation
        /// <summary>
        /// Calls the transformer's set value.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a set tag command</param>
        ValidationResult ITask.Execute(ITransformerFacade transformer)
        {
            // The boolean from SetValue becomes the result, so a rejected value reports failure
            // instead of throwing.
            return new ValidationResult(transformer.SetValue(_uiid, _recordNumber, _value));
        }
        #endregion
    }
}

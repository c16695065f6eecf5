using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the validation operation
    /// </summary>
    internal class ValidateCalibrationParametersTask : ITask
    {
        #region instance variables
        private string _filePath;
        private string _buildPath;
        #endregion

        #region ITask implementation

        /// <summary>
        /// A validation task does not require a COM port
        /// </summary>
        bool ITask.RequiresComPort
        {
            get { return false; }
        }

        #endregion
        #region constructors

        /// <summary>
        /// Creates a validation task
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="buildPath"></param>
        internal ValidateCalibrationParametersTask(string filePath, string buildPath)
        {
            _filePath = filePath;
            _buildPath = buildPath;
        }
        #endregion

        #region IValidationTask implementation
        /// <summary>
        /// Validates the current parameters
        /// </summary>
        /// <param name="transformer"></param>
        /// <returns></returns>
        ValidationResult ITask.Execute(ITransformerFacade transformer)
        {
            // The transformer's result is returned as is; both paths are passed unchecked.
            return transformer.ValidateCalibrationParameters(_filePath, _buildPath);
        }
        #endregion
    }
}

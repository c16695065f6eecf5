using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's add grid record
    /// </summary>
    internal class AddRecordTask : ITask
    {
        #region instance variables
        private string _uiid;
        private string _gridId;
        #endregion

        #region ITask implementation

        /// <summary>
        /// Add record to grid does not require com port
        /// </summary>
        bool ITask.RequiresComPort
        {
            get { return false; }
        }

        #endregion
        #region constructors

        /// <summary>
        /// Both identifiers are stored as given; no check for null or empty is made here, so any
        /// rejection happens inside the transformer call.
        /// </summary>
        internal AddRecordTask(string uiid, string gridId)
        {
            _uiid = uiid;
            _gridId = gridId;
        }

        #endregion
        #region ITask implementation
        /// <summary>
        /// Adds a record to the given grid.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain an add record command</param>
        Garteno.Utilities.ValidationResult ITask.Execute(ITransformerFacade transformer)
        {
            // The third argument is always zero here; the command supplies only the UIID and grid
            // id. Any failure inside the call surfaces as an exception, since success is returned
            // unconditionally.
            transformer.AddGridRecord(_uiid, _gridId, 0);
            return Garteno.Utilities.ValidationResult.Success();
            
        }
        #endregion
    }

}

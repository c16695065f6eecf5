using System;
using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's get record count
    /// </summary>
    internal class GetRecordCountTask : ITask
    {
        #region instance variables
        private string _uiid;
        #endregion

        #region ITask implementation

        /// <summary>
        /// GetRecordCountTask does not require com port
        /// </summary>
        bool ITask.RequiresComPort
        {
            get { return false; }
        }

        #endregion
        #region constructors

        internal GetRecordCountTask(string uiid)
        {
            _uiid = uiid;
        }

        #endregion
        #region ITask implementation
        /// <summary>
        /// Gets the record count of the given uiid and writes it to the console.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a record count command</param>
        Garteno.Utilities.ValidationResult ITask.Execute(ITransformerFacade transformer)
        {
            // The count is written to the console rather than returned; the result is always
            // success unless the call throws.
            int recordCount = transformer.GetRecordCount(_uiid);
            // Output looks like "UIID:X Record Count:3".
            System.Console.WriteLine(string.Format("UIID:{0}" + " Record Count:{1}", _uiid, recordCount));

            return Garteno.Utilities.ValidationResult.Success();

        }
        #endregion
    }

}

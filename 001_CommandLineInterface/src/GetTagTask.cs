using System;
using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's get value
    /// </summary>
    internal class GetTagTask : ITask
    {
        #region instance variables
        private string _uiid;
        private int _recordNumber;
        #endregion

        #region ITask implementation

        /// <summary>
        /// GetTag task does not require com port
        /// </summary>
        bool ITask.RequiresComPort
        {
            get { return false; }
        }

        #endregion
        #region constructors

        /// <summary>
        /// The record number is not range-checked here; the transformer decides what an
        /// out-of-range record does.
        /// </summary>
        internal GetTagTask(string uiid, int recordNumber)
        {
            _uiid = uiid;
            _recordNumber = recordNumber;
        }

        #endregion
        #region ITask implementation
        /// <summary>
        /// Gets the value of the given uiid and record and writes it to the console.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a get tag command</param>
        Garteno.Utilities.ValidationResult ITask.Execute(ITransformerFacade transformer)
        {
            // The value is written to the console in the form "UIID:X Record Number:2 Value:abc";
            // a null value prints as an empty string.
            string tag = transformer.GetValue(_uiid, _recordNumber);
            System.Console.WriteLine(string.Format("UIID:{0}" + " Record Number:{1}" + " Value:{2}", _uiid, _recordNumber, tag));
            
            return Garteno.Utilities.ValidationResult.Success();
            
        }
        #endregion
    }

}

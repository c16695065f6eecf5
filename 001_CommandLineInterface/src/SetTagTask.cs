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
        private string[] _search;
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

        /// <summary>
        /// The record is the first whose fields hold the values searched for: search gives
        /// UIID and value pairs, e.g. "DSDBM_X|5|DSDBM_Y|7".
        /// </summary>
        internal SetTagTask(string uiid, string[] search, string value)
        {
            _uiid = uiid;
            _search = search;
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
            var recordNumber = _recordNumber;
            if (_search != null)
            {
                recordNumber = FindRecord(transformer);
                if (recordNumber == 0)
                {
                    return ValidationResult.Failure(string.Format("No record of '{0}' matches '{1}'.", _uiid, string.Join("|", _search)));
                }
            }
            // The boolean from SetValue becomes the result, so a rejected value reports failure
            // instead of throwing.
            return new ValidationResult(transformer.SetValue(_uiid, recordNumber, _value));
        }
        #endregion

        /// <summary>
        /// The first record (from 1) where every searched field holds its value; 0 for none. An
        /// odd number of search values is not a search.
        /// </summary>
        private int FindRecord(ITransformerFacade transformer)
        {
            if (_search.Length % 2 != 0)
            {
                throw new System.FormatException(string.Format("The search '{0}' is not UIID and value pairs.", string.Join("|", _search)));
            }
            var count = transformer.GetRecordCount(_uiid);
            for (int record = 1; record <= count; record++)
            {
                bool matches = true;
                for (int i = 0; i < _search.Length && matches; i += 2)
                {
                    matches = transformer.GetValue(_search[i], record) == _search[i + 1];
                }
                if (matches)
                {
                    return record;
                }
            }
            return 0;
        }
    }
}

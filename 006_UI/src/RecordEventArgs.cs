using System;

namespace UI
{
    /// <summary>
    /// Carries a record number, and the Result that the handler sets to report the outcome.
    /// </summary>
    public class RecordEventArgs : EventArgs
    {
        public RecordEventArgs(int recordNumber)
        {
            RecordNumber = recordNumber;
        }

        /// <summary>
        /// Value of dataset record.
        /// </summary>
        public int RecordNumber { get; set; }
        // PRQA S 2278 ++
        /// <summary>
        /// Result of operation, ie discard or deletion.
        /// </summary>
        public bool Result { get; set; }
        // PRQA S 2278 --
    }
}

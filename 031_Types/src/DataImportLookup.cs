namespace Types
{
    /// <summary>
    /// Links a row of pasted data to the record whose key fields hold the same values.
    /// </summary>
    public class DataImportLookup
    {
        public DataImportLookup(int dataRowIndex, string keyValue, int targetRecord)
        {
            DataRowIndex = dataRowIndex;
            KeyValue = keyValue;
            TargetRecord = targetRecord;
        }

        /// <summary>
        /// The zero-based index of the data row, not counting the heading row.
        /// </summary>
        public int DataRowIndex { get; }

        /// <summary>
        /// The row's key values joined with '|'.
        /// </summary>
        public string KeyValue { get; }

        /// <summary>
        /// The record the row is pasted into.
        /// </summary>
        public int TargetRecord { get; set; }
    }
}

using System;

namespace Transformer.Events
{
    /// <summary>
    /// Names a field (UIID), grid or form by id; field updates also carry the record and its new
    /// value.
    /// </summary>
    public class IdEventArgs : EventArgs
    {
        public IdEventArgs(string id)
            : this(id, 0, null)
        {
        }

        public IdEventArgs(string id, int recordNumber, object value)
        {
            Id = id;
            RecordNumber = recordNumber;
            Value = value;
        }

        public string Id { get; private set; }

        public int RecordNumber { get; private set; }

        public object Value { get; private set; }
    }
}

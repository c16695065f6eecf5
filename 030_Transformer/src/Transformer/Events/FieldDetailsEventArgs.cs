using System;
using Types;

namespace Transformer.Events
{
    /// <summary>
    /// The range, units and reset state of the field that has the focus.
    /// </summary>
    public class FieldDetailsEventArgs : EventArgs
    {
        public FieldDetailsEventArgs(string uiid, int recordNumber, FieldRange range, string units, bool canReset)
        {
            Uiid = uiid;
            RecordNumber = recordNumber;
            Range = range;
            Units = units;
            CanReset = canReset;
        }

        public string Uiid { get; private set; }

        public int RecordNumber { get; private set; }

        public FieldRange Range { get; private set; }

        public string Units { get; private set; }

        public bool CanReset { get; private set; }
    }
}

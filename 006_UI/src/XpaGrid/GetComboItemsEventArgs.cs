using System;
using Types;

namespace UI.XpaGrid
{
    /// <summary>
    /// Asks for the combo items of a column's UIID at one record; the handler fills Items.
    /// </summary>
    public class GetComboItemsEventArgs : EventArgs
    {
        public GetComboItemsEventArgs(string uiid, int recordNumber)
        {
            Uiid = uiid;
            RecordNumber = recordNumber;
        }

        public string Uiid { get; private set; }

        public int RecordNumber { get; private set; }

        public ComboItems Items { get; set; }
    }
}

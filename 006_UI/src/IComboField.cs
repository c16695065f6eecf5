/*
 * Extends IField with a SelectionChangeCommitted event for combo-style fields.
 */
using System;

namespace UI
{
    interface IComboField : IField
    {
        event EventHandler<EventArgs> SelectionChangeCommitted;
    }
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace Transformer.Events
{
    /// <summary>
    /// Forms of the form tree (by name or menu text) to enable or disable.
    /// </summary>
    public class FormTreeItemEventArgs : EventArgs
    {
        public FormTreeItemEventArgs(IEnumerable<string> items, bool enable)
        {
            Items = items.ToArray();
            Enable = enable;
        }

        public string[] Items { get; private set; }

        public bool Enable { get; private set; }
    }
}

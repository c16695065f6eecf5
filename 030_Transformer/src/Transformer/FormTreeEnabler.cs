using System.Linq;
using Transformer.Events;
using Types;

namespace Transformer
{
    /// <summary>
    /// Sets the enabled state of the forms of the form tree for the current tier.
    /// </summary>
    internal class FormTreeEnabler
    {
        private readonly TransformerCore _core;

        public FormTreeEnabler(TransformerCore core)
        {
            _core = core;
        }

        /// <summary>
        /// Tells the host to enable each form of the tier. The programming tiers never refuse to
        /// open a form: their permission check prepares the page about to open (the channels page
        /// sets the current network from the current channel), so it is asked when a page is
        /// selected, not here after every add or delete.
        /// </summary>
        public void SetProgFormEnabledState(ITierInfo tierInfo)
        {
            var enabled = tierInfo.FormsCollection.Values.Where(f => !string.IsNullOrEmpty(f.ControlId)).Select(f => f.ControlId).ToArray();
            if (enabled.Any())
            {
                _core.RaiseFormTreeItems(new FormTreeItemEventArgs(enabled, true));
            }
        }
    }
}

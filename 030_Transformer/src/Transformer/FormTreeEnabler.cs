using System.Linq;
using Transformer.Events;
using Types;

namespace Transformer
{
    /// <summary>
    /// Greys out the forms of the form tree that the current tier does not let the user open.
    /// </summary>
    internal class FormTreeEnabler
    {
        private readonly TransformerCore _core;

        public FormTreeEnabler(TransformerCore core)
        {
            _core = core;
        }

        /// <summary>
        /// Asks the tier about each form of the tier and tells the host which to enable and which
        /// to disable.
        /// </summary>
        public void SetProgFormEnabledState(ITierInfo tierInfo)
        {
            var forms = tierInfo.FormsCollection.Values.Where(f => !string.IsNullOrEmpty(f.ControlId)).ToList();
            var enabled = forms.Where(f => _core.PermissionToOpenFormByFormName(f.ControlId, f.MenuItem)).Select(f => f.ControlId).ToArray();
            var disabled = forms.Select(f => f.ControlId).Except(enabled).ToArray();
            if (enabled.Any())
            {
                _core.RaiseFormTreeItems(new FormTreeItemEventArgs(enabled, true));
            }
            if (disabled.Any())
            {
                _core.RaiseFormTreeItems(new FormTreeItemEventArgs(disabled, false));
            }
        }
    }
}

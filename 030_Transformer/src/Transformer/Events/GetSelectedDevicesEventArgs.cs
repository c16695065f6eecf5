using System;

namespace Transformer.Events
{
    /// <summary>
    /// The devices found on the link, one label and one check box state each. The handler sets the
    /// states the user chose and clears Cancelled to go on.
    /// </summary>
    public class GetSelectedDevicesEventArgs : EventArgs
    {
        public GetSelectedDevicesEventArgs(string[] labels, SelectDeviceCheckboxState[] checkboxStates, bool multiSelect, string band)
        {
            Labels = labels;
            CheckboxStates = checkboxStates;
            MultiSelect = multiSelect;
            Band = band;
            Cancelled = true;
        }

        public string[] Labels { get; private set; }

        public SelectDeviceCheckboxState[] CheckboxStates { get; set; }

        public bool MultiSelect { get; private set; }

        public string Band { get; private set; }

        public bool Cancelled { get; set; }
    }
}

/*
 * Pairs a display label and a list index with a checkbox state; after construction only the state
 * can change.
 */
namespace UI
{
    public class DeviceSelection
    {
        public DeviceSelection(string label, Transformer.SelectDeviceCheckboxState @checked, int index)
        {
            this.Label = label;
            this.Checked = @checked;
            this.Index = index;
        }

        public string Label { get; }

        public int Index { get; }

        public Transformer.SelectDeviceCheckboxState Checked { get; set; }
    }
}

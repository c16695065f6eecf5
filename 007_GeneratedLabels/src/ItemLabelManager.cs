/*
 * Reads item labels from the ItemLabels resources, matching keys case-sensitively by default.
 */
namespace GeneratedLabels
{
    public class ItemLabelManager : LabelManager<ItemLabelManager>
    {
        protected override string BaseName => "GeneratedLabels.Properties.ItemLabels";
    }
}

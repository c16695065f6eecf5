/*
 * Reads unit labels from the UnitLabels resources, keyed by normalized content text.
 */
namespace GeneratedLabels
{
    public class UnitLabelManager : ContentLabelManager<UnitLabelManager>
    {
        protected override string BaseName => "GeneratedLabels.Properties.UnitLabels";
    }
}

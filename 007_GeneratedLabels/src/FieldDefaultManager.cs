/*
 * Reads field default values from the FieldDefaults resources, keyed by normalized content text.
 */
namespace GeneratedLabels
{
    public class FieldDefaultManager : ContentLabelManager<FieldDefaultManager>
    {
        protected override string BaseName => "GeneratedLabels.Properties.FieldDefaults";
    }
}

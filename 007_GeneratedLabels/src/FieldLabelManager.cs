/*
 * Reads field labels from the FieldLabels resources, matching resource keys without regard to
 * case.
 */
namespace GeneratedLabels
{
    public class FieldLabelManager : LabelManager<FieldLabelManager>
    {
        protected override string BaseName => "GeneratedLabels.Properties.FieldLabels";

        protected override bool IgnoreCase => true;
    }
}

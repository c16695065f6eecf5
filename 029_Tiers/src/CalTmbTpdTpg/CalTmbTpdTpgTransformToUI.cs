/*
 * Always returns false, so no field is converted to UI format here.
 */
namespace Tiers.CalTmbTpdTpg
{
    using Types;

    internal static class CalTmbTpdTpgTransformToUI
    {
        public static bool TransformToUI(IDbField field)
        {
            int mappingId = field.MappingId;

            return false;
        }
    }
}

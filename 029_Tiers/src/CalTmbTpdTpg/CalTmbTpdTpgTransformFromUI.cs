namespace Tiers.CalTmbTpdTpg
{
    using Types;

    internal static class CalTmbTpdTpgTransformFromUI
    {
        /// <summary>
        ///  Transform and store any UI format to database format for a give mappingId.
        /// </summary>
        /// <param name="field">A Database relevant information of a UI control</param>
        /// <returns> Return true if value is stored</returns>

        public static bool TransformFromUI(IDbField field)
        {
            // No mapping is handled yet, so this always returns false and nothing is stored.
            int mappingId = field.MappingId;

            return false;
        }
    }
}

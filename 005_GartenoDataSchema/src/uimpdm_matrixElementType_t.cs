namespace Garteno.DataSchema
{
    public enum uimpdm_matrixElementType_t
    {
        /// <summary>
        /// Values are explicit, so reordering the members leaves stored numbers unchanged.
        /// </summary>
        UIMPDM_MATRIX_ELEMENT_NOT_ASSIGNED = 0, // To align with eMatrixElementType_t
        UIMPDM_MATRIX_ELEMENT_INDIVIDUAL = 1,
        UIMPDM_MATRIX_ELEMENT_DIAL_STRING = 2,
        UIMPDM_MATRIX_ELEMENT_NETWORK = 3,
        UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_CHANNEL = 4,
        UIMPDM_MATRIX_ELEMENT_GROUP = 5,
        UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_GROUP = 6,
        /// <summary>
        /// No action is seven, not zero; zero means the entry is unassigned.
        /// </summary>
        UIMPDM_MATRIX_ELEMENT_NO_ACTION = 7
    }
}

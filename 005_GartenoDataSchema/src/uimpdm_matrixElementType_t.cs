/*
 * Matrix element kinds. Eight primary members take explicit values 0 to 7. After them, alias names
 * share those values and a few new names take values outside them. Because several names share one
 * value, Enum.ToString may return any of them, so compare by value, not by name.
 */
namespace Garteno.DataSchema
{
    public enum uimpdm_matrixElementType_t
    {
        UIMPDM_MATRIX_ELEMENT_NOT_ASSIGNED = 0, // To align with eMatrixElementType_t
        UIMPDM_MATRIX_ELEMENT_INDIVIDUAL = 1,
        UIMPDM_MATRIX_ELEMENT_DIAL_STRING = 2,
        UIMPDM_MATRIX_ELEMENT_NETWORK = 3,
        UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_CHANNEL = 4,
        UIMPDM_MATRIX_ELEMENT_GROUP = 5,
        UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_GROUP = 6,
        UIMPDM_MATRIX_ELEMENT_NO_ACTION = 7,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        ConventionalChannel = UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_CHANNEL,
        ConventionalGroup = UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_GROUP,
        DSDBM_PDM_GROUP = UIMPDM_MATRIX_ELEMENT_GROUP,
        DialString = UIMPDM_MATRIX_ELEMENT_DIAL_STRING,
        Individual = UIMPDM_MATRIX_ELEMENT_INDIVIDUAL,
        MatrixElementTypeDialString = UIMPDM_MATRIX_ELEMENT_DIAL_STRING,
        MatrixElementTypeGroup = UIMPDM_MATRIX_ELEMENT_GROUP,
        MatrixElementTypeIndividual = UIMPDM_MATRIX_ELEMENT_INDIVIDUAL,
        Network = UIMPDM_MATRIX_ELEMENT_NETWORK,
        NoAction = UIMPDM_MATRIX_ELEMENT_NO_ACTION,
        /// <summary>
        /// DMR shares 3 with network and CONVENTIONAL shares 4 with conventional channel, so each
        /// compares equal to that primary member.
        /// </summary>
        CONVENTIONAL = UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_CHANNEL,
        DMR = UIMPDM_MATRIX_ELEMENT_NETWORK,
        /// <summary>
        /// 17 is a new value, not an alias, and no primary member has it.
        /// </summary>
        DSDBM_PDM_GROUP_REPLACE = 17,
        MatrixElementTypeChannel = UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_CHANNEL,
        MatrixElementTypeCrossNetwork = UIMPDM_MATRIX_ELEMENT_NETWORK,
        MatrixElementTypeScanGroup = UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_GROUP,
        Talkgroup = UIMPDM_MATRIX_ELEMENT_GROUP,
        /// <summary>
        /// Reverting channel shares 2 with dial string, so once stored the two cannot be told
        /// apart.
        /// </summary>
        UIMPDM_MATRIX_ELEMENT_REVERTING_CHANNEL = UIMPDM_MATRIX_ELEMENT_DIAL_STRING,
        /// <summary>
        /// 23 to 25 are new values, outside 0 to 7 and apart from 17.
        /// </summary>
        UIMPDM_MATRIX_ELEMENT_UNDEFINED = 23,
        uimpdm_matrixElementType_FO = 24,
        uimpdm_matrixElementType_NZ = 25,
    }
}

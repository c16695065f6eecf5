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
        CONVENTIONAL = 8,
        DMR = 9,
        DMR_PAGE_INDIVIDUAL_ASSIGNMENT = 10,
        DMR_RECEIVE_TALKGROUP_ASSIGNMENT = 11,
        DMR_TX_INDIVIDUAL_ASSIGNMENT = 12,
        DMR_TX_RX_INDIVIDUAL_ASSIGNMENT = 13,
        DMR_TX_RX_TALKGROUP_ASSIGNMENT = 14,
        DMR_TX_RX_TELEPHONE_INTERCONNECT_ASSIGNMENT = 15,
        DMR_TX_TELEPHONE_INTERCONNECT_ASSIGNMENT = 16,
        DSDBM_PDM_GROUP_REPLACE = 17,
        MatrixElementTypeChannel = 18,
        MatrixElementTypeCrossNetwork = 19,
        MatrixElementTypeScanGroup = 20,
        Talkgroup = 21,
        UIMPDM_MATRIX_ELEMENT_REVERTING_CHANNEL = 22,
        UIMPDM_MATRIX_ELEMENT_UNDEFINED = 23,
        uimpdm_matrixElementType_FO = 24,
        uimpdm_matrixElementType_NZ = 25,
    }
}

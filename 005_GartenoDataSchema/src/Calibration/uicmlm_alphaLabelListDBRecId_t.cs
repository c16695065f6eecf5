namespace Garteno.DataSchema.Calibration
{
    // Lookup table IDs for the alpha labels.
    public enum uicmlm_alphaLabelListDBRecId_t
    {
        // The ID numbers must not be changed, they are maintained in a file for the IU.
        // The enformration is preserved between archecture generation. 
        // Note that the following two values - .._NO_ENTRY_... and .._FIRST_ELEMENT_.. -
        // must always correspond to the same integer values as they do in uicmlm_alphaLabelList.h
        NO_ENTRY_IN_ALPHA_LABEL_TABLE = 0, // As per UIEXDB_EXT_ALERT_NONE
        /// <summary>
        /// Real labels start at 1 and 0 means no entry, the same number as UIEXDB_EXT_ALERT_NONE.
        /// </summary>
        FIRST_ELEMENT_IN_ALPHA_LABEL_TABLE = 1
    }
}

/*
 * Zero marks no entry in the alpha label table and 1 its first element.
 */
using System.Diagnostics.CodeAnalysis;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmlm_alphaLabelListDBRecId_t
    {
        NO_ENTRY_IN_ALPHA_LABEL_TABLE = 0,
        FIRST_ELEMENT_IN_ALPHA_LABEL_TABLE
    }
    #endregion
}

using System.Diagnostics.CodeAnalysis;

namespace Garteno.DataSchema
{
    /// <summary>
    /// This enum decribed ExternalAlert Ids
    /// </summary>
    #region Possible and supported values
    public enum uiexdb_externalAlertId_t
    {
        /// <summary>
        /// There are no explicit values, so the IDs are 0 and 1, one below the number in each name.
        /// </summary>
        UIEXAL_EXTERNAL_ALERT_ID_1,
        UIEXAL_EXTERNAL_ALERT_ID_2,
    }
    #endregion
}

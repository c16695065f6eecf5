/*
 * Seven LEDs take 0 to 6, so UICMIN_NO_LED at 7 doubles as UICMIN_NUMBER_OF_ANNUNCIATORS, an
 * exclusive bound for loops from UICMIN_ANNUNCIATOR_ID_MIN.
 */
using System.Diagnostics.CodeAnalysis;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmin_annunciatorId_t
    {
        UICMIN_RED_LED,
        UICMIN_ANNUNCIATOR_ID_MIN = UICMIN_RED_LED,
        UICMIN_GREEN_LED,
        UICMIN_YELLOW_LED,
        UICMIN_F1_LED,
        UICMIN_F2_LED,
        UICMIN_F3_LED,
        UICMIN_F4_LED,
        UICMIN_NO_LED,
        UICMIN_NUMBER_OF_ANNUNCIATORS = UICMIN_NO_LED
    }
    #endregion
}

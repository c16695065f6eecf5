/*
 * Numbers the annunciator display patterns: continuous at 0, then slow, medium and fast flash, and
 * no display at 4.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmin_annunciatorModeId_t
    {
        [Description("Continuous Display")]
        UICMIN_ANNUNCIATE_CONTINUOUS = 0,
        [Description("Slow Flash")]
        UICMIN_ANNUNCIATE_SLOW_FLASH,
        [Description("Medium Flash")]
        UICMIN_ANNUNCIATE_MEDIUM_FLASH,
        [Description("Fast Flash")]
        UICMIN_ANNUNCIATE_FAST_FLASH,
        [Description("No Display")]
        UICMIN_ANNUNCIATE_NONE,
        /// <summary>
        /// Equals UICMIN_ANNUNCIATE_NONE, 4, which counts the four visible modes 0 to 3 and leaves
        /// out none.
        /// </summary>
        [Description("Number Of Annuncitor Modes")]
        UICMIN_NUMBER_OF_ANNUNCIATOR_MODES = UICMIN_ANNUNCIATE_NONE
    }
    #endregion
}

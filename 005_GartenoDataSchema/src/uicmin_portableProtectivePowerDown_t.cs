/*
 * Three key choices numbered from 0: none, side key 1 and side key 2, labelled APP NONE, APP SK1
 * and APP SK2.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmin_portableProtectivePowerDown_t
    {
        [Description("APP NONE")]
        DSDBM_SELECT_KEY_NONE,
        [Description("APP SK1")]
        DSDBM_SELECT_KEY_SIDE_KEY1,
        [Description("APP SK2")]
        DSDBM_SELECT_KEY_SIDE_KEY2
    }

    #endregion
}

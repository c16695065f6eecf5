/*
 * Steps a percentage in fives: each UICMAU_LEVELPERCENT_p has the value p / 5, so
 * UICMAU_LEVELPERCENT_75 is 15 and UICMAU_LEVELPERCENT_100 is 20.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmau_levelPercent_t
    {
        /// <summary>
        /// 21 is one past UICMAU_LEVELPERCENT_100 and matches no step. An unset field reads 0,
        /// which is UICMAU_LEVELPERCENT_0, not this default.
        /// </summary>
        [Description("Level Percent Default")]
        UICMAU_LEVELPERCENT_DEFAULT = 21,
        UICMAU_LEVELPERCENT_0 = 0,
        UICMAU_LEVELPERCENT_5,
        UICMAU_LEVELPERCENT_10,
        UICMAU_LEVELPERCENT_15,
        UICMAU_LEVELPERCENT_20,
        UICMAU_LEVELPERCENT_25,
        UICMAU_LEVELPERCENT_30,
        UICMAU_LEVELPERCENT_35,
        UICMAU_LEVELPERCENT_40,
        UICMAU_LEVELPERCENT_45,
        UICMAU_LEVELPERCENT_50,
        UICMAU_LEVELPERCENT_55,
        UICMAU_LEVELPERCENT_60,
        UICMAU_LEVELPERCENT_65,
        UICMAU_LEVELPERCENT_70,
        UICMAU_LEVELPERCENT_75,
        UICMAU_LEVELPERCENT_80,
        UICMAU_LEVELPERCENT_85,
        UICMAU_LEVELPERCENT_90,
        UICMAU_LEVELPERCENT_95,
        UICMAU_LEVELPERCENT_100
    }
    #endregion
}

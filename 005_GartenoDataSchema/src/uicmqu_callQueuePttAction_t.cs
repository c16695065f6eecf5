/*
 * Three call queue PTT behaviours in order: default at 0, returning voice calls at 1 and returning
 * all calls at 2.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmqu_callQueuePttAction_t
    {
        [Description("Default PTT Action.")]
        UICMQU_DEFAULT_PTT_ACTION = 0,
        [Description("Return Voice Calls.")]
        UICMQU_RETURN_VOICE_CALLS,
        [Description("Return All Calls.")]
        UICMQU_RETURN_ALL_CALLS
    }
    #endregion
}

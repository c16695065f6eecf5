using Garteno.DataSchema;

namespace Tiers.Common
{
    /// <summary>
    /// Wraps <see cref="rdclcm_FunctionKey_t"/> struct
    /// </summary>
    public struct FunctionKeyRawData
    {
        /// <summary>
        /// Action type
        /// </summary>
        public rdclcm_proxyActionType_t actionType;

        /// <summary>
        /// Specialised Radio functions
        /// </summary>
        public uicmpa_uiProgrammableActionType_t headAction;

        /// <summary>
        /// Common Radio functions
        /// </summary>
        public uicmpa_radioProgrammableActionType_t torsoAction;

        /// <summary>
        /// Used for Proprietary actions
        /// </summary>
        public int param1;

        /// <summary>
        /// Used for Proprietary actions
        /// </summary>
        public int param2;

        /// <summary>
        /// A cached version of the label. The Public Profile Service can be 
        /// queried at any time to obtain the latest program label through 
        /// this dependency.
        /// </summary>
        public string Label;

        /// <summary>
        /// True if <see cref="Label"/> is a custom label set by the user. 
        /// Otherwise <see cref="Label"/> is from the Function Key Actions
        /// Dictionary, or from the cloned Scan Trigger definition (if 
        /// applicable).
        /// </summary>
        public bool IsCustomLabel;


        /// <summary>
        /// Converts a function key into a function key by using either the 
        /// <see cref="headAction"/> or the <see cref="torsoAction"/>.
        /// </summary>
        /// <returns>
        /// Returns a new <see cref="pcapps_functionKey_t"/> based on the data 
        /// stored in this instance. The returned key is based on the 
        /// headAction if it has been set, otherwise the torsoAction is used.
        /// Params and group data are ommited.
        /// </returns>
        public pcapps_functionKey_t GetVirtualAction()
        {
            // A set head action always takes precedence; the torso action is only consulted when
            // the head action is NONE, so a key holding both yields the head mapping.
            if (headAction != uicmpa_uiProgrammableActionType_t.uicmpa_UI_PROGRAMMABLE_ACTION_NONE)
            {
                // Head actions need a mapping through FunctionKeys to reach the virtual key type,
                // unlike torso actions below.
                return FunctionKeys.ToVirtualFunctionKey(headAction);
            }

            // Torso actions are cast straight across, so this relies on the torso enum values
            // matching the virtual key values one for one. Param1, param2 and the label play no
            // part in the result.
            return (pcapps_functionKey_t)torsoAction;
        }
    }
}

using Garteno.DataSchema;
using Tiers.Common;
using Types;

namespace Tiers.T8200
{
    /// <summary>
    /// The possible states a channel or preset can be in within the context of messaging
    /// </summary>
    public enum ChannelPresetCallState
    {
        /// <summary>
        /// Is valid for use by messaging
        /// </summary>
        Valid,
        /// <summary>
        /// Has no mode or repeater, similar to the RX Only entity definition
        /// </summary>
        Empty,
        /// <summary>
        /// Is a repeater, but has the transmit called checkbox claerd
        /// </summary>
        NoTxCall,
        /// <summary>
        /// It is one of the following scenarios
        /// 
        /// 1. Has no subscriber ID when using a digital repeater
        /// 2. Has no group ID if an analog repeater
        /// </summary>
        Invalid
    }
}

/*
 * Defines two exception types for radio conditions, each an InvalidOperationException whose
 * message comes from the project resources.
 */
using System;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication.Commander
{
    [Serializable]
    public class RadioKilledException : InvalidOperationException
    {
        /// <summary>
        /// No constructor takes a message or inner exception, so the text is fixed by the resource
        /// string.
        /// </summary>
        public RadioKilledException() : base(Resources.RadioKilled) { }        
    }

    [Serializable]
    public class RadioStunnedException : InvalidOperationException
    {
        public RadioStunnedException() : base(Resources.RadioStunned) { }
    }
}

/*
 * Carries the result of a torso job state update: an optional TorsoJobState and a session state.
 */
#region Using directives


#endregion

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public class UpdateTorsoJobStateResult
    {
        #region Public Properties

        public TorsoJobState? TorsoJobState { get; set; }

        public UpdateTorsoJobSessionState SessionState { get; set; }

        #endregion
    }
}

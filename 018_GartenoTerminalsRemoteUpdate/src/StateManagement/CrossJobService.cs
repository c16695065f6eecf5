using System.Collections.Concurrent;

using Microsoft.Extensions.Logging;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    /// <summary>
    /// Outcome of trying to match a torso job update to an existing session.
    /// </summary>
    public enum UpdateTorsoJobSessionState
    {
        NotFound,           // The session was not found with the targeted SUFI.
        ManifestMissmatch,  // The manifest of the targeted job does not match the updateState resource
        Valid,              // The session has been resolved.
    }

    /// <summary>
    /// Coordinates torso content jobs with the update sessions of each entity.
    /// </summary>
    public interface ICrossJobService
    {
        void LinkTorsoToUVe(int entityId, int torsoContentSUFI);
        UpdateTorsoJobStateResult UpdateTorsoStateForUVe(int entityId, int torsoContentSUFI, TorsoJobState torsoJobState);
        /// <summary>
        /// Follows the Try pattern: returns false, and no usable log, when the entity has no
        /// session.
        /// </summary>
        bool TryGetSessionLog(int entityId, out ILogger sessionLog);
        void ForceJobSubmission(int entityId);
        void RecordActivation(int entityId, int manifestSufi);
    }
}

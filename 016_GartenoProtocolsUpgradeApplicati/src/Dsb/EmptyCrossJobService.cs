using System;
using Garteno.Terminals.RemoteUpdate.StateManagement;
using Microsoft.Extensions.Logging;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>Provide no-op implementations of remote update <see cref="ICrossJobService"/> cross job submission member functions.</summary>
    /// <remarks>Do not use in an environment where multiple job types can be submitted in parallel, because the cross job optimizations enabled by an actual <see cref="ICrossJobService"/> will not be available.</remarks>
    public class EmptyCrossJobService : ICrossJobService
    {
        /// <inheritdoc />
        public void ForceJobSubmission(int entityId) => throw new NotSupportedException();
        /// <inheritdoc />
        public void RecordActivation(int entityId, int manifestSufi) { }
        /// <inheritdoc />
        public void LinkTorsoToUVe(int entityId, int torsoContentSUFI) => throw new NotSupportedException();
        /// <inheritdoc />
        public bool TryGetSessionLog(int entityId, out ILogger sessionLog) { sessionLog = null; return false; }
        /// <inheritdoc />
        public UpdateTorsoJobStateResult UpdateTorsoStateForUVe(int entityId, int torsoContentSUFI, TorsoJobState torsoJobState)
            => throw new NotSupportedException();
    }
}

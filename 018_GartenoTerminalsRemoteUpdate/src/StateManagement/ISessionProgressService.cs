/*
 * Records progress per entity and file by SUFI, marks sessions complete or incomplete by manifest
 * SUFI, and computes a session percentage.
 */
using System.Collections.Concurrent;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface ISessionProgressService
    {
        void UpdateRemainingFileSize(uint entityId, uint sufi, long remainingSize);
        void UpdateTotalProgress(uint entityId, byte transferProgress, byte firmwareProgress);
        void MarkFileComplete(uint entityId, uint sufi);
        /// <summary>
        /// Returns a nullable byte, so callers must handle a null result.
        /// </summary>
        byte? CalculateSessionPercentageComplete(uint entityId, uint manifestSufi);
        void MarkSessionComplete(uint entityId, uint manifestSufi);
        void MarkSessionIncomplete(uint entityId, uint manifestSufi);

    }
}

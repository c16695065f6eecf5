using Garteno.Terminals.RemoteUpdate.StateManagement;
using System;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>
    /// A simple service that tracks session progress based on updates to the percentage of software transferred to a single remote update agent.
    /// </summary>
    /// <remarks>This session progress service is currently as a single agent session progress service.</remarks>
    public class OtapSessionProgressService : ISessionProgressService
    {
        #region private fields

        /// <summary>
        /// The id of the single tracked session; a new session replaces the previous one.
        /// </summary>
        private string _id;
        /// <summary>
        /// Starting at -1 ensures the first real progress value, including 0, is always raised.
        /// </summary>
        private int? _previousProgress;

        #endregion

        #region public methods

        /// <summary>
        /// Assigns and starts tracking a new session.
        /// </summary>
        /// <param name="id">A unique identifier for the session</param>
        public void NewSession(string id)
        {
            _id = id;
            _previousProgress = -1;
        }

        #endregion

        #region public events

        /// <summary>
        /// Raised whenever an entity's progress percentage has increased and at least one session that includes that entity is tracking progress.
        /// </summary>
        public virtual event EventHandler<ProgressEventArgs> ProgressUpdate;

        #endregion

        #region private methods

        private void RaiseProgressUpdate(string id, long complete, int totalAmount)
        {
            // The division is in floating point, so a zero total gives Infinity or NaN instead of
            // throwing.
            double percentage = (complete * 100.0) / totalAmount;
            // Rounded to a whole percentage, so small changes that round to the same value raise
            // nothing.
            RaiseProgressUpdate(id, (int) Math.Round(percentage));
        }

        private void RaiseProgressUpdate(string id, int? progress)
        {
            // Raised only when the value changes, not only when it increases.
            if (progress != _previousProgress)
            {
// ReSharper disable once ExplicitCallerInfoArgument
                ProgressUpdate?.BeginInvoke(this, new ProgressEventArgs(string.Empty, progress, id), null, null);
                // Recorded after the handler is started, whether or not the handler succeeds.
                _previousProgress = progress;
            }
        }

        #endregion

        #region not supported ISessionProgressService methods

        /// <summary>Not supported in this implementation.</summary>
        /// <param name="entityId">An <see cref="uint"/> value identifying the entity.</param>
        /// <param name="manifestSufi">The SUFI value for the session's manifest.</param>
        public byte? CalculateSessionPercentageComplete(uint entityId, uint manifestSufi) => throw new NotSupportedException();

        /// <summary>
        /// Mark that the transmission/reception of a file is successful
        /// </summary>
        /// <param name="entityId">An <see cref="uint"/> value identifying the entity</param>
        /// <param name="sufi">An <see cref="uint"/> value identifying the file that has been completed</param>
        public void MarkFileComplete(uint entityId, uint sufi) { }

        /// <summary>
        /// Marks that the session is successful.
        /// </summary>
        /// <param name="entityId">An <see cref="uint"/> value identifying the entity</param>
        /// <param name="manifestSufi">An <see cref="uint"/> value identifying the manifest sufi of the session</param>
        public void MarkSessionComplete(uint entityId, uint manifestSufi) { }

        /// <summary>
        /// Marks that the session is incomplete.
        /// </summary>
        /// <param name="entityId">An <see cref="uint"/> value identifying the entity</param>
        /// <param name="manifestSufi">An <see cref="uint"/> value identifying the manifest sufi of the session</param>
        public void MarkSessionIncomplete(uint entityId, uint manifestSufi) { }

        /// <summary>
        /// Updates the remaining SUFI size being processed.
        /// </summary>
        /// <param name="entityId">An <see cref="uint" /> value identifying the entity</param>
        /// <param name="sufi">An <see cref="uint" /> value identifying the sufi currently being processed</param>
        /// <param name="remainingSize">A <see cref="long" /> value identifying the remaining size of the sufi</param>
        public void UpdateRemainingFileSize(uint entityId, uint sufi, long remainingSize) { }

        #endregion

        /// <summary>
        /// Records the total progress towards update completion for a single entity, where value is the average of transfer and firmware progress.
        /// </summary>
        /// <param name="entityId">An <see cref="uint"/> value identifying the entity</param>
        /// <param name="transferProgress">A <see cref="byte"/> value identifying the percentage of update files which have been acknowledged as complete.</param>
        /// <param name="firmwareProgress">A <see cref="byte"/> value identifying the percentage of firmware components which have been acknowledged as complete.</param>
        public void UpdateTotalProgress(uint entityId, byte transferProgress, byte firmwareProgress)
        {
            //This is only used for a single session
            int averagePercentageProgress = (transferProgress + firmwareProgress) / 2;
            // The total of 255 scales the average a second time. An average of 100 gives 100 * 100
            // / 255, about 39.2, reported as 39.
            RaiseProgressUpdate(_id, averagePercentageProgress, 255);
        }
    }
}

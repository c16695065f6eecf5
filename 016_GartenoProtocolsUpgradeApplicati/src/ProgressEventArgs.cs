using System;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Event args for UAP Progress Changed event.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the ProgressEventArgs class.
        /// </summary>
        /// <param name="task">The current task.</param>
        /// <param name="progress">The progress status of the current task.</param>
        public ProgressEventArgs(string task, int? progress)
            : this(task, progress, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ProgressEventArgs class.
        /// </summary>
        /// <param name="task">The current task.</param>
        /// <param name="progress">The progress status of the current task.</param>
        /// <param name="firmwareId">The firmware Id.</param>
        public ProgressEventArgs(string task, int? progress, string firmwareId)
        {
            // The two-argument constructor passes string.Empty. FirmwareId is therefore null only
            // when a caller passes null to this constructor.
            this.Task = task;
            // Progress is stored without any range check. Null is kept as is, meaning no progress
            // value is given, and it is not converted to zero.
            this.Progress = progress;
            this.FirmwareId = firmwareId;
        }

        #region Properties ...

        /// <summary>
        /// Gets the current task.
        /// </summary>
        public string Task { get; }

        /// <summary>
        /// Gets the firmware Id.
        /// </summary>
        public string FirmwareId { get; }

        /// <summary>
        /// Gets the progress value.
        /// </summary>
        public int? Progress { get; }

        #endregion
    }
}

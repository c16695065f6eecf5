/*
 * Sorts response types into groups used to decide follow-up work: success, activation pending, in
 * progress, terminal, and whether a system configuration report is needed. The groups overlap; for
 * example, Applied and Committed count as success and also need a report.
 */
using Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile;

namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    /// <summary>
    /// Extension methods for the response type
    /// </summary>
    /// <remarks>
    /// These are used a lot to determine if a response needs anything done...
    /// </remarks>
    public static class ResponseTypeExtensions
    {
        /// <summary>
        /// Rollback outcomes count as success. Any value not listed, including error values, gives
        /// false.
        /// </summary>
        public static bool IsSuccess(this ResponseType response)
        {
            switch (response)
            {
                case ResponseType.Success:
                case ResponseType.RolledBack:
                case ResponseType.Applied:
                case ResponseType.UserRollback:
                case ResponseType.ServerRollback:
                case ResponseType.Committed:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsActivationPending(this ResponseType response) => response == ResponseType.ActivationPending;

        /// <summary>
        /// These are the states still in progress, in which the outcome is not yet final.
        /// </summary>
        public static bool IsInProgress(this ResponseType response)
        {
            return
                response == ResponseType.InProgress ||
                response == ResponseType.AwaitingCommit ||
                response == ResponseType.RollbackInProgress ||
                response == ResponseType.OverTheAirHeadMigrationInProgress;
        }

        /// <summary>
        /// Terminal means neither in progress nor activation pending, so successes and errors alike
        /// are terminal. For example, AwaitingCommit is not terminal, but Committed is.
        /// </summary>
        public static bool IsTerminal(this ResponseType response) => !(response.IsInProgress() || response.IsActivationPending());

        /// <summary>
        /// Both error outcomes and successful apply or commit need a report. Plain Success does
        /// not.
        /// </summary>
        public static bool NeedsSystemConfigReport(this ResponseType response)
        {
            switch (response)
            {
                case ResponseType.Applied:
                case ResponseType.PostError:
                case ResponseType.WrongSourceBundle:
                case ResponseType.FirmwareMismatch:
                case ResponseType.Committed:
                case ResponseType.OverTheAirHeadMigrationFailed:
                case ResponseType.OverTheAirHeadMigrationAborted:
                    return true;
                default:
                    return false;
            }
        }
    }
}

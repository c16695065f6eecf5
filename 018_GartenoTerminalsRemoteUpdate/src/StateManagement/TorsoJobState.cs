/*
 * Lists the stages a torso job can be in, stored as an int.
 */
namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public enum TorsoJobState : int
    {
        /// <summary>
        /// Zero value, which an unset field of this type holds.
        /// </summary>
        None = 0,
        AwaitingLink = 1,
        Linked = 2,
        InProgress = 3,
        ActivationPending = 4,
        StandingDown = 5,
        Removed = 6,
        Failed = 7,
        Succeeded = 8,
    }
}

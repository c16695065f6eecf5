namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    /// <summary>
    /// Done has the value 0, so a default or uninitialised value reads as Done rather than None.
    /// </summary>
    public enum ActivationState : int
    {
        // Activation successfully transmitted
        Done = 0,

        // No query status message recieved since node switch to alone on network
        None = 1,

        // The last activation remains pending.
        Pending = 2,
    }
}

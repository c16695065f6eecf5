/*
 * Adds an Abort operation to a task driven by received packets.
 */
namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IAbortStateTransmitTask : IStateTransmitTask
    {
        void Abort();
    }
}

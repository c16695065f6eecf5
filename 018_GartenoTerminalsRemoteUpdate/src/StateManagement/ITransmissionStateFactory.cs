/*
 * Creates an ITransmissionState from receiver count, block size and file size; the state exposes
 * none of these as settable.
 */
using Garteno.Terminals.RemoteUpdate.ConfigurationService;


namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface ITransmissionStateFactory
    {
        ITransmissionState CreateTransmissionState(ushort numberOfReceivers, ushort blockSize, uint fileSize);
    }
}

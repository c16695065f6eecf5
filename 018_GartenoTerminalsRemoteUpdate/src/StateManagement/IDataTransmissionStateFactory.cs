/*
 * Builds an IDataTransmissionState for a receiver count only; block size is not a factory
 * argument.
 */
using Garteno.Terminals.RemoteUpdate.ConfigurationService;


namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface IDataTransmissionStateFactory
    {
        IDataTransmissionState CreateDataTransmissionState(ushort numberOfReceivers);
    }
}

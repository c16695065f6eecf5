/*
 * Read-only SUFI value for datagrams that implement this contract.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public interface IFileDatagram
    {
        uint Sufi { get; }
    }
}

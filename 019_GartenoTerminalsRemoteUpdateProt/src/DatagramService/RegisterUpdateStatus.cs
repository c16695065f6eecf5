/*
 * Update state: none available, available with transfer starting, or available but not
 * transferable.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public enum RegisterUpdateStatus
    {
        NoUpdateAvailable = 0x00,
        UpdateAvailableStartTransfer = 0x01,
        UpdateAvailableCannotTransfer = 0x02
    }
}

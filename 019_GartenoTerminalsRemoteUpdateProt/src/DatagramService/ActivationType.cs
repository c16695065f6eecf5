/*
 * Activation modes pairing conditional or unconditional with immediate or next power-up timing.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public enum ActivationType
    {
        UnconditionalImmediate = 0x00,
        ConditionalImmediate = 0x01,
        UnconditionalNextPowerUp = 0x02,
        ConditionalNextPowerUp = 0x03
    }
}

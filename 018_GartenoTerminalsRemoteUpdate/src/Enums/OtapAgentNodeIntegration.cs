/*
 * Names the kinds of agent node integration, stored as a byte.
 */
namespace Garteno.Terminals.RemoteUpdate.Enums
{
    public enum OtapAgentNodeIntegration : byte
    {
        /// <summary>
        /// Zero value, which an uninitialised field of this type holds.
        /// </summary>
        None = 0,
        DMR = 1,
        GridLink = 2,
    }
}

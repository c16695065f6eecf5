/*
 * Lists the node integration options for the OTAP agent. GridLink is implicitly 2.
 */
namespace Garteno.EnableFleet.Common.Enums
{
    public enum OtapAgentNodeIntegration
    {
        None = 0,
        DMR = 1,
        GridLink
    }
}

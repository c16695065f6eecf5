using Garteno.Terminals.RemoteUpdate.ConfigurationService.Model;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>Container class holding configured behaviour for OTAP agent(s).</summary>
    public class OtapConfiguration : AgentConfiguration
    {
        /// <summary>Construct a new instance with a single network configuration.</summary>
        public OtapConfiguration()
        {
            // OTAP is enabled unconditionally; this configuration has no way to hold it back.
            AllowOTAP = AllowOTAP.Allow;

            OtapAgentNetworks = new[]
            {
                new AgentNetworkConfiguration
                {
                    // One network entry with one concurrent session and full utilization suits a
                    // single device on a direct link; the lookups in the configuration service
                    // always read this entry.
                    HeaderSize = 0,
                    NetworkUtilization = 1,
                    MaxConcurrentSessions = 1,
                    SleepAfterSend = false,
                },
            };
        }
    }
}

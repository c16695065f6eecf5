using System.Linq;
using System.Net;
using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.ConfigurationService.Model;
using Garteno.Terminals.RemoteUpdate.Enums;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>
    /// A simple configuration service for a single OTAP agent.
    /// </summary>
    /// <remarks>
    /// This configuration service assumes only a single agent will be configured.
    /// Values assigned during construction will govern all relevant agent behaviour. 
    /// </remarks>
    public class OtapConfigurationService : IAgentConfigurationService
    {
        /// <summary>
        /// Construct a new instance of this class.
        /// </summary>
        public OtapConfigurationService()
        {
            // The default carries exactly one network entry, which every lookup below relies on.
            AgentConfiguration = new OtapConfiguration();
        }

        /// <summary>
        /// Allows the wholesale replacement of behaviour by supplying an <see cref="AgentConfiguration"/>.
        /// </summary>
        public AgentConfiguration AgentConfiguration { get; set; }

        /// <summary>
        /// Always indicates that OTAP is allowed.
        /// </summary>
        public bool AllowOtapNow { get { return true;  }}

        /// <summary>
        /// Returns the <see cref="AgentNetworkConfiguration"/> that will be used for the given <see cref="IPEndPoint"/> network. 
        /// </summary>
        /// <param name="ipEndPoint"> The <see cref="IPEndPoint"/> to look up </param>
        /// <remarks>Always returns the first network configuration.</remarks>
        public AgentNetworkConfiguration GetAgentNetworkConfiguration(IPEndPoint ipEndPoint) => AgentConfiguration.OtapAgentNetworks.First();

        /// <summary>
        /// Returns the <see cref="AgentNetworkConfiguration"/> that will be used for the given <see cref="OtapAgentNodeIntegration"/> network.
        /// </summary>
        /// <param name="integrationTypeId"> The <see cref="OtapAgentNodeIntegration"/> to look up </param>
        /// <remarks>Always returns the first network configuration.</remarks>
        public AgentNetworkConfiguration GetAgentNetworkConfiguration(OtapAgentNodeIntegration integrationTypeId) => AgentConfiguration.OtapAgentNetworks.First();

        /// <summary>
        /// Returns the <see cref="AgentNetworkConfiguration"/> that will be used for the given <see cref="IPEndPoint"/> network.
        /// If the end point cannot be found, the default behaviour will be returned.
        /// </summary>
        /// <param name="ipEndPoint"> The <see cref="IPEndPoint"/> to look up </param>
        /// <remarks>Always returns the first network configuration.</remarks>
        public AgentNetworkConfiguration GetAgentNetworkConfigurationOrDefault(IPEndPoint ipEndPoint) => AgentConfiguration.OtapAgentNetworks.First();

        /// <summary>
        /// Checks if the <see cref="IPEndPoint"/> is allowed to connect to this agent.
        /// </summary>
        /// <param name="remoteEndPoint"> IPEndPoint of the connecting source</param>
        /// <remarks>Always returns true.</remarks>
        public bool IsEndPointAllowed(IPEndPoint remoteEndPoint) => true;
    }
}

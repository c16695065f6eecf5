/*
 * Declares lookups from an IP endpoint or an integration type to an agent network configuration, a
 * check on whether an endpoint is allowed, and a settable whole-agent configuration.
 */
using System.Net;

using Garteno.Terminals.RemoteUpdate.ConfigurationService.Model;
using Garteno.Terminals.RemoteUpdate.Enums;

namespace Garteno.Terminals.RemoteUpdate.ConfigurationService
{
    public interface IAgentConfigurationService
    {
        AgentNetworkConfiguration GetAgentNetworkConfigurationOrDefault(IPEndPoint ipEndPoint);
        AgentNetworkConfiguration GetAgentNetworkConfiguration(IPEndPoint ipEndPoint);
        AgentNetworkConfiguration GetAgentNetworkConfiguration(OtapAgentNodeIntegration integrationType);
        bool IsEndPointAllowed(IPEndPoint remoteEndPoint);
        /// <summary>
        /// Has a setter, so holders of the service can replace the whole configuration object at
        /// run time.
        /// </summary>
        AgentConfiguration AgentConfiguration { get; set; }
    }
}

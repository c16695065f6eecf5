/*
 * Gives a TCP agent a network configuration with no header size and a utilization of one, using a
 * single bandwidth value as both the bearer and receiver limit.
 */
using Garteno.Terminals.RemoteUpdate.ConfigurationService.Model;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    public class TcpAgentNetworkConfiguration : AgentNetworkConfiguration
    {
        private readonly int _bandwidth;

        public TcpAgentNetworkConfiguration(int bandwidth)
        {
            _bandwidth = bandwidth;
            HeaderSize = 0;
            NetworkUtilization = 1;
        }

        public override int MaxBearerBandwidth
        {
            get { return _bandwidth; }
            // Assignments are discarded, so the limit stays at the constructor's bandwidth.
            set { }
        }

        public override int MaxReceiverBandwidth
        {
            get { return _bandwidth; }
            set { }
        }
    }
}

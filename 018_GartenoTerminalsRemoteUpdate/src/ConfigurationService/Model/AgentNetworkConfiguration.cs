/*
 * Holds one agent network's transmission limits and node login settings, and decides whether an IP
 * address falls inside the network's IPMask. MaskLength and MaskAddress split the mask string, and
 * IsInSubnet combines them to compare IPv4 network prefixes. The bandwidth, utilization and header
 * values feed the pacing delay that PacketTransmissionManager computes for each packet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Garteno.Terminals.RemoteUpdate.Enums;

namespace Garteno.Terminals.RemoteUpdate.ConfigurationService.Model
{
    public class AgentNetworkConfiguration
    {
        private const int UdpIPHeaderSize = 28; //IP (20) + UDP (8)

        public AgentNetworkConfiguration()
        {
            // Each instance starts with the UDP/IP overhead as its HeaderSize, and a later set
            // replaces it.
            HeaderSize = UdpIPHeaderSize;
        }

        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
        public virtual int MaxConcurrentSessions { get; set; }
        /// <summary>
        /// In the format 203.0.113.1/0 (Host / Subnetmask)
        /// </summary>
        public virtual string IPMask { get; set; }

        /// <summary>
        /// Describes the maximum bandwith of the receiver station (i.e. the smallest link in the path), in bits per second
        /// </summary>
        public virtual int MaxReceiverBandwidth { get; set; }
        /// <summary>
        /// Describes the maximum bandwith of the sending bearer (e.g. data-radio link), in bits per second
        /// </summary>
        public virtual int MaxBearerBandwidth { get; set; } //could be unknown - GSM 14400 / 9600
        public virtual int Mtu { get; set; }
        public virtual int BlockSize { get; set; }
        public virtual int HeaderSize { get; set; }
        public virtual decimal NetworkUtilization { get; set; }
        public virtual int BackoffMinutes { get; set; }
        public virtual int SessionCooldown { get; set; }
        public virtual bool SleepAfterSend { get; set; } = true;

        public virtual OtapAgentNodeIntegration NodeIntegrationType { get; set; }
        public virtual string NodeUserName { get; set; }
        public virtual string NodePassword { get; set; }
        public virtual IReadOnlyList<AgentNodeAddress> OtapAgentNodeAddresses { get; set; }

        public int MaskLength
        {
            get
            {
                var forwardSlashIndex = IPMask.IndexOf("/");
                if (IPMask.Contains("/"))
                {
                    return int.Parse(IPMask.Substring(forwardSlashIndex + 1));
                }
                return 32;
            }
        }

        /// <summary>
        /// This is the address part before the slash, or the whole string when there is no slash.
        /// </summary>
        public IPAddress MaskAddress
        {
            get
            {
                var slashIndex = IPMask.IndexOf("/");
                return IPMask.Contains("/")
                    ? IPAddress.Parse(IPMask.Substring(0, slashIndex))
                    : IPAddress.Parse(IPMask);
            }
        }

        public bool IsInSubnet(IPAddress address)
        {
            var maskLength = MaskLength;

            // A zero prefix matches every address of any family, without parsing MaskAddress.
            if (maskLength == 0) return true;

            var mask = MaskAddress;

            if (address.IsIPv4MappedToIPv6 && mask.AddressFamily == AddressFamily.InterNetwork)
                address = address.MapToIPv4();

            if (mask.AddressFamily != address.AddressFamily)
                return false;

            if (mask.AddressFamily == AddressFamily.InterNetwork)
            {
                var maskInt = BitConverter.ToUInt32(mask.GetAddressBytes().Reverse().ToArray(), 0);
                var addrInt = BitConverter.ToUInt32(address.GetAddressBytes().Reverse().ToArray(), 0);
                var maskShift = (uint)(maskLength == 0 ? 0 : -1 << (32 - maskLength));

                return (maskInt & maskShift) == (addrInt & maskShift);
            }

            // Only IPv4 masks are compared, so an IPv6 mask with a nonzero prefix ends here.
            throw new NotSupportedException($"Address family {mask.AddressFamily} is not supported");
        }
    }
}

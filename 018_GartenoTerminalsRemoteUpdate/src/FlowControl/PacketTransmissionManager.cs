/*
 * Sends remote update packets one at a time for a single worker and paces them to the target
 * network's bandwidth. SendPacketAndWait looks up the network settings for the packet's endpoint
 * and waits out the session cooldown when the destination changes. It then assigns a sequence
 * number, sends through the current protocol stack and sleeps for the packet's estimated air time.
 * The last send time and endpoint are instance state, so the cooldown applies per instance, and
 * TransmitManager gives each worker its own instance.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using Microsoft.Extensions.Logging;
using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.ConfigurationService.Model;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.DateTimeService;
using Garteno.Terminals.RemoteUpdate.StateManagement;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public class PacketTransmissionManager : IPacketTransmissionManager
    {
        private readonly ILogger _log;
        private readonly IRemoteUpdateStackSource _stackSource;
        private readonly IDateTimeService _dateTimeService;
        private readonly IAgentConfigurationService _configurationService;
        private readonly IAddressResolver _addressResolver;

        /// <summary>
        /// These are set only after a successful send and stay null until then, so the first packet
        /// never waits for a cooldown.
        /// </summary>
        private DateTime? _lastSendTime;
        private IPEndPoint _lastEndPoint;

        public PacketTransmissionManager(IRemoteUpdateStackSource stackSource, IDateTimeService dateTimeService, IAgentConfigurationService configurationService, IAddressResolver addressResolver, ILogger log)
        {
            _stackSource = stackSource;
            _dateTimeService = dateTimeService;
            _configurationService = configurationService;
            _addressResolver = addressResolver;
            _log = log;
        }

        private bool SendPacket(RemoteUpdateProtocolPacket packet, ILogger sessionLogger)
        {
            // The session's own logger is preferred, so that errors land in that session's log.
            var log = sessionLogger ?? _log;
            try
            {
                var stack = _stackSource.Get();
                
                // The stack is fetched on every send, and a null stack is logged and treated as a
                // failed send.
                if (stack == null)
                {
                    log.LogInformation("Failed to send packet because RemoteUpdateProtocolStack was null, check AgentListenAddress settings are valid.");
                    return false;
                }

                stack.Send(packet);
                log.LogInformation("Packet sent to {0}: {1}", packet.RemoteEndPoint, packet.ToLogString());

                _lastSendTime = _dateTimeService.UtcNow;
                _lastEndPoint = packet.RemoteEndPoint;
                return true;
            }
            catch (SocketException ex)
            {
                log.LogError(ex, "Communication error sending packet, target may be unreachable (SocketException)");
                return false;
            }
            catch (WebSocketException webSocketException)
            {
                log.LogError(webSocketException, "Communication error sending packet, target may be unreachable ({0})", webSocketException.WebSocketErrorCode);
                return false;
            }
            catch (OperationCanceledException ex)
            {
                log.LogDebug(ex, "Communication error sending packet, target may be unreachable (OperationCanceledException)");
                return false;
            }
            catch (Exception ex)
            {
                // Every exception type is caught, so a send failure reaches the caller only as
                // false, and TransmitManager then removes the task.
                log.LogDebug(ex, "Communication error sending packet, internal error ({type}: {message})", ex.GetType()?.Name, ex.Message);
                return false;
            }
        }

        public bool SendPacketAndWait(RemoteUpdateProtocolPacket packet, IManualResetEvent cancelableSleeper, ILogger sessionLogger)
        {
            var config = _configurationService.GetAgentNetworkConfigurationOrDefault(packet.RemoteEndPoint);

            //First we check to see if we need to wait to change sites
            if (_lastEndPoint != null && _lastSendTime != null && !_lastEndPoint.Equals(packet.RemoteEndPoint))
            {
                //are we still cooling down?
                var waitSpan = _lastSendTime.Value + new TimeSpan(0, 0, 0, 0, config.SessionCooldown * 1000) - _dateTimeService.UtcNow;
                // SessionCooldown is in seconds. For example, with the last send at 10:00:00, a
                // cooldown of 5 and now at 10:00:02, waitSpan is 3 s, so the worker sleeps 3000 ms
                // before switching to the new endpoint.
                if(waitSpan.TotalMilliseconds > 0)
                {
                    //if cancelled while waiting, then we're done
                    if (cancelableSleeper.WaitOne((int)waitSpan.TotalMilliseconds))
                    {
                        // A true result means the sleeper was signalled. Returning false makes
                        // TransmitManager remove the task without this packet having been sent.
                        return false;
                    }
                }
            }

            // Numbering happens after the cooldown and just before sending, so
            // RetrieveSequenceNumber is never called for a packet that was cancelled during the
            // cooldown.
            UpdatePacketSequenceNumberIfRequired(packet);

            //now we continue regularly
            if (!SendPacket(packet, sessionLogger))
            {
                return false;
            }

            if (config.SleepAfterSend)
            {
                // The wait result is ignored, so a cancel only cuts the pacing sleep short and the
                // send still counts as done.
                cancelableSleeper.WaitOne(CalculatePacketSendTime(packet.ToArray().Length, config));
            }

            return true;
        }

        private void UpdatePacketSequenceNumberIfRequired(RemoteUpdateProtocolPacket packet)
        {
            if (packet is EntityRemoteUpdateProtocolPacket entityRemoteUpdateProtocolPacket)
            {
                // Get the next sequence number if required
                if (entityRemoteUpdateProtocolPacket.SequenceNumberApplicable)
                {
                    // Only entity packets that declare SequenceNumberApplicable get a number from
                    // the address resolver, keyed by their entity.
                    entityRemoteUpdateProtocolPacket.SequenceNumber =
                        _addressResolver.RetrieveSequenceNumber(entityRemoteUpdateProtocolPacket
                            .EntityId);
                }
            }
        }

        /// <summary>
        /// Returns the packet's air time in milliseconds. For example, 100 bytes plus the 28-byte
        /// header is 1024 bits. With a bearer of 9600 at utilization 0.5 (4800) and a receiver of
        /// 19200, the smaller 4800 applies, and 1024/4800*1000 truncates to 213. The division is
        /// decimal, so a zero effective bandwidth throws DivideByZeroException.
        /// </summary>
        public static int CalculatePacketSendTime(int packetLength, AgentNetworkConfiguration agentNetworkConfiguration)
        {
            var bitsToSend = (packetLength + agentNetworkConfiguration.HeaderSize) * 8;
            var effectiveReceiverBandwidth = Math.Min(agentNetworkConfiguration.MaxBearerBandwidth * agentNetworkConfiguration.NetworkUtilization, agentNetworkConfiguration.MaxReceiverBandwidth);
            return (int)((bitsToSend / effectiveReceiverBandwidth) * 1000);
        }
    }
}

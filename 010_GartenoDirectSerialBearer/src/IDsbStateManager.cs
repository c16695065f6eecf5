/*
 * Describes the object that drives a bearer connection through its DsbState stages. Callers
 * connect, reconnect or switch protocol, then send payload messages. Speed changes, state changes,
 * errors and received payloads come back as events.
 */
using System;
using Garteno.DirectSerialBearer.Messages;
using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;

namespace Garteno.DirectSerialBearer
{
	public interface IDsbStateManager : IDisposable
	{
		event EventHandler<EventArgs<LinkSpeed>> ActiveLinkSpeedChanged;
		event EventHandler<EventArgs<DsbState>> StateChanged;
		event EventHandler<EventArgs<Exception>> ErrorOccurred;
		event EventHandler<EventArgs<PayloadMessage>> PayloadMessageReceived;

		uint MaxPacketPayload { get; }
		LinkSpeed NegotiatedLinkSpeed { get; }
		LinkSpeed? OverrideMaxSpeed { get; set; }
		DsbState State { get; }

		void Connect();
		void Reconnect(Action<ISerialWrapper> logOn);
		/// <summary>
		/// The result is either Success, Timeout or one of the failure reasons an
		/// UnsupportedProtocol reply can carry.
		/// </summary>
		ProtocolSwitchResult SwitchProtocol(Protocol target, Action<ISerialWrapper> logOn);
		void ResetRadio();
		void Disconnect();
		void SendMessage(PayloadMessage message);
	}
}

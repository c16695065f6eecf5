using System;
using System.Threading;

using Garteno.DirectSerialBearer.Messages;
using Garteno.Protocols.Layering;
using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;
using log4net;

namespace Garteno.DirectSerialBearer
{
	/// <summary>
	/// Runs the link over an IDsbLayer.
	/// Set-up: the PC sends its LinkCapability (repeated until the radio answers with its own),
	/// then a LinkSetUp with the chosen speed and message size, moves to that speed and waits for
	/// the radio's LinkConfirmation. Once connected the PC sends a HeartBeat every
	/// HeartBeatInterval, which the radio answers; if nothing arrives for LinkTimeout (and the
	/// radio did not declare no timeout) the link is dropped with a TimeoutException. A Disconnect
	/// from the radio (it is about to restart) drops the link without error.
	/// Speeds start and fall back to 19200.
	/// </summary>
	public class DsbStateManager : IDsbStateManager
	{
		private static readonly ILog _log = LogManager.GetLogger(typeof(DsbStateManager));

		/// <summary>Protocol version this PC speaks in its LinkCapability.</summary>
		public const byte ProtocolVersion = 1;

		/// <summary>Largest message, protocol byte and CRC included, that the PC accepts.</summary>
		public const uint PcMaxMessageSize = 2048;

		/// <summary>Protocol byte and CRC-16 around each payload.</summary>
		private const uint MessageOverhead = 3;

		private const byte XOn = 0x11;
		private const byte XOff = 0x13;

		private readonly IDsbLayer _layer;
		private readonly object _sync = new object();
		private readonly Timer _timer;
		private readonly ManualResetEventSlim _switchReply = new ManualResetEventSlim();

		private DsbState _state;
		private int _attempts;
		private DateTime _lastReceived;
		private DateTime _deadline;
		private LinkSpeed _speedBeingSet;
		private uint _maxMessageSize;
		private ProtocolMessage _switchResponse;
		private bool _disposed;

		public DsbStateManager(IDsbLayer layer)
		{
			_layer = layer;
			_layer.PacketHandler += OnPacketReceived;
			_layer.ErrorOccurred += OnLayerError;
			_layer.ResetState += OnLayerReset;

			_timer = new Timer(OnTimer, null, Timeout.Infinite, Timeout.Infinite);
			_state = DsbState.Disconnected;
			_maxMessageSize = PcMaxMessageSize;
			NegotiatedLinkSpeed = LinkSpeed.Baud19200;

			CapabilityRetryInterval = 500;
			CapabilityAttempts = 6;
			ConfirmationTimeout = 1000;
			HeartBeatInterval = 1000;
			LinkTimeout = 3000;
			SwitchTimeout = 3000;
		}

		public event EventHandler<EventArgs<LinkSpeed>> ActiveLinkSpeedChanged;
		public event EventHandler<EventArgs<DsbState>> StateChanged;
		public event EventHandler<EventArgs<Exception>> ErrorOccurred;
		public event EventHandler<EventArgs<PayloadMessage>> PayloadMessageReceived;

		/// <summary>Milliseconds between LinkCapability attempts.</summary>
		public int CapabilityRetryInterval { get; set; }

		/// <summary>LinkCapability messages sent before the set-up times out.</summary>
		public int CapabilityAttempts { get; set; }

		/// <summary>Milliseconds to wait for LinkConfirmation after LinkSetUp.</summary>
		public int ConfirmationTimeout { get; set; }

		public int HeartBeatInterval { get; set; }

		/// <summary>Silence from the radio, in milliseconds, after which the link is lost.</summary>
		public int LinkTimeout { get; set; }

		/// <summary>Milliseconds to wait for the answer to SwitchProtocol.</summary>
		public int SwitchTimeout { get; set; }

		/// <summary>
		/// Largest payload of one PayloadMessage on the negotiated link.
		/// </summary>
		public uint MaxPacketPayload => _maxMessageSize - MessageOverhead;

		public LinkSpeed NegotiatedLinkSpeed { get; private set; }

		public LinkSpeed? OverrideMaxSpeed { get; set; }

		public DsbState State
		{
			get { lock (_sync) return _state; }
		}

		/// <summary>
		/// Starts the set-up and returns; StateChanged reports Connected, or ErrorOccurred a
		/// TimeoutException followed by Disconnected.
		/// </summary>
		public void Connect()
		{
			lock (_sync)
			{
				if (_state == DsbState.Connected)
				{
					return;
				}

				if (_layer.Closed)
				{
					_layer.Open();
				}

				_attempts = 0;
				SetState(DsbState.AwaitingLinkCapability);
				SendCapability();
			}
		}

		/// <summary>
		/// For a radio that has restarted: the link is back at 19200, logOn brings the radio into
		/// DSB over the raw port, then the set-up starts again.
		/// </summary>
		public void Reconnect(Action<ISerialWrapper> logOn)
		{
			_log.Debug("Reconnecting...");
			DropLink(DsbState.Disconnected, false);
			_layer.UseSerialWrapper(logOn);
			Connect();
		}

		/// <summary>
		/// Asks the radio to change protocol and waits for its NewProtocol or UnsupportedProtocol
		/// answer. On success the radio leaves the link and restarts in the target protocol, and
		/// logOn is run on the raw port to log on to it.
		/// </summary>
		public ProtocolSwitchResult SwitchProtocol(Protocol target, Action<ISerialWrapper> logOn)
		{
			lock (_sync)
			{
				if (_state != DsbState.Connected)
				{
					throw new InvalidOperationException($"Cannot switch protocol while {_state}.");
				}

				_switchResponse = null;
				_switchReply.Reset();
				SetState(DsbState.SwitchingProtocol);
			}

			_log.DebugFormat("Switching protocol to {0}...", target);
			_layer.Send(new SwitchProtocol { Protocol = target });

			ProtocolMessage response = null;
			if (_switchReply.Wait(SwitchTimeout))
			{
				lock (_sync)
				{
					response = _switchResponse;
				}
			}

			if (response == null)
			{
				lock (_sync)
				{
					if (_state == DsbState.SwitchingProtocol)
					{
						SetState(DsbState.Connected);
					}
				}

				return ProtocolSwitchResult.Timeout;
			}

			var unsupported = response as UnsupportedProtocol;
			if (unsupported != null)
			{
				_log.DebugFormat("Protocol {0} refused: {1}", unsupported.Protocol, unsupported.FailureReason);
				lock (_sync)
				{
					if (_state == DsbState.SwitchingProtocol)
					{
						SetState(DsbState.Connected);
					}
				}

				return unsupported.FailureReason;
			}

			DropLink(DsbState.SwitchedProtocol, false);
			_layer.UseSerialWrapper(logOn);
			return ProtocolSwitchResult.Success;
		}

		public void ResetRadio()
		{
			_log.Debug("Resetting the radio...");
			_layer.ResetRadio();
		}

		/// <summary>
		/// Tells the radio the link is closing and returns to 19200.
		/// </summary>
		public void Disconnect()
		{
			bool linkUp;
			lock (_sync)
			{
				if (_state == DsbState.Disconnected)
				{
					return;
				}

				linkUp = _state != DsbState.SwitchedProtocol;
			}

			if (linkUp)
			{
				_layer.Send(new Disconnect());
			}

			DropLink(DsbState.Disconnected, false);
		}

		public void SendMessage(PayloadMessage message)
		{
			if (State != DsbState.Connected)
			{
				throw new InvalidOperationException("The DSB link is not connected.");
			}

			_layer.Send(message);
		}

		private void SendCapability()
		{
			_attempts++;
			_deadline = DateTime.UtcNow.AddMilliseconds(CapabilityRetryInterval);
			_timer.Change(CapabilityRetryInterval, Timeout.Infinite);

			var capability = new LinkCapability
			{
				ProtocolVersion = ProtocolVersion,
				NoTimeout = _layer.NoPCTimeout,
				PhysicalVersion = ToCapability(_layer.MaxSupportedSpeed),
				MaxMessageSize = PcMaxMessageSize
			};
			_layer.Send(capability);
		}

		private static PhysicalLinkCapabilityVersion ToCapability(LinkSpeed speed)
		{
			return speed >= LinkSpeed.Baud460800
				? PhysicalLinkCapabilityVersion.UpTo460800
				: PhysicalLinkCapabilityVersion.UpTo115200;
		}

		private static LinkSpeed ToLinkSpeed(PhysicalLinkCapabilityVersion version)
		{
			return version >= PhysicalLinkCapabilityVersion.UpTo460800 ? LinkSpeed.Baud460800 : LinkSpeed.Baud115200;
		}

		private void OnPacketReceived(object sender, PacketReceivedEventArgs<DsbMessage> e)
		{
			var message = e.Packet;
			PayloadMessage payload = null;

			lock (_sync)
			{
				_lastReceived = DateTime.UtcNow;

				if (message is LinkCapability)
				{
					OnLinkCapability((LinkCapability)message);
				}
				else if (message is LinkConfirmation)
				{
					OnLinkConfirmation();
				}
				else if (message is Disconnect)
				{
					if (_state != DsbState.Disconnected)
					{
						_log.Debug("The radio closed the link.");
						DropLink(DsbState.Disconnected, true);
					}
				}
				else if (message is NewProtocol || message is UnsupportedProtocol)
				{
					if (_state == DsbState.SwitchingProtocol)
					{
						_switchResponse = (ProtocolMessage)message;
						_switchReply.Set();
					}
				}
				else if (message is PayloadMessage)
				{
					payload = (PayloadMessage)message;
				}
			}

			if (payload != null)
			{
				PayloadMessageReceived?.Invoke(this, new EventArgs<PayloadMessage>(payload));
			}
		}

		private void OnLinkCapability(LinkCapability capability)
		{
			if (_state != DsbState.AwaitingLinkCapability)
			{
				return;
			}

			_layer.NoRadioTimeout = capability.NoTimeout;
			_maxMessageSize = Math.Min(capability.MaxMessageSize, PcMaxMessageSize);

			var speed = ToLinkSpeed(capability.PhysicalVersion);
			if (_layer.MaxSupportedSpeed < speed)
			{
				speed = _layer.MaxSupportedSpeed;
			}

			if (OverrideMaxSpeed.HasValue && OverrideMaxSpeed.Value < speed)
			{
				speed = OverrideMaxSpeed.Value;
			}

			_speedBeingSet = speed;
			SetState(DsbState.ConfiguringLink);

			var setUp = new LinkSetUp
			{
				Speed = speed,
				SoftwareFlowControl = false,
				NoTimeout = _layer.NoPCTimeout,
				MaxMessageSize = _maxMessageSize,
				XOn = XOn,
				XOff = XOff
			};

			_layer.Send(setUp);
			_layer.ActiveLinkSpeed = speed;

			SetState(DsbState.Connecting);
			_deadline = DateTime.UtcNow.AddMilliseconds(ConfirmationTimeout);
			_timer.Change(ConfirmationTimeout, Timeout.Infinite);
		}

		private void OnLinkConfirmation()
		{
			if (_state != DsbState.Connecting)
			{
				return;
			}

			NegotiatedLinkSpeed = _speedBeingSet;
			_layer.Connected = true;
			_log.DebugFormat("Connected at {0}.", NegotiatedLinkSpeed.ToBaudRate());

			ActiveLinkSpeedChanged?.Invoke(this, new EventArgs<LinkSpeed>(NegotiatedLinkSpeed));
			SetState(DsbState.Connected);
			_timer.Change(HeartBeatInterval, HeartBeatInterval);
		}

		private void OnTimer(object state)
		{
			Exception error = null;
			lock (_sync)
			{
				if (_disposed)
				{
					return;
				}

				switch (_state)
				{
					case DsbState.AwaitingLinkCapability:
						if (WaitLonger())
						{
							return;
						}

						if (_attempts < CapabilityAttempts)
						{
							TrySend(SendCapability);
							return;
						}

						error = new TimeoutException("The radio did not answer the DSB link capability.");
						break;

					case DsbState.ConfiguringLink:
					case DsbState.Connecting:
						if (WaitLonger())
						{
							return;
						}

						error = new TimeoutException("The radio did not confirm the DSB link set-up.");
						break;

					case DsbState.Connected:
						if (!_layer.NoRadioTimeout
							&& (DateTime.UtcNow - _lastReceived).TotalMilliseconds > LinkTimeout)
						{
							error = new TimeoutException("The radio stopped answering on the DSB link.");
							break;
						}

						TrySend(() => _layer.Send(new HeartBeat()));
						return;

					default:
						return;
				}
			}

			_log.Warn(error.Message);
			ErrorOccurred?.Invoke(this, new EventArgs<Exception>(error));
			DropLink(DsbState.Disconnected, true);
		}

		/// <summary>
		/// A timer that fires before the set-up deadline is set again for the time left.
		/// </summary>
		private bool WaitLonger()
		{
			var left = (_deadline - DateTime.UtcNow).TotalMilliseconds;
			if (left <= 0)
			{
				return false;
			}

			_timer.Change((int)Math.Ceiling(left), Timeout.Infinite);
			return true;
		}

		private void TrySend(Action send)
		{
			try
			{
				send();
			}
			catch (Exception e)
			{
				_log.Warn("Failed to send on the DSB link: " + e.Message);
				ThreadPool.QueueUserWorkItem(_ => OnLayerError(this, new EventArgs<Exception>(e)));
			}
		}

		private void OnLayerError(object sender, EventArgs<Exception> e)
		{
			ErrorOccurred?.Invoke(this, e);
			DropLink(DsbState.Disconnected, true);
		}

		private void OnLayerReset(object sender, EventArgs e)
		{
			DropLink(DsbState.Disconnected, true);
		}

		/// <summary>
		/// Stops the timers, returns the port to 19200 and closes the layer, so its reader no longer
		/// takes bytes meant for a log-on or another protocol. With onlyIfUp, a link already in the
		/// target state is left alone.
		/// </summary>
		private void DropLink(DsbState newState, bool onlyIfUp)
		{
			lock (_sync)
			{
				if (onlyIfUp && _state == newState)
				{
					return;
				}

				_timer.Change(Timeout.Infinite, Timeout.Infinite);
				_layer.Connected = false;
				if (_layer.ActiveLinkSpeed != LinkSpeed.Baud19200)
				{
					_layer.ActiveLinkSpeed = LinkSpeed.Baud19200;
				}

				if (NegotiatedLinkSpeed != LinkSpeed.Baud19200)
				{
					NegotiatedLinkSpeed = LinkSpeed.Baud19200;
					ActiveLinkSpeedChanged?.Invoke(this, new EventArgs<LinkSpeed>(NegotiatedLinkSpeed));
				}

				_maxMessageSize = PcMaxMessageSize;
				SetState(newState);
			}

			// Outside the lock: closing waits for the reader thread, which may be waiting for it.
			_layer.Close();
		}

		private void SetState(DsbState state)
		{
			if (_state == state)
			{
				return;
			}

			_log.DebugFormat("DSB state {0} -> {1}", _state, state);
			_state = state;
			StateChanged?.Invoke(this, new EventArgs<DsbState>(state));
		}

		public void Dispose()
		{
			lock (_sync)
			{
				if (_disposed)
				{
					return;
				}

				_disposed = true;
				_timer.Change(Timeout.Infinite, Timeout.Infinite);
			}

			_layer.PacketHandler -= OnPacketReceived;
			_layer.ErrorOccurred -= OnLayerError;
			_layer.ResetState -= OnLayerReset;
			_timer.Dispose();
			_switchReply.Dispose();
		}
	}
}

using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;

using Garteno.DirectSerialBearer.Messages;
using Garteno.Protocols.Layering;
using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;
using log4net;

namespace Garteno.DirectSerialBearer
{
	/// <summary>
	/// Frames DSB messages on the serial wrapper. While open, a reader thread polls the wrapper
	/// (neither Mono's serial port nor the TCP wrapper raise DataReceived), checks each frame's
	/// CRC-16 and passes parsed messages up. All access to the wrapper, reads, writes and
	/// UseSerialWrapper, is serialised on one lock.
	/// </summary>
	public class DsbLayer : Layer<DsbMessage>, IDsbLayer
	{
		private static readonly ILog _log = LogManager.GetLogger(typeof(DsbLayer));

		/// <summary>
		/// The Phoenix ResetRadio command (0x36, no data, checksum 0xC9FF), sent as a Phoenix
		/// payload so the radio restarts whatever link state it is in.
		/// </summary>
		private static readonly byte[] _phoenixResetCommand = { 0x36, 0x00, 0xC9, 0xFF };

		private readonly ISerialWrapper _serialWrapper;
		private readonly object _serialLock = new object();
		private readonly DsbMessageFactory _messageFactory = new DsbMessageFactory();
		private readonly DsbFrameDecoder _decoder = new DsbFrameDecoder();
		private readonly byte[] _readBuffer = new byte[4096];

		private LinkSpeed _activeLinkSpeed;
		private Thread _readerThread;

		/// <summary>
		/// Moved on by every Close, so a reader thread started before it stops even if the layer
		/// is opened again at once.
		/// </summary>
		private int _readerGeneration;

		public DsbLayer(ISerialWrapper serialWrapper)
		{
			_serialWrapper = serialWrapper;
			_activeLinkSpeed = LinkSpeed.Baud19200;
			ProbeTimeout = 1000;
			PollInterval = 5;
		}

		protected override ILog Log => _log;

		public event EventHandler<EventArgs<Exception>> ErrorOccurred;
		public event EventHandler<EventArgs> ResetState;

		/// <summary>How long IsDsbActive waits for the radio to answer, in milliseconds.</summary>
		public int ProbeTimeout { get; set; }

		/// <summary>Pause of the reader thread when no byte is waiting, in milliseconds.</summary>
		public int PollInterval { get; set; }

		public LinkSpeed MaxSupportedSpeed => LinkSpeed.Baud460800;

		/// <summary>
		/// Setting it moves the serial port to the speed's baud rate.
		/// </summary>
		public LinkSpeed ActiveLinkSpeed
		{
			get { return _activeLinkSpeed; }
			set
			{
				lock (_serialLock)
				{
					_activeLinkSpeed = value;
					_serialWrapper.BaudRate = value.ToBaudRate();
				}
			}
		}

		/// <summary>
		/// The PC asks the radio not to time it out while a debugger may hold it at a breakpoint.
		/// </summary>
		public bool NoPCTimeout => Debugger.IsAttached;

		/// <summary>
		/// Set from the radio's link capability: the radio does not time out, so neither side
		/// needs to give up on missed heartbeats.
		/// </summary>
		public bool NoRadioTimeout { get; set; }

		public bool Connected { get; set; }

		public override void Open()
		{
			base.Open();

			lock (_serialLock)
			{
				if (!_serialWrapper.IsOpen)
				{
					_serialWrapper.Open();
				}

				_decoder.Reset();
			}

			if (_readerThread == null)
			{
				var generation = Volatile.Read(ref _readerGeneration);
				_readerThread = new Thread(() => ReadLoop(generation)) { IsBackground = true, Name = "DSB reader" };
				_readerThread.Start();
			}
		}

		public override void Close()
		{
			base.Close();

			var readerThread = _readerThread;
			_readerThread = null;
			Interlocked.Increment(ref _readerGeneration);
			if (readerThread != null && readerThread != Thread.CurrentThread)
			{
				readerThread.Join(1000);
			}
		}

		public override void Send(DsbMessage packet)
		{
			var frame = DsbFraming.Encode(packet.ToArray());
			if (_log.IsDebugEnabled)
			{
				_log.DebugFormat("Sending {0}: {1}", packet.GetType().Name, packet.ToHexString());
			}

			lock (_serialLock)
			{
				_serialWrapper.Write(frame, 0, frame.Length);
			}
		}

		/// <summary>
		/// Tells the radio to restart; afterwards it talks at 19200 and the link must be set up
		/// again, which listeners of ResetState learn.
		/// </summary>
		public void ResetRadio()
		{
			Send(new PayloadMessage(Protocol.PhoenixUpgrade) { Payload = _phoenixResetCommand });

			lock (_serialLock)
			{
				Connected = false;
				ActiveLinkSpeed = LinkSpeed.Baud19200;
				_decoder.Reset();
			}

			ResetState?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Runs toDo with the reader paused, so every byte it reads goes to it.
		/// </summary>
		public void UseSerialWrapper(Action<ISerialWrapper> toDo)
		{
			lock (_serialLock)
			{
				try
				{
					toDo(_serialWrapper);
				}
				finally
				{
					_decoder.Reset();
				}
			}
		}

		/// <summary>
		/// Sends a heartbeat at the current speed and waits ProbeTimeout for any valid DSB frame in
		/// reply. A radio that is not in DSB mode ignores the heartbeat.
		/// </summary>
		public bool IsDsbActive()
		{
			lock (_serialLock)
			{
				if (!_serialWrapper.IsOpen)
				{
					_serialWrapper.Open();
				}

				DiscardInput();

				var heartBeat = DsbFraming.Encode(new HeartBeat().ToArray());
				_serialWrapper.Write(heartBeat, 0, heartBeat.Length);

				var decoder = new DsbFrameDecoder();
				var stopwatch = Stopwatch.StartNew();
				while (stopwatch.ElapsedMilliseconds < ProbeTimeout)
				{
					var count = ReadAvailable();
					if (count == 0)
					{
						Thread.Sleep(PollInterval);
						continue;
					}

					foreach (var frame in decoder.Add(_readBuffer, 0, count))
					{
						if (DsbMessage.ValidateChecksum(frame))
						{
							_log.Debug("DSB is active.");
							return true;
						}
					}
				}

				_log.Debug("No DSB reply.");
				return false;
			}
		}

		private void DiscardInput()
		{
			while (ReadAvailable() > 0)
			{
			}
		}

		/// <summary>
		/// Reads what is waiting, at most a buffer full; call with the serial lock held.
		/// </summary>
		private int ReadAvailable()
		{
			if (!_serialWrapper.IsOpen)
			{
				return 0;
			}

			var available = _serialWrapper.BytesToRead;
			if (available <= 0)
			{
				return 0;
			}

			return _serialWrapper.Read(_readBuffer, 0, Math.Min(available, _readBuffer.Length));
		}

		private bool IsCurrent(int generation)
		{
			return generation == Volatile.Read(ref _readerGeneration);
		}

		private void ReadLoop(int generation)
		{
			while (IsCurrent(generation))
			{
				byte[][] frames;
				try
				{
					lock (_serialLock)
					{
						var count = ReadAvailable();
						frames = count > 0 ? _decoder.Add(_readBuffer, 0, count).ToArray() : null;
					}
				}
				catch (Exception e)
				{
					if (!IsCurrent(generation) || Disposed)
					{
						return;
					}

					_log.Warn("Failed to read from the serial port: " + e.Message);
					ErrorOccurred?.Invoke(this, new EventArgs<Exception>(e));
					return;
				}

				if (frames == null)
				{
					Thread.Sleep(PollInterval);
					continue;
				}

				foreach (var frame in frames)
				{
					HandleFrame(frame);
				}
			}
		}

		private void HandleFrame(byte[] frame)
		{
			if (!DsbMessage.ValidateChecksum(frame))
			{
				_log.WarnFormat("Frame dropped, bad CRC: {0}", BitConverter.ToString(frame));
				return;
			}

			var result = _messageFactory.Parse(frame);
			if (!result.Successful)
			{
				_log.Warn(result.ErrorMessage);
				return;
			}

			if (_log.IsDebugEnabled)
			{
				_log.DebugFormat("Received {0}: {1}", result.Result.GetType().Name, result.Result.ToHexString());
			}

			try
			{
				Receive(result.Result);
			}
			catch (Exception e)
			{
				_log.Error("A DSB message handler failed: " + e);
				ErrorOccurred?.Invoke(this, new EventArgs<Exception>(e));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (!Disposed && disposing)
			{
				Close();
			}

			base.Dispose(disposing);
		}
	}
}

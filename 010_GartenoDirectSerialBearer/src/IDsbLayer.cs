/*
 * Describes a layer that moves DsbMessage packets and also exposes link speed, timeout flags and
 * connection status. It raises error and reset events, can reset the radio, and lends out the
 * serial wrapper only inside a callback.
 */
using System;

using Garteno.DirectSerialBearer.Messages;
using Garteno.Protocols.Layering;
using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;

namespace Garteno.DirectSerialBearer
{
	public interface IDsbLayer : ILayer<DsbMessage>, IDisposable
	{
		LinkSpeed MaxSupportedSpeed { get; }
		LinkSpeed ActiveLinkSpeed { get; set; }
		bool NoPCTimeout { get; }
		bool NoRadioTimeout { get; set; }
		bool Connected { get; set; }

		event EventHandler<EventArgs<Exception>> ErrorOccurred;
		event EventHandler<EventArgs> ResetState;

		void ResetRadio();
		void UseSerialWrapper(Action<ISerialWrapper> toDo);
		bool IsDsbActive();
	}
}

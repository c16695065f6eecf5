using System;
using Garteno.DirectSerialBearer;
using Garteno.Protocols.Layering;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
	/// <summary>
	/// Interface for DSB specific uploader, as the state of DSB uploads is managed through
	/// Dsb/Telemetry DSB packets.
	/// </summary>
	public interface IDsbUploader : IUploader, IDisposable, ILayer<RemoteUpdateProtocolPacket>
	{
		/// <summary>
		/// Applies the options.
		/// </summary>
		/// <param name="manifestOptions">The manifest options.</param>
		void ApplyOptions(params ManifestOptionField[] manifestOptions);

		/// <summary>
		/// Updates the factory fpga.
		/// </summary>
		void UpdateFactoryFpga();

		/// <summary>
		/// Switchs the protocol.
		/// </summary>
		/// <param name="target">The target.</param>
		bool SwitchProtocol(Protocol target);
	}
}

using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	/// <summary>
	/// Base for manifest-addressed commands; its body is a 4-byte manifest SUFI followed by a
	/// 1-byte options value.
	/// </summary>
	public abstract class ManifestCommand : Datagram
	{
		//
		// Private fields
		//

		private NumberField _manifestSufiField;
		private NumberField _optionsField;

		//
		// Public properties
		//

		public uint ManifestSufi
		{
			get { return _manifestSufiField.Value; }
			set { _manifestSufiField.Value = value; }
		}

		public ActivationType Options
		{
			get { return (ActivationType)_optionsField.Value; }
			// Only the low byte of the enum goes on the wire, because the options field is one
			// byte long.
			set { _optionsField.Value = (uint)value; }
		}

		//
		// Public methods
		//

		public ManifestCommand(DatagramType type)
			: this(type, null)
		{
		}

		/// <summary>
		/// A null endpoint comes from the parameterless constructor.
		/// </summary>
		public ManifestCommand(DatagramType type, IPEndPoint remoteEndPoint)
			: base(type, remoteEndPoint)
		{
			// Every manifest command expects a reply from the terminal.
			ResponseRequired = true;

			_manifestSufiField = new NumberField
			{
				Length = 4,
				Name = "Manifest SUFI"
			};

			_optionsField = new NumberField
			{
				Length = 1,
				Name = "Options"
			};

			// Body field order is the wire order, so SUFI must be added before options.
			AddMessageBodyField(_manifestSufiField);
			AddMessageBodyField(_optionsField);
		}
	}
}

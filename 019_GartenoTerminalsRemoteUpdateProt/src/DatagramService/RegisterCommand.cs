using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	/// <summary>
	/// Sends the local entity id; a reply is always expected.
	/// </summary>
	public class RegisterCommand : Datagram
	{
		//
		// Private fields
		//

		private EntityIdField _localEntityField;

		//
		// Public properties
		//

		public EntityId LocalEntity
		{
			get { return _localEntityField.Value; }
			set { _localEntityField.Value = value; }
		}

		//
		// Public methods
		//

		public RegisterCommand()
			: this(null)
		{
		}

		public RegisterCommand(IPEndPoint remoteEndPoint)
			: base(DatagramType.Register, remoteEndPoint)
		{
			_localEntityField = new EntityIdField
			{
				Name = "Local Entity"
			};

			ResponseRequired = true;

			// The local entity id is the only body field.
			AddMessageBodyField(_localEntityField);
		}

		public override string ToLogString()
		{
			return string.Format("{0} EntityID = {1}", DatagramType, LocalEntity);
		}
	}
}

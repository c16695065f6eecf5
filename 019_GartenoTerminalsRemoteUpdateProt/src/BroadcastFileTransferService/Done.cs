using System.Net;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;

namespace Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService
{
	/// <summary>
	/// Body: 4-byte SUFI, then source entity id.
	/// </summary>
	public class Done : BroadcastFileTransferPacket
	{
		private NumberField SufiField { get; set; }
		private EntityIdField SourceEntityField { get; set; }

		public override uint Sufi
		{
			get { return SufiField.Value; }
		}

		public EntityId SourceEntity
		{
			get { return SourceEntityField.Value; }
			// Throws if given null, because the setter reads value.Value.
			set { SourceEntityField.Value = value.Value; }
		}

		/// <summary>
		/// No entity range check is made here, because the raw uint goes straight into the field.
		/// </summary>
		public Done(IPEndPoint remoteEndPoint, uint entityId, uint sufi)
			: base(MessageType.Done, remoteEndPoint)
		{
			var sufiField = new NumberField
			{
				Length = 4,
				Name = "SUFI"
			};

			sufiField.Value = sufi;
			SufiField = sufiField;
			BodyField.AppendField(SufiField);

			SourceEntityField = new EntityIdField
			{
				Name = "Source Entity",
				Value = entityId
			};
			BodyField.AppendField(SourceEntityField);
		}

		public Done()
			: this(null, 0, 0)
		{
		}

		public override string ToLogString()
		{
			return string.Format("{0} SUFI = {1} EntityID = {2}",
				MessageType, Sufi, SourceEntity);
		}
	}
}

using System.Net;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;

namespace Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService
{
	/// <summary>
	/// Body: 4-byte SUFI, source entity, then a 1-byte reason code. The SUFI is fixed at
	/// construction.
	/// </summary>
	public class Abort : BroadcastFileTransferPacket
	{
		//
		// Private Properties
		//

		private NumberField SufiField { get; set; }
		private EntityIdField SourceEntityField { get; set; }
		private NumberField ReasonCodeField { get; set; }

		//
		// Public properties
		//

		public override uint Sufi
		{
			get { return SufiField.Value; }
		}

		public ReasonCode ReasonCode
		{
			get { return (ReasonCode)ReasonCodeField.Value; }
			set { ReasonCodeField.Value = (uint)value; }
		}

		public EntityId SourceEntity
		{
			get { return SourceEntityField.Value; }
			set { SourceEntityField.Value = value; }
		}

		//
		// Public methods
		//

		public Abort()
			: this(null, 0)
		{
		}

		public Abort(IPEndPoint remoteEndPoint, uint sufi)
			: base(MessageType.Abort, remoteEndPoint)
		{
			var sufiField = new NumberField
			{
				Length = 4,
				Name = "SUFI"
			};

			sufiField.Value = sufi;
			SufiField = sufiField;
			// Append order is the wire order: SUFI, then source entity, then reason.
			BodyField.AppendField(SufiField);

			// Defaults to entity 0 until SourceEntity is set.
			SourceEntityField = new EntityIdField
			{
				Name = "Source Entity",
				Value = 0
			};
			BodyField.AppendField(SourceEntityField);

			var reasonCodeField = new NumberField
			{
				Length = 1,
				Name = "ReasonCode"
			};

			// Reason starts at 0 until it is set.
			reasonCodeField.Value = 0;
			ReasonCodeField = reasonCodeField;
			BodyField.AppendField(ReasonCodeField);
		}

		public override string ToLogString()
		{
			return string.Format("{0} SUFI = {1} ReasonCode = {2}",
				MessageType, Sufi, ReasonCode);
		}
	}
}

using System;
using System.Collections.Generic;
using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService
{
	/// <summary>
	/// Header byte: 1 padding bit, 2 version bits, a 1-bit differentiator, then 4 type bits,
	/// followed by the body.
	/// </summary>
	public abstract class BroadcastFileTransferPacket : RemoteUpdateProtocolPacket
	{
		public abstract uint Sufi
		{ get; }

		private BitField PaddingField { get; set; }

		private BitField VersionField { get; set; }

		private BitField DifferentiatorField { get; set; }

		private BitField MessageTypeField { get; set; }

		protected CompositeField BodyField { get; private set; }

		public byte Version
		{
			get { return VersionField.Value; }
			protected set { VersionField.Value = value; }
		}

		public MessageDifferentiator MessageDifferentiator
		{
			get { return (MessageDifferentiator)DifferentiatorField.Value; }
			set { DifferentiatorField.Value = (byte)value; }
		}

		public MessageType MessageType
		{
			get { return (MessageType)MessageTypeField.Value; }
		}

		//
		// Protected methods
		//

		protected BroadcastFileTransferPacket()
			: this(MessageType.DataBlock, null)
		{
		}

		protected BroadcastFileTransferPacket(MessageType type)
			: this(type, null)
		{
		}

		protected BroadcastFileTransferPacket(MessageType type, IPEndPoint remoteEndPoint)
			: base(remoteEndPoint)
		{
			// Data blocks are marked Data; every other type is a Command.
			var differentiator = MessageDifferentiator.Command;

			if (type == MessageType.DataBlock)
			{
				differentiator = MessageDifferentiator.Data;
			}

			PaddingField = new BitField
			{
				BitLength = 1,
				Name = "Padding",
				Offset = 0,
				Value = 0x0
			};

			VersionField = new BitField
			{
				BitLength = 2,
				Name = "Version",
				Offset = 1,
				Value = 0x0
			};

			DifferentiatorField = new BitField
			{
				BitLength = 1,
				Name = "Differentiator",
				Offset = 3,
				Value = (byte)differentiator
			};

			MessageTypeField = new BitField
			{
				BitLength = 4,
				Name = "Type",
				Offset = 4,
				Value = (byte)type
			};

			BodyField = new CompositeField();

			// Replaces Fields with this header-and-body sequence; subclasses only append to
			// BodyField.
			Fields = new List<Field>();
			Fields.Add(PaddingField);
			Fields.Add(VersionField);
			Fields.Add(DifferentiatorField);

			// Data blocks leave out the type nibble, so those 4 bits are left for the body;
			// DataBlock puts the top of its block number at offset 4 there. MessageType still
			// reads the value set at construction.
			if (type != MessageType.DataBlock)
			{
				Fields.Add(MessageTypeField);
			}

			Fields.Add(BodyField);
		}
	}
}

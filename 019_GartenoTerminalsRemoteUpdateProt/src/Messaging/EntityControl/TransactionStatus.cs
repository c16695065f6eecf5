/*
 * Parses a transaction status: a state byte, then transfer and firmware progress bytes, then extra
 * data. The two progress bytes are present only while the state is Processing. Their length
 * delegate reads State, so the state byte must come first. Logging omits the progress fields when
 * they are absent and omits the extra data when it is empty.
 */
using System;
using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
	public class TransactionStatus : ManifestSufiRemoteUpdateProtocolPacket
	{
		private readonly EnumField<ResponseType> _stateField;
		private readonly NumberField _transferProgressField;
		private readonly NumberField _firmwareProgressField;
		private readonly GreedyDataField _extraDataField;

		public TransactionStatus()
			: base(null, MessageCode.TransactionStatus)
		{
			_stateField = new EnumField<ResponseType>() {BitLength = 8, Name = "State"};
			// Zero length unless State is Processing, in which case it is one byte.
			_transferProgressField = new NumberField(GetProgressLength) {Name = "T/X Progress/255"};
			_firmwareProgressField = new NumberField(GetProgressLength) {Name = "F/W Progress/255"};
			// Added last, so it follows the state and any progress bytes.
			_extraDataField = new GreedyDataField() {Name = "Extra Data"};

			this.Fields.Add(_stateField);
			this.Fields.Add(_transferProgressField);
			this.Fields.Add(_firmwareProgressField);
			this.Fields.Add(_extraDataField);
		}
		
		private bool HasProgress()
		{
			return State == ResponseType.Processing;
		}

		private byte GetProgressLength()
		{
			// For example, a Processing state reads one transfer byte and one firmware byte, while
			// any other state skips both.
			return (byte)(HasProgress() ? 1 : 0);
		}

		public virtual ResponseType State
		{
			get { return _stateField.EnumValue; }
		}

		public virtual byte TransferProgress
		{
			get { return (byte) _transferProgressField.Value; }
		}

		public virtual byte FirmwareProgress
		{
			get { return (byte) _firmwareProgressField.Value; }
		}

		public bool SuppressProcessing { get; set; }

		protected override IEnumerable<Field> FieldsToExcludeFromLog()
		{
			var ret = new List<Field>(base.FieldsToExcludeFromLog());

			if (!HasProgress())
			{
				ret.Add(_transferProgressField);
				ret.Add(_firmwareProgressField);
			}

			// Empty extra data is left out of the log.
			if (_extraDataField.Length == 0)
			{
				ret.Add(_extraDataField);
			}

			return ret;
		}
	}
}

/*
 * Reads and writes the list of checks in a manifest: a one-byte count followed by that many check
 * entries. Each entry is a HardwareCheckField or a FileVersionCheckField, chosen by its leading
 * type byte. A presence delegate, consulted on every Read, Write and Length call, can turn the
 * whole field into zero bytes. For example, bytes 02, a hardware check and a file-version check
 * parse into two appended checks and return the total bytes consumed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest
{
	public class ChecksField : CompositeField
	{
		private readonly NumberField _numberField;
		private readonly Func<bool> _isPresent;

		public IEnumerable<CheckField> Checks
		{
			get
			{
				// The first child is always the count field added in the constructor, so skipping
				// one leaves only the appended checks.
				return this.GetFields()
				             .Skip(1)
				             .Cast<CheckField>();
			}
		}

		public ChecksField(Func<bool> isPresent)
		{
			_isPresent = isPresent;
			// The delegate counts the checks present when it is invoked, so the count stays in
			// step with checks appended after construction.
			_numberField = new NumberField(() => (uint) this.Checks.Count())
			               {
				               Length = 1,
				               Name = "Number of Checks"
			               };

			AppendField(_numberField);
		}

		public override int Read(byte[] source, int offset)
		{
			// When absent, nothing is consumed and the reported size is zero.
			if (!_isPresent.Invoke())
			{
				return 0;
			}

			var index = offset;
			// The count must be read first because the loop bound is its Value.
			index += _numberField.Read(source, index);
			for (int i = 0; i < _numberField.Value; i++)
			{
				Field field;
				// The type byte is only peeked and the index is not advanced, because each check's
				// own first field, from CheckField, reads that same byte.
				var type = (CheckType) source[index];

				switch (type)
				{
					case CheckType.HardwareId:
						field = new HardwareCheckField();
						break;
					case CheckType.FileVersion:
						field = new FileVersionCheckField();
						break;
					default:
						// An unknown type stops parsing here, since the size of the unknown entry
						// cannot be worked out.
						throw new ArgumentException("Unexpected CheckType");
				}

				AppendField(field);
				index += field.Read(source, index);
			}

			// Bytes consumed, from the count byte through the last check.
			return index - offset;
		}

		public override int Write(byte[] output, int offset)
		{
			if (!_isPresent.Invoke())
			{
				return 0;
			}

			return base.Write(output, offset);
		}

		public override int Length
		{
			get
			{
				if (_isPresent.Invoke())
				{
					return base.Length;
				}

				return 0;
			}

			// Length is derived from the children and presence, so it cannot be set.
			set { throw new InvalidOperationException(); }
		}
	}
}

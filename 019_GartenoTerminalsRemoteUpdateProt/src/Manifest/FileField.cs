/*
 * FileField describes one manifest file entry: a four-byte SUFI followed by a list of one-byte
 * network ids. FilesField is a list of such entries. A presence delegate, checked on every Read,
 * Write and Length call, can reduce that list to zero bytes. New entries for the list are created
 * blank through the parameterless FileField constructor.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest
{
	public class FileField : CompositeField
	{
		private NumberField SUFIField { get; set; }
		private NetworkIdsField NetworkIdsField { get; set; }

		/// <summary>
		/// The blank form has SUFI 0 and an empty id list, ready to be filled.
		/// </summary>
		public FileField()
			: this(0, null)
		{
		}

		public FileField(uint sufi, IEnumerable<byte> networkIds)
		{
			SUFIField = new NumberField() {Length = 4, Name = "SUFI", Value = sufi, };
			AppendField(SUFIField);

			NetworkIdsField = new NetworkIdsField();

			// A null sequence gives an empty network id list instead of throwing.
			if (networkIds != null)
			{
				foreach (var nwid in networkIds)
				{
					// Each id is wrapped in its own one-byte field, in enumeration order.
					NetworkIdsField.Add(new NumberField() {Length = 1, Name = "NWID", Value = nwid});
				}
			}

			AppendField(NetworkIdsField);
		}

		public uint SUFI
		{
			get { return SUFIField.Value; }
		}

		public IEnumerable<byte> NetworkIds
		{
			// Each stored value is narrowed to a byte, matching the one-byte fields created above.
			get { return NetworkIdsField.Values.Select(field => (byte) field.Value); }
		}
	}

	internal class FilesField : ListField<FileField>
	{
		private readonly System.Func<bool> _isPresent;

		internal FilesField(System.Func<bool> isPresent)
			: base(1)
		{
			_isPresent = isPresent;
		}

		/// <summary>
		/// Produces a blank entry named FILE for the base list to use.
		/// </summary>
		protected override FileField Create()
		{
			return new FileField() { Name = "FILE" };
		}

		public override int Read(byte[] source, int offset)
		{
			// Presence is evaluated per call, so the same instance can switch between present and
			// absent as other fields change.
			if (!_isPresent.Invoke())
			{
				return 0;
			}

			return base.Read(source, offset);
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

			set
			{
				throw new System.InvalidOperationException();
			}
		}
	}

}

/*
 * Encodes a file-version check after the inherited type byte. The layout is: one byte of id
 * length, the ASCII id, major, minor and patch as one byte each, build as two bytes, and a
 * one-byte network id. One constructor builds the entry from values; the parameterless one gives
 * empty fields for parsing. Both share AddFields, which fixes the wire order. CheckVersionFormat
 * checks a dotted string against the same field ranges.
 */
using Garteno.Protocols.PacketStructure;
using System;
using System.Text;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest
{
	public class FileVersionCheckField : CheckField
	{
		private NumberField FileIdLengthField { get; set; }
		private DataField FileIdField { get; set; }
		private NumberField MajorVersionField { get; set; }
		private NumberField MinorVersionField { get; set; }
		private NumberField PatchVersionField { get; set; }
		private NumberField BuildVersionField { get; set; }
		private NumberField NetworkIdField { get; set; }

		public static bool CheckVersionFormat(string version)
		{
			var parts = version.Split('.');
			byte major, minor, patch;
			ushort build;

			return parts.Length == 4 &&
			       byte.TryParse(parts[0], out major) &&
			       byte.TryParse(parts[1], out minor) &&
			       byte.TryParse(parts[2], out patch) &&
			       ushort.TryParse(parts[3], out build);
		}

		public FileVersionCheckField(string fileId, System.Version version, byte networkId)
			: base(CheckType.FileVersion)
		{
			// The id is stored as ASCII, and its byte count must fit the one-byte length field, so
			// at most 255.
			var idBytes = Encoding.ASCII.GetBytes(fileId);

			FileIdLengthField = new NumberField()
				{
					Length = 1,
					Name = "File ID Length",
					Value = (byte)idBytes.Length,
				};

			// The delegate ties the id size to the length byte, so when parsing, the id length
			// comes from the byte read just before it.
			FileIdField = new DataField(() => (int)FileIdLengthField.Value)
				{
					Name = "File ID",
					Value = idBytes,
				};

			MajorVersionField = new NumberField()
				{
					Length = 1,
					Name = "Version.MM",
					Value = (byte) version.Major,
				};

			MinorVersionField = new NumberField()
				{
					Length = 1,
					Name = "Version.mm",
					Value = (byte) version.Minor,
				};

			PatchVersionField = new NumberField()
				{
					Length = 1,
					Name = "Version.pp",
					Value = (byte) version.Build,
				};

			BuildVersionField = new NumberField()
				{
					Length = 2,
					Name = "Version.bbbb",
					Value = (ushort) version.Revision,
				};

			NetworkIdField = new NumberField()
				{
					Length = 1,
					Name = "Network Id",
					Value = networkId,
				};

			// Appending happens after every field exists, because AddFields fixes their order on
			// the wire.
			AddFields();
		}

		public FileVersionCheckField()
			: base(CheckType.FileVersion)
		{
			FileIdLengthField = new NumberField()
				{
					Length = 1,
					Name = "File ID Length",
				};

			FileIdField = new DataField(() => (int)FileIdLengthField.Value)
				{
					Name = "File ID",
				};

			MajorVersionField = new NumberField()
				{
					Length = 1,
					Name = "Version.MM",
				};

			MinorVersionField = new NumberField()
				{
					Length = 1,
					Name = "Version.mm",
				};

			PatchVersionField = new NumberField()
				{
					Length = 1,
					Name = "Version.pp",
				};

			BuildVersionField = new NumberField()
				{
					Length = 2,
					Name = "Version.bbbb",
				};

			NetworkIdField = new NumberField()
				{
					Length = 1,
					Name = "Network Id",
				};

			// Uses the same order as the value constructor, so a written entry parses back field
			// for field.
			AddFields();
		}

		private void AddFields()
		{
			AppendField(FileIdLengthField);
			AppendField(FileIdField);
			AppendField(MajorVersionField);
			AppendField(MinorVersionField);
			AppendField(PatchVersionField);
			AppendField(BuildVersionField);
			AppendField(NetworkIdField);
		}

		public string FileId
		{
			// Decodes the id bytes as ASCII, matching how the value constructor encoded them.
			get { return Encoding.ASCII.GetString(FileIdField.Value); }
		}

		public Version Version
		{
			// Rebuilds the Version with the same mapping used on write, so patch becomes Build and
			// the two-byte build becomes Revision.
			get { return new Version(MajorVersion, MinorVersion, PatchVersion, BuildVersion); }
		}

		public byte MajorVersion
		{
			get { return (byte) MajorVersionField.Value; }
			set { MajorVersionField.Value = value; }
		}

		public byte MinorVersion
		{
			get { return (byte) MinorVersionField.Value; }
			set { MinorVersionField.Value = value; }
		}

		public byte PatchVersion
		{
			get { return (byte) PatchVersionField.Value; }
			set { PatchVersionField.Value = value; }
		}

		public ushort BuildVersion
		{
			get { return (ushort) BuildVersionField.Value; }
			set { BuildVersionField.Value = value; }
		}

		public byte NetworkId
		{
			get { return (byte) NetworkIdField.Value; }
		}
	}
}

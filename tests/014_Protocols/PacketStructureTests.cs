using System.Linq;
using Garteno.Protocols.PacketStructure;
using Xunit;

namespace Tests
{
    /// <summary>A sample wire format that uses every kind of field of the packet framework.</summary>
    internal class SamplePacket : Packet
    {
        public readonly NumberField Type = new NumberField { Name = "Type", Length = 1 };
        public readonly BitField Flags = new BitField { Name = "Flags", BitLength = 3, Offset = 0 };
        public readonly BitField Channel = new BitField { Name = "Channel", BitLength = 5, Offset = 3 };
        public readonly NumberField NameLength;
        public readonly AsciiField Label;
        public readonly HexAsciiField Hex = new HexAsciiField(true) { Name = "Hex", Length = 4 };
        public readonly CompositeField Header;
        public readonly LongNumberField Serial = new LongNumberField { Name = "Serial", Length = 6 };
        public readonly WordList Words = new WordList { Name = "Words" };
        public readonly GreedyDataField Payload = new GreedyDataField { Name = "Payload" };

        public SamplePacket()
        {
            Label = new AsciiField(() => (int)NameLength.Value) { Name = "Label" };
            NameLength = new NumberField(() => (uint)Label.Value.Length) { Name = "NameLength", Length = 1 };
            Header = new CompositeField(new Field[] { Serial, Hex }) { Name = "Header" };
            Fields = new Field[] { Type, Flags, Channel, NameLength, Label, Header, Words, Payload }.ToList();
        }
    }

    /// <summary>A one-byte count followed by that many 2-byte numbers.</summary>
    internal class WordList : ListField<NumberField>
    {
        public WordList() : base(1) { }

        protected override NumberField Create()
        {
            return new NumberField { Length = 2 };
        }
    }

    public class PacketStructureTests
    {
        private static byte[] BuildSample()
        {
            var p = new SamplePacket();
            p.Type.Value = 0xA5;
            p.Flags.Value = 5;
            p.Channel.Value = 17;
            p.Label.Value = "T2".ToCharArray();
            p.Serial.Value = 0x0102030405;
            p.Hex.Value = new[] { new HexAsciiByte(0x3C), new HexAsciiByte(0x0F) };
            p.Words.Add(new NumberField { Length = 2, Value = 0x1234 });
            p.Words.Add(new NumberField { Length = 2, Value = 7 });
            p.Payload.Value = new byte[] { 9, 8, 7 };
            return p.ToArray();
        }

        [Fact]
        public void PacketIsBuiltAndParsedBackThroughEveryFieldKind()
        {
            byte[] bytes = BuildSample();

            Assert.Equal(new byte[]
            {
                0xA5,                               // Type
                0xB1,                               // Flags 101 | Channel 10001
                2, (byte)'T', (byte)'2',            // NameLength, Label
                0, 1, 2, 3, 4, 5,                   // Serial (6 bytes, big-endian)
                (byte)'3', (byte)'C', (byte)'0', (byte)'F', // Hex
                2, 0x12, 0x34, 0x00, 0x07,          // Words: count then items
                9, 8, 7                             // Payload
            }, bytes);

            var parsed = new SamplePacket();
            Assert.Equal(bytes.Length, parsed.Read(bytes, 0));
            Assert.Equal(0xA5u, parsed.Type.Value);
            Assert.Equal(5, parsed.Flags.Value);
            Assert.Equal(17, parsed.Channel.Value);
            Assert.Equal("T2", new string(parsed.Label.Value));
            Assert.Equal(0x0102030405ul, parsed.Serial.Value);
            Assert.Equal(new byte[] { 0x3C, 0x0F }, parsed.Hex.Value.Select(h => h.ToByte()));
            Assert.Equal(new uint[] { 0x1234, 7 }, parsed.Words.Values.Select(w => w.Value));
            Assert.Equal(new byte[] { 9, 8, 7 }, parsed.Payload.Value);
            Assert.Equal(bytes, parsed.ToArray());
        }

        [Fact]
        public void MalformedPacketsAreRejected()
        {
            byte[] bytes = BuildSample();

            // Cut short inside the hex-ascii field.
            Assert.Throws<MalformedPacketException>(() => new SamplePacket().Read(bytes.Take(13).ToArray(), 0));

            // A list count larger than the bytes left.
            byte[] bogusCount = (byte[])bytes.Clone();
            bogusCount[15] = 200;
            Assert.Throws<MalformedPacketException>(() => new SamplePacket().Read(bogusCount, 0));
        }

        [Fact]
        public void FieldLimitsAreEnforced()
        {
            var bits = new BitField { BitLength = 3 };
            Assert.Throws<System.ArgumentOutOfRangeException>(() => bits.Value = 8);

            var fixedData = new DataField(true) { Length = 2 };
            Assert.Throws<System.ArgumentOutOfRangeException>(() => fixedData.Value = new byte[3]);
            fixedData.Value = new byte[] { 1 };
            var output = new byte[] { 0xFF, 0xFF };
            Assert.Equal(2, fixedData.Write(output, 0));
            Assert.Equal(new byte[] { 1, 0 }, output);

            Assert.Throws<System.ArgumentOutOfRangeException>(() => new NumberField { Length = 5 });

            var offsetNumber = new OffsetNumberField(4, 12) { Value = 0xABC };
            var packed = new byte[] { 0xF0, 0 };
            offsetNumber.Write(packed, 0);
            Assert.Equal(new byte[] { 0xFA, 0xBC }, packed);
        }
    }
}

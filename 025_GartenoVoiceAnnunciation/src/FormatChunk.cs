/*
 * Reads and writes the format chunk of a WAVE file. The fields follow the standard fmt layout, and
 * the chunk size decides how many optional fields are present. Parsing rejects any format tag
 * other than PCM, A-law, mu-law, IEEE float and extensible. StripDown shrinks the chunk to its
 * basic 16-byte form, so serialization omits every extension field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Garteno.VoiceAnnunciation
{
    public class FormatChunk : WaveFileChunk
    {
        public FormatChunk(Stream stream) : base(stream)
        {
        }

        protected override void ParseChunkContent(Stream stream)
        {
            // Fields are read in sequence from the stream, so this order must match the byte
            // layout: tag, channels, sample rate, byte rate, block align, bits per sample, 16
            // bytes in all.
            WFormatTag = (WaveFormatCode)BitConverter.ToUInt16(stream.Take(2), 0);
            if (WFormatTag != WaveFormatCode.WAVE_FORMAT_PCM &&
                WFormatTag != WaveFormatCode.WAVE_FORMAT_ALAW &&
                WFormatTag != WaveFormatCode.WAVE_FORMAT_EXTENSIBLE &&
                WFormatTag != WaveFormatCode.WAVE_FORMAT_IEEE_FLOAT &&
                WFormatTag != WaveFormatCode.WAVE_FORMAT_MULAW)
            {
                throw new FormatException(TerminalSupportSoftwareResources.Properties.Resources.InvalidWaveData);
            }

            NChannels = BitConverter.ToUInt16(stream.Take(2), 0);
            NSamplesPerSec = BitConverter.ToUInt32(stream.Take(4), 0);
            NAvgBytesPerSec = BitConverter.ToUInt32(stream.Take(4), 0);
            NBlockAlign = BitConverter.ToUInt16(stream.Take(2), 0);
            WBitsPerSample = BitConverter.ToUInt16(stream.Take(2), 0);

            if (CkSize == 16)
            {
                return; // This is the original size of the format chunk data, and contains no expansion values
            }

            // Any size other than 16 has a cbSize field next. Only a value of 22 announces the
            // extensible fields read below, which take 2 + 4 + 16 bytes.
            CbSize = BitConverter.ToUInt16(stream.Take(2), 0);

            if (CbSize == 22)
            {
                WValidBitsPerSample = BitConverter.ToUInt16(stream.Take(2), 0);
                DwChannelMask = BitConverter.ToUInt32(stream.Take(4), 0);
                SubFormat = stream.Take(16);
            }
        }

        public override void StripDown()
        {
            // With the size set to 16, SerializeChunkContent returns after the six basic fields.
            CkSize = 16;
            CbSize = 0;
        }

        protected override byte[] SerializeChunkContent()
        {
            // The capacity is only a hint. The returned length follows the branches below: 16, 18,
            // or 24 plus the length of SubFormat, which makes 40 with a 16-byte SubFormat.
            List<byte> chunkContent = new List<byte>((int)CkSize);
            chunkContent.AddRange(BitConverter.GetBytes((ushort)WFormatTag));
            chunkContent.AddRange(BitConverter.GetBytes(NChannels));
            chunkContent.AddRange(BitConverter.GetBytes(NSamplesPerSec));
            chunkContent.AddRange(BitConverter.GetBytes(NAvgBytesPerSec));
            chunkContent.AddRange(BitConverter.GetBytes(NBlockAlign));
            chunkContent.AddRange(BitConverter.GetBytes(WBitsPerSample));
            if (CkSize == 16)
            {
                return chunkContent.ToArray(); // This is the original size of the format chunk data, and contains no expansion values
            }

            chunkContent.AddRange(BitConverter.GetBytes(CbSize));
            if (CkSize == 18)
            {
                return chunkContent.ToArray();
            }

            chunkContent.AddRange(BitConverter.GetBytes(WValidBitsPerSample));
            chunkContent.AddRange(BitConverter.GetBytes(DwChannelMask));
            if (SubFormat != null)
            {
                chunkContent.AddRange(SubFormat);
            }
            return chunkContent.ToArray();
        }

        public virtual WaveFormatCode WFormatTag { get; private set; }
        public virtual ushort NChannels { get; private set; }
        public virtual uint NSamplesPerSec { get; private set; }
        public uint NAvgBytesPerSec { get; private set; }
        public ushort NBlockAlign { get; private set; }
        public virtual ushort WBitsPerSample { get; private set; }
        public ushort CbSize { get; private set; }
        public ushort WValidBitsPerSample { get; private set; }
        public uint DwChannelMask { get; private set; }
        public byte[] SubFormat { get; private set; }
    }
}

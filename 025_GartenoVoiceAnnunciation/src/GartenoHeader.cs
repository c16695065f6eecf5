/*
 * Builds and parses the fixed 254-byte header that comes before a wave chunk in the Garteno
 * format, with all word fields big-endian and lengths counted in 16-bit words. The first
 * constructor derives every field from a wave file. It hashes the serialized chunk with MD5, then
 * computes a checksum over the byte-swapped chunk followed by the header serialized so far. The
 * second constructor reads the fields back from bytes in exactly the order Serialize writes them.
 * The layout is 7 words (14 bytes), 16 MD5 bytes and 224 identifier bytes, which adds up to 254.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Garteno.Utilities;

namespace Garteno.VoiceAnnunciation
{
    public class GartenoHeader : IGartenoHeader
    {
        private const int MaxFileIdentifierLength = 224;  // 112 * 2 bytes per Unicode character
        public const int HeaderLength = 254;  // Total Length of Garteno Header
        private const int BytesPerWord = 2; // 1 Word is 2 bytes

        public GartenoHeader(IWaveFile wavFile, string fileIdentifier, ChecksumCalculator checksumCalculator)
        {
            // The limit is counted in characters: 224 bytes / 2 = 112 UTF-16 characters, which
            // fills the fixed identifier field.
            if (fileIdentifier.Length > (MaxFileIdentifierLength / 2))
                throw new ArgumentException(string.Format("fileIdentifier can not be longer then {0} characters", (MaxFileIdentifierLength / 2)), "fileIdentifier");

            VersionNumber = 1;
            // CkSize leaves out the chunk's own 8-byte id and size, so adding 8 gives the whole
            // serialized chunk in bytes. For example, CkSize 100 gives 108 bytes, which is 54
            // words, and TotalLength = 54 + 127 = 181.
            ushort fileLength = (ushort)((wavFile.CkSize + 8) / 2);
            TotalLength = (ushort)(fileLength + HeaderLength / 2);
            SamplesStartIndex = 149;
            // Only valid while the chunk is at least 22 words long; a shorter one wraps the
            // ushort.
            PlayLength = (ushort)(TotalLength - SamplesStartIndex);
            StorageFormat = VoiceAnnunciationStorageFormat.Pcm8kHz16bitMono;
            // Md5 and FileIdentifier must be set before the checksum line, because Serialize
            // parses Md5 as hex and encodes FileIdentifier.
            Md5 = CalcMd5(wavFile);
            FileIdentifier = fileIdentifier;
            // CheckSum is still 0 at this point, so the header bytes fed to the checksum carry a
            // zero checksum word. The wave bytes are swapped in pairs to match the order
            // GartenoWaveFile.Data writes them.
            CheckSum = checksumCalculator.CalculateChecksum(
                wavFile.SerializeChunk().SwitchEndian16Bit().Concat(Serialize()).ToArray());
        }

        /// <summary>
        /// headerData must hold at least 254 bytes. The third word must equal 127, or a
        /// FormatException is thrown.
        /// </summary>
        public GartenoHeader(byte[] headerData)
        {
            var index = 0;
            var BigEndian = GulliversBitConverter.GetBigEndian();
            VersionNumber = BigEndian.ToUInt16(headerData, index);
            index += BytesPerWord;
            TotalLength = BigEndian.ToUInt16(headerData, index);
            index += BytesPerWord;
            if (BigEndian.ToUInt16(headerData, index) != HeaderLength / 2)
                throw new FormatException("Header length does not match expected length.");
            index += BytesPerWord;
            SamplesStartIndex = BigEndian.ToUInt16(headerData, index);
            index += BytesPerWord;
            PlayLength = BigEndian.ToUInt16(headerData, index);
            index += BytesPerWord;
            StorageFormat = (VoiceAnnunciationStorageFormat)BigEndian.ToUInt16(headerData, index);
            index += BytesPerWord;
            CheckSum = BigEndian.ToUInt16(headerData, index);
            index += BytesPerWord;
            Md5 = new HexFormat().Format(headerData.Skip(index).Take(16).ToArray());
            index += 16;
            // The whole 224-byte field is decoded and then cut at the first NUL padding character.
            // An identifier that fills all 112 characters has no NUL and is kept whole.
            var fileIdentifier = UnicodeEncoding.Unicode.GetString(headerData, index, MaxFileIdentifierLength);
            var terminatorIndex = fileIdentifier.IndexOf('\0');
            FileIdentifier = terminatorIndex < 0 ? fileIdentifier : fileIdentifier.Substring(0, terminatorIndex);
            index += MaxFileIdentifierLength;

        }

        /// <summary>
        /// Hashes the chunk as SerializeChunk returns it, including its id and size, without the
        /// 16-bit swap.
        /// </summary>
        private string CalcMd5(IWaveFile file)
        {
            byte[] chunk = file.SerializeChunk();
            byte[] hash = MD5.Create().ComputeHash(chunk);
            return new HexFormat().Format(hash);
        }

        public ushort VersionNumber { get; private set; }
        public ushort TotalLength { get; private set; }
        public ushort SamplesStartIndex { get; private set; }
        public ushort PlayLength { get; private set; }
        public ushort CheckSum { get; private set; }
        public string FileIdentifier { get; private set; }
        public string Md5 { get; private set; }

        public VoiceAnnunciationStorageFormat StorageFormat { get; private set; }

        /// <summary>
        /// The header-length word is always written as the constant 127 and is not taken from a
        /// field. The output is 14 + 16 + 224 = 254 bytes when Md5 holds 16 bytes.
        /// </summary>
        public byte[] Serialize()
        {
            var bigEndian = GulliversBitConverter.GetBigEndian();
            List<byte> headerBytes = new List<byte>();
            headerBytes.AddRange(bigEndian.GetBytes(VersionNumber));
            headerBytes.AddRange(bigEndian.GetBytes(TotalLength));
            headerBytes.AddRange(bigEndian.GetBytes((ushort)(HeaderLength / 2)));
            headerBytes.AddRange(bigEndian.GetBytes(SamplesStartIndex));
            headerBytes.AddRange(bigEndian.GetBytes(PlayLength));
            headerBytes.AddRange(bigEndian.GetBytes((ushort)StorageFormat));
            headerBytes.AddRange(bigEndian.GetBytes(CheckSum));
            headerBytes.AddRange(new HexFormat().Parse(Md5));

            // Pad remaining characters with \0 so that string is expected length
            var fileIdentifierBytes = UnicodeEncoding.Unicode.GetBytes(FileIdentifier);
            headerBytes.AddRange(fileIdentifierBytes.Concat(Enumerable.Repeat((byte)0, MaxFileIdentifierLength - fileIdentifierBytes.Length)));
            return headerBytes.ToArray();
        }
    }
}

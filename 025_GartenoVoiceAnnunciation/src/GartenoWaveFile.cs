/*
 * Pairs a Garteno header with a wave file and converts them to and from the stored byte form: the
 * header bytes, then the wave chunk with each 16-bit byte pair swapped. The byte-array constructor
 * verifies the checksum first. It then builds the header from the data and undoes the swap on
 * everything after the first 254 bytes before parsing the wave file.
 */
using System;
using System.Linq;
using System.IO;
using Types;

namespace Garteno.VoiceAnnunciation
{
    public class GartenoWaveFile : IGartenoWaveFile
    {
        public GartenoWaveFile(IWaveFile wavFile, string wavFilePath, ChecksumCalculator checksumCalculator)
        {
            this.WaveFile = wavFile;
            // The wavFilePath argument becomes the header's identifier, so it must be at most 112
            // characters or the header throws ArgumentException.
            this.GartenoHeader = new GartenoHeader(wavFile, wavFilePath, checksumCalculator);
        }

        public GartenoWaveFile(byte[] data, int slotNumber, Func<byte[], IGartenoHeader> headerFactoryMethod, Func<Stream, IWaveFile> waveFileFactoryMethod, ChecksumCalculator checksumCalculator)
        {
            checksumCalculator.CheckChecksum(data, slotNumber);
            this.GartenoHeader = headerFactoryMethod(data);
            var bytes = data.Skip(global::Garteno.VoiceAnnunciation.GartenoHeader.HeaderLength).SwitchEndian16Bit().ToArray();
            this.WaveFile = waveFileFactoryMethod(new MemoryStream(bytes));
        }

        public IGartenoHeader GartenoHeader { get; private set; }
        public IWaveFile WaveFile { get; private set; }

        public Stream GetStream()
        {
            // Each call returns a new stream over a freshly built Data array.
            var stream = new MemoryStream(Data);
            stream.Seek(0, SeekOrigin.Begin);
            return stream;
        }

        public byte[] Data
        {
            get
            {
                var bytes = WaveFile.SerializeChunk();
                // Rebuilt on every access from the current header and wave file.
                return GartenoHeader.Serialize().Concat(bytes.SwitchEndian16Bit()).ToArray();
            }
        }

        public string MD5
        {
            get { return GartenoHeader.Md5; }
        }
    }

}

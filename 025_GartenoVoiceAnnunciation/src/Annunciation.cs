/*
 * Pairs one voice clip's wave file with its slot number and renders the pair as one line of hex
 * text; the byte-array constructor parses raw slot data using the default header, wave and
 * checksum factories.
 */
using System.IO;
using System.Text;
using Garteno.VoiceAnnunciation;

namespace Garteno.VoiceAnnunciation
{
    public class Annunciation : IAnnunciation
    {
        public Annunciation(IGartenoWaveFile waveFile, int slotId)
        {
            SlotId = slotId;
            this.WaveFile = waveFile;
        }

        public Annunciation(byte[] data, int slotId) : this(new GartenoWaveFile(
            data,
            slotId,
            (headerData) => { return new GartenoHeader(headerData); },
            (waveStream) => { return new WaveFile(waveStream); }, new ChecksumCalculator()), slotId)
        { }

        public IGartenoWaveFile WaveFile { get; private set; }
        public int SlotId { get; private set; }

        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            Stream stream = WaveFile.GetStream();
            // The line holds eight hex digits of slot id, eight of stream length, then two per
            // byte. A slot 5 clip with 3 bytes gives "00000005" + "00000003" + six hex characters,
            // the layout AnnunciationReader parses back.
            result.Append(SlotId.ToString("X8"));
            result.Append(stream.Length.ToString("X8"));
            int b = stream.ReadByte();
            while (b != -1)
            {
                result.Append(b.ToString("X2"));
                b = stream.ReadByte();
            }
            return result.ToString();
        }
    }
}

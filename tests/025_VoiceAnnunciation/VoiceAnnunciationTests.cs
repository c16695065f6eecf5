using System;
using System.IO;
using System.Linq;
using System.Text;
using DataProvider;
using Garteno.DataSchema;
using Garteno.VoiceAnnunciation;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Xunit;

namespace Tests
{
    public class VoiceAnnunciationTests : IDisposable
    {
        private readonly TestMessenger _messenger = new TestMessenger();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "va025_" + Guid.NewGuid().ToString("N"));

        public VoiceAnnunciationTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string Wav(string name, ushort format, ushort channels, uint rate, ushort bits, int dataBytes, bool fact = false)
        {
            return WriteWav(Path.Combine(_dir, name), format, channels, rate, bits, dataBytes, fact);
        }

        /// <summary>A RIFF wave file: fmt chunk, optional fact chunk, data chunk of a made-up signal.</summary>
        internal static string WriteWav(string path, ushort format, ushort channels, uint rate, ushort bits, int dataBytes, bool fact = false)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("RIFF"));
            w.Write(4 + 24 + (fact ? 12 : 0) + 8 + dataBytes);
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            w.Write(16);
            w.Write(format);
            w.Write(channels);
            w.Write(rate);
            w.Write(rate * channels * bits / 8);
            w.Write((ushort)(channels * bits / 8));
            w.Write(bits);
            if (fact)
            {
                w.Write(Encoding.ASCII.GetBytes("fact"));
                w.Write(4);
                w.Write(dataBytes / 2);
            }

            w.Write(Encoding.ASCII.GetBytes("data"));
            w.Write(dataBytes);
            w.Write(Enumerable.Range(0, dataBytes).Select(i => (byte)(i * 7 + i / 100)).ToArray());
            File.WriteAllBytes(path, ms.ToArray());
            return path;
        }

        private string GoodWav(string name = "Channel one.wav")
        {
            // 4 s with a fact chunk: stored as 3 s, fact chunk dropped.
            return Wav(name, 1, 1, 8000, 16, 64000, fact: true);
        }

        [Fact]
        public void WaveIsImportedToStoredFormSavedAsTextAndReadBack()
        {
            // The programming data's item of wanted announcements, as a tier adds a file to it.
            var provider = ProviderFiles.LoadProgramming(_messenger);
            var item = provider.Torso().DSDBM_VOICE_ANNUNCIATION_DESIRED.DbItem;

            var added = provider.AddAnnunciation(GoodWav());

            Assert.True(added.Successful, added.ErrorMessage);
            int slot = added.Result;
            var stored = provider.GetAnnunciationsToLoad(new ISlotData[0]).Single();
            Assert.Equal(slot, stored.Number);
            Assert.Equal(GartenoHeader.HeaderLength + 12 + 24 + 8 + 48000, stored.Data.Length);
            Assert.Equal("Channel one", provider.GetAnnunciationFileName(slot));
            Assert.Equal(slot, provider.AddAnnunciation(GoodWav()).Result); // same audio, same slot
            Assert.Equal(1, item.RecordCount);

            string saved = Path.Combine(_dir, "saved.cfg");
            Assert.True(provider.SaveFile(saved, "0001", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
            var version = new TestVersion(ProviderFiles.DataFile("Prog.dat"));
            var loaded = ProviderFiles.LoadProgramming(_messenger);
            Assert.True(loaded.ReadFile(version, saved, "en-US", string.Empty), string.Join(Environment.NewLine, _messenger.Notifications));
            Assert.True(loaded.AnnunciationExists(slot));
            Assert.Equal("Channel one", loaded.GetAnnunciationFileName(slot));
            Assert.Equal(stored.Data, loaded.GetAnnunciationsToLoad(new ISlotData[0]).Single().Data);

            // One changed audio digit breaks the stored checksum: the file is refused, naming the slot.
            var lines = File.ReadAllLines(saved);
            int row = Array.IndexOf(lines, "Voice Annunciations") + 2;
            string line = lines[row];
            int at = line.Length - 10;
            lines[row] = line.Substring(0, at) + (line[at] == '0' ? '1' : '0') + line.Substring(at + 1);
            File.WriteAllLines(saved, lines);
            Assert.False(loaded.ReadFile(version, saved, "en-US", string.Empty));
            var error = _messenger.Notifications.Last();
            Assert.Contains(string.Format(Resources.InvalidChecksumForSlot_, slot), error);
            Assert.Contains("Slot " + slot + ".", error);
        }

        [Fact]
        public void WrongWaveFormatsAndFullItemAreRefused()
        {
            var provider = ProviderFiles.LoadProgramming(_messenger);
            var item = provider.Torso().DSDBM_VOICE_ANNUNCIATION_DESIRED.DbItem;
            var cases = new[]
            {
                Tuple.Create(Wav("stereo.wav", 1, 2, 8000, 16, 800), Resources.AudioFiles_WaveFileMustBeMono),
                Tuple.Create(Wav("16k.wav", 1, 1, 16000, 16, 800), Resources.AudioFiles_WaveFileMustBe8Khz),
                Tuple.Create(Wav("8bit.wav", 1, 1, 8000, 8, 800), Resources.AudioFiles_WaveFileMustBe16Bit),
                Tuple.Create(Wav("alaw.wav", 6, 1, 8000, 16, 800), Resources.AudioFiles_WaveFileMustHavePcmData),
                Tuple.Create(Wav("mp3.wav", 0x55, 1, 8000, 16, 800), Resources.InvalidWaveData),
                Tuple.Create(Wav("upper.WAV", 1, 1, 8000, 16, 800), Resources.FileExtensionNotWave),
            };

            foreach (var c in cases)
            {
                var result = provider.AddAnnunciation(c.Item1);
                Assert.False(result.Successful, c.Item1);
                Assert.NotNull(c.Item2);
                Assert.Equal(c.Item2, result.ErrorMessage);
            }

            Assert.Equal(0, item.RecordCount);
            Assert.True(provider.AddAnnunciation(GoodWav()).Successful);
            while (item.RecordCount < item.MaxRecords)
            {
                item.AddRecord();
            }
            Assert.Equal(string.Format(Resources.MaximumAnnunciationsReached, item.MaxRecords), provider.AddAnnunciation(GoodWav("second.wav")).ErrorMessage);
        }

        [Fact]
        public void RadioSlotsAreComparedAndLoaded()
        {
            var provider = ProviderFiles.LoadProgramming(_messenger);
            int slot = provider.AddAnnunciation(GoodWav()).Result;
            byte[] data = provider.GetAnnunciationsToLoad(new ISlotData[0]).Single().Data;

            Assert.Empty(provider.GetAnnunciationsToLoad(new[] { new SlotData(slot, data) }));

            // A read takes the radio's slots in place of the audio held before.
            Assert.True(provider.ProcessReadAnnunciations(new[] { new SlotData(slot, data) }));
            Assert.Equal(data, provider.GetAnnunciationsToLoad(new ISlotData[0]).Single().Data);
            Assert.Equal("Channel one", provider.GetAnnunciationFileName(slot));
        }

        [Fact]
        public void StoredHeaderGivesThePlayLengthOfTheSamples()
        {
            var provider = ProviderFiles.LoadProgramming(_messenger);
            Assert.True(provider.AddAnnunciation(GoodWav()).Successful);
            var stored = provider.GetAnnunciationsToLoad(new ISlotData[0]).Single();
            var header = new GartenoHeader(stored.Data.Take(GartenoHeader.HeaderLength).ToArray());

            // 3 s at 8 kHz are 24000 sample words, from the samples' start to the end of the prompt.
            Assert.Equal(24000, header.PlayLength);
            Assert.Equal(header.TotalLength, header.SamplesStartIndex + header.PlayLength);
        }
    }
}

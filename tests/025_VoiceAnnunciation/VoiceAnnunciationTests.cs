using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Castle.DynamicProxy;
using Garteno.VoiceAnnunciation;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Vector;
using Xunit;

namespace Tests
{
    public class VoiceAnnunciationTests : IDisposable
    {
        private const string HeaderField = "DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER";
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "va025_" + Guid.NewGuid().ToString("N"));

        public VoiceAnnunciationTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>A RIFF wave file: fmt chunk, optional fact chunk, data chunk of a made-up signal.</summary>
        private string Wav(string name, ushort format, ushort channels, uint rate, ushort bits, int dataBytes, bool fact = false)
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
            string path = Path.Combine(_dir, name);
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
            var item = FakeDb.Item(4);
            var manager = new AnnunciationManager(item, null);

            var added = manager.AddAnnunciation(item, GoodWav());

            Assert.True(added.Successful, added.ErrorMessage);
            int slot = added.Result;
            var stored = manager.Annunciations.Single().WaveFile;
            Assert.Equal(48000, stored.WaveFile.WaveDataChunk.SampledData.Length);
            Assert.Equal(GartenoHeader.HeaderLength + 12 + 24 + 8 + 48000, stored.Data.Length);
            Assert.Equal(stored.MD5, new GartenoHeader(item[HeaderField].get_ValueNumList(0).ToByteArray()).Md5);
            Assert.Equal("Channel one", manager.GetFileName(item, slot));
            Assert.Equal(slot, manager.AddAnnunciation(item, GoodWav()).Result); // same audio, same slot
            Assert.Equal(1, item.RecordCount);

            var lines = new List<string>();
            manager.AppendAnnunciationsToFile(lines.Add);
            string saved = Path.Combine(_dir, "saved.txt");
            File.WriteAllLines(saved, new[] { "other content" }.Concat(lines));

            var read = new AnnunciationReader("Voice Annunciations\r\n---", "###").GetAnnunciations(saved).Single();
            Assert.Equal(slot, read.SlotId);
            Assert.Equal(stored.MD5, read.WaveFile.MD5);
            Assert.Equal(stored.Data, read.WaveFile.Data);
            Assert.True(new AnnunciationManager(item, saved).AnnunciationExists(slot));

            // One changed audio digit breaks the stored checksum.
            string line = lines[1];
            int at = line.Length - 10;
            lines[1] = line.Substring(0, at) + (line[at] == '0' ? '1' : '0') + line.Substring(at + 1);
            File.WriteAllLines(saved, lines);
            var error = Assert.Throws<FormatException>(() => new AnnunciationReader("Voice Annunciations\r\n---", "###").GetAnnunciations(saved).ToList());
            Assert.Equal(string.Format(Resources.InvalidChecksumForSlot_, slot), error.Message);
        }

        [Fact]
        public void WrongWaveFormatsAndFullItemAreRefused()
        {
            var item = FakeDb.Item(1);
            var manager = new AnnunciationManager(item, null);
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
                var result = manager.AddAnnunciation(item, c.Item1);
                Assert.False(result.Successful, c.Item1);
                Assert.NotNull(c.Item2);
                Assert.Equal(c.Item2, result.ErrorMessage);
            }

            Assert.Equal(0, item.RecordCount);
            Assert.True(manager.AddAnnunciation(item, GoodWav()).Successful);
            Assert.Equal(string.Format(Resources.MaximumAnnunciationsReached, 1), manager.AddAnnunciation(item, GoodWav("second.wav")).ErrorMessage);
        }

        [Fact]
        public void RadioSlotsAreComparedAndLoaded()
        {
            var item = FakeDb.Item(4);
            var manager = new AnnunciationManager(item, null);
            int slot = manager.AddAnnunciation(item, GoodWav()).Result;
            byte[] data = manager.Annunciations.Single().WaveFile.Data;

            Assert.Single(manager.GetAnnunciationsToLoad(new ISlotData[0], item));
            Assert.Empty(manager.GetAnnunciationsToLoad(new[] { new Slot(slot, data) }, item));

            var fromRadio = new AnnunciationManager(item, null);
            fromRadio.AddAnnunciations(item, new[] { new Slot(slot, data) });
            Assert.Equal(manager.Annunciations.Single().WaveFile.MD5, fromRadio.Annunciations.Single().WaveFile.MD5);
            Assert.Equal("Channel one", fromRadio.GetFileName(item, slot));
        }

        private class Slot : ISlotData
        {
            public Slot(int number, byte[] data)
            {
                Number = number;
                Data = data;
            }

            public byte[] Data { get; }
            public int Number { get; }
        }

        /// <summary>
        /// Test double for a database item (no real IDbItem exists yet): records of field values,
        /// answering only the members the annunciation manager calls.
        /// </summary>
        private static class FakeDb
        {
            private static readonly ProxyGenerator Generator = new ProxyGenerator();

            private class Calls : IInterceptor
            {
                private readonly Func<string, object[], object> _answer;

                public Calls(Func<string, object[], object> answer)
                {
                    _answer = answer;
                }

                public void Intercept(IInvocation invocation)
                {
                    invocation.ReturnValue = _answer(invocation.Method.Name, invocation.Arguments);
                }
            }

            public static IDbItem Item(int maxRecords)
            {
                var records = new List<Dictionary<string, object>>();
                Func<string, IDbField> field = name => Generator.CreateInterfaceProxyWithoutTarget<IDbField>(new Calls((method, a) =>
                {
                    Func<int, object> value = r => records[r].ContainsKey(name) ? records[r][name] : null;
                    switch (method)
                    {
                        case "get_RecordNumbers": return Enumerable.Range(0, records.Count).ToList();
                        case "get_ValueLong": return (int)(value((int)a[0]) ?? 0);
                        case "get_ValueNumList": return new VLong((VLong)value((int)a[0]));
                        case "set_ValueLong":
                        case "set_ValueNumList": records[(int)a[0]][name] = a[1]; return null;
                        case "FindLong": return records.FindIndex(r => Equals(r.ContainsKey(name) ? r[name] : null, a[0]));
                        case "GetNextAvailableId":
                            return Enumerable.Range(0, int.MaxValue).First(id => id != (int)a[1]
                                && !records.Where((r, i) => i != (int)a[0]).Any(r => Equals(r.ContainsKey(name) ? r[name] : null, id)));
                        default: throw new NotSupportedException(method);
                    }
                }));
                var fields = Generator.CreateInterfaceProxyWithoutTarget<IDbFieldCollection>(new Calls((method, a) =>
                {
                    if (method == "get_Item") return field((string)a[0]);
                    throw new NotSupportedException(method);
                }));
                return Generator.CreateInterfaceProxyWithoutTarget<IDbItem>(new Calls((method, a) =>
                {
                    switch (method)
                    {
                        case "get_RecordCount": return records.Count;
                        case "get_RecordNumbers": return Enumerable.Range(0, records.Count).ToList();
                        case "get_MaxRecords": return maxRecords;
                        case "get_Fields": return fields;
                        case "get_Item": return field((string)a[0]);
                        case "AddRecord":
                            records.Add(new Dictionary<string, object>());
                            return records.Count - 1;
                        case "EmptyItemByFilterLong":
                            records.RemoveAll(r => Equals(r.ContainsKey((string)a[0]) ? r[(string)a[0]] : null, a[1]));
                            return null;
                        default: throw new NotSupportedException(method);
                    }
                }));
            }
        }
    }
}

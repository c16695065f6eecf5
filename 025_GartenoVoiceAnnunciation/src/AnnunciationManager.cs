/*
 * Holds voice annunciation wave files in memory, keyed by MD5, alongside database records that
 * each pair a desired slot number with a serialized header whose MD5 links the record to a stored
 * file. Edits go to a working dictionary: Commit snapshots it and Rollback restores the snapshot,
 * copying only the dictionary and not the annunciations. Files are loaded from a saved text
 * section or from slot data, and each load runs a consistency check against the records. The same
 * records decide which annunciations need sending, which are unused, and what is written back out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Media;
using System.Threading;
using Garteno.Utilities;
using Garteno.VoiceAnnunciation;

namespace Garteno.VoiceAnnunciation
{
    public class AnnunciationManager : IAnnunciationManager
    {
        private const string FileTerminator = "###";
        private const string AnnunciationHeader = @"Voice Annunciations" + "\r\n" + "---";

        /// <summary>
        /// Keyed by the wave file's MD5, so identical audio is held once whatever slot it sits in.
        /// </summary>
        internal Dictionary<string, IAnnunciation> _annunciations { get; set; }
        private Dictionary<string, IAnnunciation> _annunciationsCommitted;

        internal Func<byte[], int, IGartenoWaveFile> ConstructGartenoWaveFile { get; set; }
        internal Func<byte[], IGartenoHeader> CreateGartenoHeader { get; set; }

        public AnnunciationManager(Types.IDbItem itemDesired, string fileName, IAnnunciationManager source = null)
        {
            InitialiseStorage();
            // The header factory must be set before loading from a file, because the consistency
            // check parses every record's header with it.
            CreateGartenoHeader = (data) => new GartenoHeader(data);
            if (!string.IsNullOrEmpty(fileName))
            {
                ExtractAnnunciationsFromFile(itemDesired, fileName);
            }

            if (source != null)
            {
                // The source must be an AnnunciationManager or the cast throws. Its dictionaries
                // replace whatever was just loaded from the file, and are copied so later edits
                // here leave the source unchanged.
                AnnunciationManager aManager = (AnnunciationManager)source;
                _annunciations = new Dictionary<string, IAnnunciation>(aManager._annunciations);
                _annunciationsCommitted = new Dictionary<string, IAnnunciation>(aManager._annunciationsCommitted);
            }
            // Default factory used by AddAnnunciations to turn each slot's raw bytes into a parsed
            // wave file, given a ChecksumCalculator.
            ConstructGartenoWaveFile = (data, slotNumber) => new GartenoWaveFile(data, slotNumber, (hd) => new GartenoHeader(hd), (stream) => new WaveFile(stream), new ChecksumCalculator());
        }

        public IEnumerable<IAnnunciation> Annunciations { get { return _annunciations.Values; } }

        public void Commit()
        {
            _annunciationsCommitted = new Dictionary<string, IAnnunciation>(_annunciations);
        }

        public void Rollback()
        {
            _annunciations = new Dictionary<string, IAnnunciation>(_annunciationsCommitted);
        }

        public IEnumerable<IAnnunciation> GetAnnunciationsToLoad(IEnumerable<Types.ISlotData> radioSlotData, Types.IDbItem itemDesired)
        {
            List<IAnnunciation> operations = new List<IAnnunciation>();
            foreach (var record in itemDesired.RecordNumbers)
            {
                // For each desired record, the wanted slot and the MD5 in its stored header decide
                // whether the radio's copy already matches.
                int desiredId = itemDesired.Fields["DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER"].get_ValueLong(record);
                byte[] desiredHeader = itemDesired.Fields["DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER"].get_ValueNumList(record).ToByteArray();
                string desiredMD5 = CreateGartenoHeader(desiredHeader).Md5;

                Types.ISlotData radioSlot = radioSlotData.FirstOrDefault(s => s.Number == desiredId);

                // A missing or empty radio slot always needs loading. GetAnnunciation returns null
                // for an unknown MD5, so the list can then hold null.
                if (radioSlot == null || radioSlot.Data == null)
                {
                    operations.Add(GetAnnunciation(desiredMD5));
                }
                else
                {
                    object radioHeader;
                    // A radio header that fails to parse queues nothing for that slot; only a
                    // parsed header with a different MD5 does.
                    if (TryCreateGartenoHeader(radioSlot, out radioHeader))
                    {
                        IGartenoHeader gartenoHeader = radioHeader as IGartenoHeader;
                        if (gartenoHeader != null && desiredMD5 != gartenoHeader.Md5)
                        {
                            operations.Add(GetAnnunciation(desiredMD5));
                        }
                    }
                }
            }
            return operations;
        }

        public bool TryCreateGartenoHeader(Types.ISlotData slotData, out object header)
        {
            header = null;
            // Any exception from parsing, or a null header, reports false with header left null,
            // and nothing propagates.
            try
            {
                if (slotData == null)
                {
                    return false;
                }
                header = CreateGartenoHeader(slotData.Data);
                return header != null;
            }
            catch { return false; }
        }

        private IAnnunciation GetAnnunciation(string hash)
        {
            if (_annunciations.ContainsKey(hash))
            {
                return _annunciations[hash];
            }
            else
            {
                return null;
            }
        }

        public IEnumerable<int> GetSlotNumbers(Types.IDbItem itemDesired)
        {
            var desiredSlotNumber = itemDesired["DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER"];
            // Deferred: the slot numbers are read only when the result is enumerated.
            return desiredSlotNumber.RecordNumbers.Select(r => desiredSlotNumber.get_ValueLong(r));
        }

        public void RemoveUnusedAnnunciations(Types.IDbItem itemDesired)
        {
            // A slot is unused when FindLong gives -1, meaning no desired record holds it. ToList
            // collects those slots first, so the dictionary that RemoveAnnunciation edits is not
            // changed while its values are being enumerated.
            Annunciations.Select(a => a.SlotId)
                         .Where(s => itemDesired.Fields["DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER"].FindLong(s) == -1)
                         .ToList()
                         .ForEach(s => RemoveAnnunciation(itemDesired, s));
        }

        public string GetFileName(Types.IDbItem itemDesired, int slotNumber)
        {
            // Slot 0 names no file and gives an empty string. A nonzero slot without a desired
            // record is treated as inconsistent data and throws.
            if (slotNumber == 0)
            {
                return string.Empty;
            }
            int recordNumber = itemDesired.Fields["DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER"].FindLong(slotNumber);
            if (recordNumber == -1)
            {
                throw new InvalidDataException(TerminalSupportSoftwareResources.Properties.Resources.AudioFiles_DataInconsistent);
            }
            byte[] header = itemDesired.Fields["DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER"].get_ValueNumList(recordNumber).ToByteArray();
            return CreateGartenoHeader(header).FileIdentifier;
        }

        public ValidationResult<int> AddAnnunciation(Types.IDbItem itemDesired, string path)
        {
            // Quotes around a pasted path are removed. The extension test is an exact,
            // case-sensitive match on ".wav".
            path = path.Trim('\"');
            if (Path.GetExtension(path) != ".wav")
            {
                return ValidationResult<int>.Failure(TerminalSupportSoftwareResources.Properties.Resources.FileExtensionNotWave);
            }
            // Nothing is read once the item already holds its maximum number of records.
            if (itemDesired.RecordCount == itemDesired.MaxRecords)
            {
                return ValidationResult<int>.Failure(string.Format(TerminalSupportSoftwareResources.Properties.Resources.MaximumAnnunciationsReached, itemDesired.MaxRecords));
            }
            WaveProcessor waveProcessor = new WaveProcessor();
            ValidationResult<IGartenoWaveFile> gartenoWavResult =
                waveProcessor.GetGartenoWaveFile(path,
                    (stream) => new WaveFile(stream),
                    (fileName) => File.OpenRead(fileName));

            if (!gartenoWavResult.Successful)
            {
                return ValidationResult<int>.Failure(gartenoWavResult.ErrorMessage);
            }
            // The slot id is reported as success even when it is -1, which
            // UpdateExistingAnnunciation returns when an existing MD5 has lost its record.
            return ValidationResult<int>.Success(AddAnnunciation(itemDesired, gartenoWavResult.Result));
        }

        internal int AddAnnunciation(Types.IDbItem itemDesired, IGartenoWaveFile wav)
        {
            // Identical audio already stored reuses its slot instead of taking a new one.
            if (_annunciations.ContainsKey(wav.MD5))
            {
                return UpdateExistingAnnunciation(itemDesired, wav);
            }
            return AddNewAnnunciation(itemDesired, wav);
        }

        internal int UpdateExistingAnnunciation(Types.IDbItem itemDesired, IGartenoWaveFile wav)
        {
            int existingId = _annunciations[wav.MD5].SlotId;
            int recordNumber = itemDesired.Fields["DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER"].FindLong(existingId);
            // The stored file's slot has no record, so the stale entry is dropped and no record is
            // written.
            if (recordNumber == -1)
            {
                _annunciations.Remove(wav.MD5);
                return -1;
            }
            Types.Vector.VLong header = new Types.Vector.VLong();
            // The header written back is the one from the already stored annunciation, not from
            // the new file; both are held under the same MD5.
            header.AddRange(_annunciations[wav.MD5].WaveFile.GartenoHeader.Serialize().Select(b => (int)b));
            itemDesired.Fields["DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER"].set_ValueNumList(recordNumber, header);
            return existingId;
        }

        internal int AddNewAnnunciation(Types.IDbItem itemDesired, IGartenoWaveFile wav)
        {
            // The entry is added under its MD5 before the record is written. Dictionary.Add would
            // throw on a duplicate MD5, which AddAnnunciation rules out by routing known hashes to
            // the update path.
            int idToUse = itemDesired["DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER"].GetNextAvailableId(-1, 0, null);
            Annunciation newAnnunciation = new Annunciation(wav, idToUse);
            _annunciations.Add(wav.MD5, newAnnunciation);
            RegisterAnnunciationInDatabase(itemDesired, newAnnunciation.SlotId, newAnnunciation.WaveFile.GartenoHeader.Serialize());
            return newAnnunciation.SlotId;
        }

        public void AddAnnunciations(Types.IDbItem itemDesired, IEnumerable<Types.ISlotData> annunciationData)
        {
            // Loading from slot data discards both the working set and the committed snapshot. A
            // repeated MD5 among the slots makes Add throw.
            InitialiseStorage();

            foreach (Types.ISlotData slot in annunciationData)
            {
                IGartenoWaveFile gartenoWaveFile = ConstructGartenoWaveFile(slot.Data, slot.Number);
                _annunciations.Add(gartenoWaveFile.MD5, new Annunciation(gartenoWaveFile, slot.Number));
            }

            // A stored MD5 that a record claims under a different slot makes the whole load fail.
            if (!CheckConsistencyAndCleanup(itemDesired))
            {
                throw new FormatException(TerminalSupportSoftwareResources.Properties.Resources.AudioFiles_DataInconsistent);
            }
        }

        internal void RegisterAnnunciationInDatabase(Types.IDbItem itemDesired, int slotId, byte[] header)
        {
            int recordNumber = itemDesired.AddRecord();
            itemDesired.Fields["DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER"].set_ValueLong(recordNumber, slotId);
            Types.IDbField headerField = itemDesired.Fields["DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER"];
            Types.Vector.VLong headerValues = new Types.Vector.VLong();
            // Each header byte is widened to one int entry, so every value stays in 0 to 255.
            headerValues.AddRange(header.Select(b => (int)b));
            headerField.set_ValueNumList(recordNumber, headerValues);
        }

        public void RemoveAnnunciation(Types.IDbItem itemDesired, int slotId)
        {
            // Slot ids are not the key, so the entry is found by scanning the values. The database
            // records for the slot are emptied whether or not a file was found.
            IAnnunciation annunciationToRemove = _annunciations.Values.FirstOrDefault(a => a.SlotId == slotId);
            if (annunciationToRemove != null)
            {
                _annunciations.Remove(annunciationToRemove.WaveFile.MD5);
            }
            itemDesired.EmptyItemByFilterLong("DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER", slotId, true);
        }

        public void PlayAnnunciation(int slotId)
        {
            IAnnunciation annunciation = _annunciations.Values.FirstOrDefault(a => a.SlotId == slotId);
            if (annunciation != null)
            {
                // Only one clip plays at a time; a request made while the worker thread is still
                // alive is ignored, not queued.
                if (_annunciationPlayerWorkerThread == null || !_annunciationPlayerWorkerThread.IsAlive)
                {
                    _annunciationPlayerWorkerThread = new Thread(() => PlayAnnunciation(annunciation));
                    _annunciationPlayerWorkerThread.Start();
                }
            }
        }

        Thread _annunciationPlayerWorkerThread = null;
        private void PlayAnnunciation(IAnnunciation annunciation)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                // The serialized wave chunk is copied into memory and rewound to the start so the
                // player reads the whole clip. PlaySync blocks only this worker thread until
                // playback ends.
                byte[] data = annunciation.WaveFile.WaveFile.SerializeChunk();
                memStream.Write(data, 0, data.Length);
                memStream.Flush();
                memStream.Seek(0, SeekOrigin.Begin);

                using (SoundPlayer player = new SoundPlayer(memStream))
                {
                    player.PlaySync();
                }
            }
        }

        public bool AnnunciationExists(int slotId)
        {
            return _annunciations.Values.Any(a => a.SlotId == slotId);
        }

        private void InitialiseStorage()
        {
            _annunciations = new Dictionary<string, IAnnunciation>();
            _annunciationsCommitted = new Dictionary<string, IAnnunciation>();
        }

        public void AppendAnnunciationsToFile(Action<string> writeLine)
        {
            // Nothing is written when there are no annunciations. Otherwise the output is the
            // header string, which embeds a CRLF and so forms two lines, then one line per
            // annunciation from ToString, then the terminator.
            if (Annunciations.Count() > 0)
            {
                writeLine(AnnunciationHeader);
                foreach (IAnnunciation line in Annunciations)
                {
                    writeLine(line.ToString());
                }
                writeLine(FileTerminator);
            }
        }

        private void ExtractAnnunciationsFromFile(Types.IDbItem itemDesired, string fileName)
        {
            _annunciations = new Dictionary<string, IAnnunciation>();
            AnnunciationReader reader = new AnnunciationReader(AnnunciationHeader, FileTerminator);
            foreach (IAnnunciation ann in reader.GetAnnunciations(fileName))
            {
                // Entries arrive in file order; two lines with the same MD5 make Add throw.
                _annunciations.Add(ann.WaveFile.MD5, ann);
            }
            if (!CheckConsistencyAndCleanup(itemDesired))
            {
                throw new FormatException(TerminalSupportSoftwareResources.Properties.Resources.AudioFiles_DataInconsistent);
            }
        }

        private bool CheckConsistencyAndCleanup(Types.IDbItem itemDesired)
        {
            List<int> validAnnunciationIds = new List<int>();

            // Every record's slot counts as in use. A stored file whose MD5 matches a record with
            // a different slot fails the check at once, before any cleanup.
            foreach (int record in itemDesired.RecordNumbers)
            {
                Types.Vector.VLong numList = itemDesired["DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER"].get_ValueNumList(record);
                IGartenoHeader header = CreateGartenoHeader(numList.ToByteArray());
                int desiredId = itemDesired["DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER"].get_ValueLong(record);
                validAnnunciationIds.Add(desiredId);

                IAnnunciation migheHaveId;
                if (_annunciations.TryGetValue(header.Md5, out migheHaveId) && migheHaveId.SlotId != desiredId)
                {
                    return false;
                }
            }

            // Remove any old files that are no longer being used
            List<string> invalidAnnunciationHashes = new List<string>();
            // Hashes are gathered first and removed afterwards, so the dictionary is not changed
            // while its values are being enumerated.
            foreach (IAnnunciation stored in _annunciations.Values)
            {
                if (!validAnnunciationIds.Contains(stored.SlotId))
                {
                    invalidAnnunciationHashes.Add(stored.WaveFile.MD5);
                }
            }
            foreach (string hash in invalidAnnunciationHashes)
            {
                _annunciations.Remove(hash);
            }
            return true;
        }
    }
}

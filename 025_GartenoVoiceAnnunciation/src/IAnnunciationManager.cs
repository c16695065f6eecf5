/*
 * Contract for managing a database item's slot-bound annunciations. It covers adding, removing and
 * listing them, choosing which to load against radio slot data, playing them and checking that
 * they exist. It also covers writing them out line by line through a caller-supplied writer, and
 * Commit and Rollback. AddAnnunciation reports its outcome as a ValidationResult of int.
 */
using System;
using System.Collections.Generic;
using Garteno.Utilities;
using Types;

namespace Garteno.VoiceAnnunciation
{
    public interface IAnnunciationManager
    {
        IEnumerable<IAnnunciation> Annunciations { get; }

        void Commit();
        void Rollback();
        ValidationResult<int> AddAnnunciation(IDbItem itemDesired, string path);
        IEnumerable<IAnnunciation> GetAnnunciationsToLoad(IEnumerable<ISlotData> radioSlotData, IDbItem itemDesired);
        IEnumerable<int> GetSlotNumbers(IDbItem itemDesired);
        string GetFileName(IDbItem itemDesired, int slotNumber);

        void AddAnnunciations(IDbItem itemDesired, IEnumerable<ISlotData> annunciationData);

        void RemoveAnnunciation(IDbItem itemDesired, int slotId);
        void PlayAnnunciation(int slotId);
        bool AnnunciationExists(int slotId);
        void AppendAnnunciationsToFile(Action<string> writeLine);
        void RemoveUnusedAnnunciations(IDbItem itemDesired);
        bool TryCreateGartenoHeader(ISlotData slotData, out object header);
    }
}

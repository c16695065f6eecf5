/*
 * Contract for turning a file path into a Garteno wave file, where the caller supplies wave
 * construction and stream opening.
 */
using Garteno.Utilities;
using System;
using System.IO;

namespace Garteno.VoiceAnnunciation
{
    public interface IWaveProcessor
    {
        ValidationResult<IGartenoWaveFile> GetGartenoWaveFile(string path, Func<Stream, IWaveFile> constructWaveFile, Func<string, Stream> createStream);
    }
}

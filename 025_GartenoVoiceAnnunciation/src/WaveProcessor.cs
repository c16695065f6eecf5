/*
 * Opens the path through the caller's stream factory and parses it with the caller's wave
 * constructor. The file is rejected unless it is mono, 8000 Hz, 16-bit and PCM, checked in that
 * order, and the first check that fails decides the message. Sample data is then capped and extra
 * chunks are stripped. The result is wrapped in a GartenoWaveFile whose identifier is the file
 * name without its extension. Any exception becomes a failure carrying its message.
 */
using System;
using System.IO;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;

namespace Garteno.VoiceAnnunciation
{
    /// <summary>
    /// Reads files in Wave format and converts in to Garteno Wave format 
    /// Garteno Wave format = Garteno Header + Wav Header + Wav Data;
    /// </summary>
    public class WaveProcessor : IWaveProcessor
    {
        public ValidationResult<IGartenoWaveFile> GetGartenoWaveFile(
            string path, Func<Stream, IWaveFile> constructWaveFile,
            Func<string, Stream> createStream)
        {
            try
            {
                using (var stream = createStream(path))
                {
                    IWaveFile fileTemp = constructWaveFile(stream);

                    if (fileTemp.FormatChunk.NChannels != 1)
                    {
                        return ValidationResult<IGartenoWaveFile>.Failure(Resources.AudioFiles_WaveFileMustBeMono);
                    }
                    if (fileTemp.FormatChunk.NSamplesPerSec != 8000)
                    {
                        return ValidationResult<IGartenoWaveFile>.Failure(Resources.AudioFiles_WaveFileMustBe8Khz);
                    }
                    if (fileTemp.FormatChunk.WBitsPerSample != 16)
                    {
                        return ValidationResult<IGartenoWaveFile>.Failure(Resources.AudioFiles_WaveFileMustBe16Bit);
                    }
                    if (fileTemp.FormatChunk.WFormatTag != WaveFormatCode.WAVE_FORMAT_PCM)
                    {
                        return ValidationResult<IGartenoWaveFile>.Failure(Resources.AudioFiles_WaveFileMustHavePcmData);
                    }
                    // More than 48000 bytes is cut to 24000 samples of 2 bytes each, which is 3
                    // seconds at 8000 Hz. Exactly 48000 bytes is kept as is. UpdateCkSize then
                    // corrects the outer size.
                    if (fileTemp.WaveDataChunk.SampledData.Length > 48000)
                    {
                        fileTemp.WaveDataChunk.TruncateTo(24000);
                        fileTemp.UpdateCkSize();
                    }
                    // Stripping happens before the GartenoWaveFile is built, so the header's
                    // length, MD5 and checksum describe the stripped chunk.
                    fileTemp.StripDown();
                    return ValidationResult.Success(
                        (IGartenoWaveFile)new GartenoWaveFile(fileTemp, Path.GetFileNameWithoutExtension(path), new ChecksumCalculator()));
                }
            }
            catch(Exception e)
            {
                return ValidationResult<IGartenoWaveFile>.Failure(e.Message);
            }
        }
    }
}

/*
 * Contract for a parsed wave file: its format and data chunks, its chunk size and serialization,
 * and StripDown and UpdateCkSize.
 */
namespace Garteno.VoiceAnnunciation
{
    public interface IWaveFile
    {
        FormatChunk FormatChunk { get; }
        void StripDown();
        void UpdateCkSize();
        WaveDataChunk WaveDataChunk { get; }
        byte[] SerializeChunk();
        uint CkSize { get; }
    }
}

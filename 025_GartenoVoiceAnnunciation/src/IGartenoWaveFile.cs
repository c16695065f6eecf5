/*
 * Contract for a header-and-wave pair exposed as bytes, as a stream and as the header's MD5
 * string.
 */
using System.IO;

namespace Garteno.VoiceAnnunciation
{
    public interface IGartenoWaveFile
    {
        IGartenoHeader GartenoHeader { get; }
        IWaveFile WaveFile { get; }
        Stream GetStream();
        byte[] Data { get; }
        string MD5 { get; }
    }
}

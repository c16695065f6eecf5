/*
 * Storage format codes written into the header as a ushort; only 8 kHz 16-bit mono PCM is defined.
 */
namespace Garteno.VoiceAnnunciation
{
    public enum VoiceAnnunciationStorageFormat : int
    {
        Pcm8kHz16bitMono = 1
    }
}

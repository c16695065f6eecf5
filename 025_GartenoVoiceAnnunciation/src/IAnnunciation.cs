/*
 * Describes one annunciation in a numbered slot, together with its Garteno wave file.
 */
namespace Garteno.VoiceAnnunciation
{
    public interface IAnnunciation
    {
        int SlotId { get; }
        string ToString();
        IGartenoWaveFile WaveFile { get; }
    }
}

/*
 * Pairs a slot number with the raw bytes for that slot.
 */
namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public interface IVoiceAnnunciation
    {
        ushort SlotNumber { get; }
        byte[] AnnunciationData { get; }
    }
}

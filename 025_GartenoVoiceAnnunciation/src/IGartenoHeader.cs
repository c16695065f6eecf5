/*
 * Read-only view of a Garteno header's fields, plus Serialize for its byte form; GartenoHeader
 * implements it.
 */
namespace Garteno.VoiceAnnunciation
{
    public interface IGartenoHeader
    {
        ushort CheckSum { get; }
        string FileIdentifier { get; }
        string Md5 { get; }
        ushort PlayLength { get; }
        ushort SamplesStartIndex { get; }
        byte[] Serialize();
        VoiceAnnunciationStorageFormat StorageFormat { get; }
        ushort TotalLength { get; }
        ushort VersionNumber { get; }
    }
}

/*
 * Identity shared by bundle and firmware components: code, version, id, source file and type name.
 */
namespace Garteno.FirmwareImageParser
{
    public interface IComponent
    {
        string QCode { get; }

        string Version { get; }

        string Id { get; }

        bool CameFromFile { get; set; }

        string FileName { get; }

        string ComponentType { get; }
    }
}

/*
 * An opening S-record carrying the component's code and version strings.
 */
namespace Garteno.FirmwareImageParser.SRecords
{
    public interface IInitializer : ISRecord
    {
        string QCode { get; }

        string Version { get; }
    }
}

/*
 * A memory device identified by its hardware type and a numeric id.
 */
namespace Garteno.FirmwareImageParser
{
    public interface IMemoryDevice
    {
        string HardwareType { get; }

        int Id { get; }
    }
}

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// A memory device a component is written to: the hardware type quoted on an MD line (or the
    /// hwid of a legacy md element) and the device number that follows it.
    /// </summary>
    public class MemoryDevice : IMemoryDevice
    {
        public MemoryDevice(string hardwareType, int id)
        {
            HardwareType = hardwareType;
            Id = id;
        }

        public string HardwareType { get; }

        public int Id { get; }

        public override string ToString()
        {
            return HardwareType + " (" + Id + ")";
        }
    }
}

/*
 * Holds a table's start address, module name and memory-device id, all set once in the constructor
 * and read-only outside the class.
 */
namespace Garteno.Protocols.UpgradeApplication.Products
{
	public class SystemConfigurationTableIdentity
	{
		public uint StartAddress { get; private set; }
		public string ModuleName { get; private set; }
		public byte MemoryDeviceId { get; private set; }

		public SystemConfigurationTableIdentity(byte memoryDevice, uint start, string module)
		{
			MemoryDeviceId = memoryDevice;
			StartAddress = start;
			ModuleName = module;
		}
	}
}

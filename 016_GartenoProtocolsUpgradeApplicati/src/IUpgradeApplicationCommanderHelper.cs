using System;
using System.Collections.Generic;
using Garteno.FirmwareImageParser;
using Garteno.FirmwareImageParser.SRecords;
using Garteno.Protocols.UpgradeApplication.Commander.Commands;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Terminals.LoginManager;

namespace Garteno.Protocols.UpgradeApplication
{
	/// <summary>
	/// Defines the methods to support a working evaluation of upgrade application.
	/// </summary>
	public interface IUpgradeApplicationCommanderHelper : IDisposable
	{
		/// <summary>
		/// Occurs when [work done].
		/// </summary>
		event EventHandler<WorkDoneEventArgs> WorkDone;

		/// <summary>
		/// Gets a value indicating whether this instance is connected to a terminal which
		/// recognises upgrade application limited command set.
		/// </summary>
		/// <value><c>true</c> if this instance is command recognised; otherwise, <c>false</c>.</value>
		bool IsCommandRecognised { get; }

		/// <summary>
		/// Gets a value indicating whether the firmware being loaded requires a key.
		/// </summary>
		/// <value><c>true</c> if a key is required; otherwise, <c>false</c>.</value>
		bool KeyRequired { get; }

		/// <summary>
		/// Searches the database for a key containing the build key id of the firmware image.
		/// </summary>
		/// <param name="component">The build key id holder.</param>
		/// <returns>
		/// Returns <c>true</c> if the database search is successful, otherwise <c>false</c>.
		/// </returns>
		bool AuthoriseFirmwareImageObsolete(IComponent component);

		/// <summary>
		/// Searches the secret for a key containing the build key id of the firmware image, device variant, and key type.
		/// </summary>
		/// <param name="device">The device.</param>
		/// <param name="component">The build key id holder.</param>
		/// <returns>
		/// Returns <c>true</c> if the database search is successful, otherwise <c>false</c>.
		/// </returns>
		bool AuthoriseFirmwareImage(IDevice device, IComponent component);

		/// <summary>
		/// Authorises the key held by the specified key manager.
		/// </summary>
		/// <param name="keyManager">The key manager.</param>
		/// <returns><c>true</c> if the key is authorised; otherwise <c>false</c>.</returns>
		bool AuthoriseKey(IAuthoriseKeyManager keyManager);

		/// <summary>
		/// Gets the contiguous data blocks of the specified component.
		/// </summary>
		/// <param name="component">The component.</param>
		/// <returns>The contiguous data blocks.</returns>
		IEnumerable<IContiguousDataBlock> ContiguousDataBlocks(IFirmwareComponent component);

		/// <summary>
		/// Gets the components which belong to the specified device.
		/// </summary>
		/// <param name="device">The device.</param>
		/// <param name="components">The components.</param>
		/// <returns>The device's components.</returns>
		IEnumerable<IFirmwareComponent> DeviceComponents(IDevice device, IEnumerable<IFirmwareComponent> components);
		
		/// <summary>
		/// Flashes the erase.
		/// </summary>
		/// <param name="flashBlocks">The flash blocks.</param>
		IEnumerable<IFlashBlock> FlashErase(IEnumerable<IFlashBlock> flashBlocks);

		/// <summary>
		/// Flashes the lock.
		/// </summary>
		/// <param name="flashBlocks">The flash blocks.</param>
		IEnumerable<IFlashBlock> FlashLock(IEnumerable<IFlashBlock> flashBlocks);

		/// <summary>
		/// Sets the zlib inflate address.
		/// </summary>
		/// <param name="address">The address.</param>
		void FlashSetInflateAddress(uint address);

		/// <summary>
		/// Flashes the unlock.
		/// </summary>
		/// <param name="flashBlocks">The flash blocks.</param>
		bool FlashUnlock(IEnumerable<IFlashBlock> flashBlocks);

		/// <summary>
		/// Flashes the write compressed data.
		/// </summary>
		/// <param name="dataBlocks">The data blocks to write.</param>
		/// <returns><c>true</c> if this is the first application firmware being written to the terminal</returns>
		bool FlashWriteCompressedData(IEnumerable<IContiguousDataBlock> dataBlocks);

		/// <summary>
		/// Writes raw data to a flash device. If the data sent is bigger than the RNI packet size then the
		/// data is split into multiple RNI packets.
		/// </summary>
		/// <param name="dataBlocks">The data blocks to write.</param>
		void FlashWriteData(IEnumerable<IContiguousDataBlock> dataBlocks);

		/// <summary>
		/// Flashes the write inflate data.
		/// </summary>
		/// <param name="data">The data.</param>
		void FlashWriteInflateData(IEnumerable<byte> data);
				
		/// <summary>
		/// Gets the devices used by the terminal.
		/// </summary>
		/// <returns>The <see cref="IProduct"/> of the terminal.</returns>
		IProduct ReportConfiguration();

		/// <summary>
		/// Will retrieve all flash blocks from the selected device. THis should only be called when detecting
		/// a device from its flash blocks.
		/// </summary>
		/// <returns></returns>
		IEnumerable<IFlashBlock> GetFlashBlocks();

		/// <summary>
		/// Retrieves the unique id for the terminal.
		/// </summary>
		/// <returns>The unique identifier reported by the radio.</returns>
		IEnumerable<byte> ReportUniqueId();
		
		/// <summary>
		/// Returns the flash blocks which need to be erased
		/// </summary>
		/// <param name="device">The target device</param>
		/// <param name="contiguousDataBlocks">The blocks to be written in the target firmware image - this is used to determine which flash blocks need to be erased</param>
		/// <returns>A list of flash blocks to be erased.</returns>
		IEnumerable<IFlashBlock> RequiredFlashBlocks(IDevice device, IEnumerable<IContiguousDataBlock> contiguousDataBlocks);

	

		/// <summary>
		/// Selects the memory device from the device.
		/// </summary>
		/// <param name="device">The device.</param>
		void SelectMemoryDevice(IDevice device);

		/// <summary>
		/// Tries to select the memory device, where no exceptions are thrown.
		/// </summary>
		/// <param name="device">The device.</param>
		/// <returns></returns>
		bool TrySelectMemoryDevice(IDevice device);

		/// <summary>
		/// Sets the flash address.
		/// </summary>
		/// <param name="address">The address.</param>
		void FlashSetAddress(uint address);

		/// <summary>
		/// Writes data to the flash. The flash's address is atomically incremented.
		/// </summary>
		/// <param name="data">The data.</param>
		void FlashWriteData(IEnumerable<byte> data);

		/// <summary>
		/// Resets the radio.
		/// </summary>
		/// <param name="customAction">Custom automation command to write to the radio after login prompt is successfully detected.</param>
		/// <exception cref="Garteno.Protocols.UpgradeApplication.Commander.Commands.CommandExecutionException">
		/// If login prompt is not detected within a certain amount of time.
		/// Or if an operation interrupt occured and cancelled the command execution.
		/// </exception>
		void ResetRadio(Action<ILoginCommander> customAction = null);

		/// <summary>
		/// Sets the DSB baud rate.
		/// </summary>
		/// <param name="baudRate">The baud rate to set.</param>
		/// <returns><c>true</c> if the baud rate was set correctly; otherwise <c>false</c> and baud remains the same.</returns>
		bool SetBaudRate(BaudRate baudRate);

		/// <summary>
		/// Reports the SCT identity.
		/// </summary>
		SystemConfigurationTableIdentity ReportSystemConfigurationTable(IDevice device);
	}
}

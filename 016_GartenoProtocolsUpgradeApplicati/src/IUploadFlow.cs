using System;
using System.Collections.Generic;
using Garteno.DirectSerialBearer;
using Garteno.FirmwareImageParser;
using Garteno.Protocols.Layering;
using Garteno.Protocols.UpgradeApplication.Layers;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication
{
	/// <summary>
	/// Interface for the upgrade flow
	/// </summary>
	public interface IUploadFlow
	{
		/// <summary>
		/// The maximum baud rate to be determined by the transactor.
		/// </summary>
		BaudRate MaximumBaudRate { get; set; }

		/// <summary>
		/// Gets or sets the current baud rate.
		/// </summary>
		/// <value>
		/// The current baud rate.
		/// </value>
		BaudRate CurrentBaudRate { get; set; }

		/// <summary>
		/// Authorises the upgrade.
		/// </summary>
		/// <param name="device">The device.</param>
		/// <param name="component">The component.</param>
		/// <returns>whether or not to continue</returns>
		bool AuthoriseUpgrade(IDevice device, IComponent component);

		/// <summary>
		/// Writes the data for the passed image to the device.
		/// </summary>
		/// <param name="device">The device.</param>
		/// <param name="image">The image.</param>
		void WriteData(IDevice device, IFirmwareComponent image);
		
		/// <summary>
		/// Negotiates the baud rate.
		/// </summary>
		/// <param name="maximumTargetRate">The maximum target rate.</param>
		void NegotiateBaud(BaudRate maximumTargetRate);
		
		/// <summary>
		/// Occurs when the baud rate is changed.
		/// </summary>
		event EventHandler<EventArgs<int>> BaudRateChanged;

		/// <summary>
		/// Occurs when [request encryption key].
		/// </summary>
		event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey;

		/// <summary>
		/// Erases those blocks which are out of date in the target.
		/// </summary>
		/// <param name="blocks">The blocks.</param>
		/// <param name="component">The component.</param>
		void EraseFlashBlocks(IEnumerable<IFlashBlock> blocks, IComponent component);

		/// <summary>
		/// Determines whether is unprotected mode is required.
		/// </summary>
		/// <param name="component">The component.</param>
		/// <returns>
		///   <c>true</c> if [is unprotected upgrade required] [the specified component]; otherwise, <c>false</c>.
		/// </returns>
		bool IsUnprotectedUpgradeRequired(IComponent component);

		/// <summary>
		/// Determines whether is boot code downgrade is required.
		/// </summary>
		/// <param name="devices">The devices.</param>
		/// <param name="toUpgrade">The components to upgrade.</param>
		/// <returns>
		///   <c>true</c> if [is boot code downgrade] [the specified device]; otherwise, <c>false</c>.
		/// </returns>
		bool IsBootCodeDowngrade(IEnumerable<IDevice> devices, IEnumerable<IComponent> toUpgrade);

		/// <summary>
		/// Determines whether is cryptographic downgrade is required.
		/// </summary>
		/// <param name="devices">The devices.</param>
		/// <param name="toUpgrade">The components to upgrade.</param>
		/// <returns>
		///   <c>true</c> if [is boot code downgrade] [the specified device]; otherwise, <c>false</c>.
		/// </returns>
		bool IsCryptoDowngrade(IEnumerable<IDevice> devices, IEnumerable<IComponent> toUpgrade);

		/// <summary>
		/// Determines whether is TM8100 FPGA upgrade.
		/// </summary>
		/// <param name="toUpgrade">The components to upgrade.</param>
		/// <returns>
		///   <c>true</c> if [is TM8100 FPGA upgrade] [the specified device]; otherwise, <c>false</c>.
		/// </returns>
		bool IsTM8100FPGAUpgrade(IEnumerable<IComponent> toUpgrade);
	}
}

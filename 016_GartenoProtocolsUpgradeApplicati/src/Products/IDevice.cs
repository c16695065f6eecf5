using System;
using System.Collections.Generic;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;

namespace Garteno.Protocols.UpgradeApplication.Products
{
	/// <summary>
	/// Defines a physical device to be found in a product
	/// </summary>
	public interface IDevice : IEquatable<IDevice>
	{
		/// <summary>
		/// Gets the device id.
		/// </summary>
		/// <value>The Id.</value>
		byte Id { get; }

		/// <summary>
		/// Gets the network id.
		/// </summary>
		/// <value>The network Id.</value>
		byte NetworkId { get; }

		/// <summary>
		/// Gets a value indicating whether this instance is OTAP2.;
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is otap2; otherwise, <c>false</c>.
		/// </value>
		bool IsOtap2 { get; }

		/// <summary>
		/// Gets the minimum hardware compatibility level.
		/// This value can be <see langword="null" /> if device is not OTAP 2.0 capable.
		/// </summary>
		/// <value>
		/// The minimum hash version.
		/// </value>
		byte? MinimumHardwareCompatibilityLevel { get; }

		/// <summary>
		/// The true word version representation.
		/// </summary>
		uint? BundleVariant { get; }

		/// <summary>
		/// The majority version representation, last byte of the true word.
		/// </summary>
		byte? VersionFamily { get; }

		/// <summary>
		/// Gets the update mode compatibility (aka bundleid ).
		/// This value can be <see langword="null" /> if device is not OTAP 2.0 capable.
		/// </summary>
		byte[] BundleId { get; }

		/// <summary>
		/// The update mode's five bit key id.
		/// </summary>
		string OtapKeyId { get; }

		/// <summary>
		/// Defines the firmware component configuration of the device.
		/// </summary>
		/// <value>The configuration.</value>
		IList<IProductFirmwareComponent> Configuration { get; }

		/// <summary>
		/// The device's unique identifier, as reported by a Get Unique Id command,
		/// which been converted into bytes.
		/// </summary>
		/// <value>The unique identifier.</value>
		IEnumerable<byte> FlashId { get; set; }

		/// <summary>
		/// The device's unique identifier, as reported by a Get Unique Id command.
		/// </summary>
		/// <value>The unique identifier.</value>
		string FlashIdString { get; }

		/// <summary>
		/// Gets a value indicating whether this instance identifies as an FPGA 2C5.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is FPGA 2C5; otherwise, <c>false</c>.
		/// </value>
		bool IsFpga2C5 { get; }

		/// <summary>
		/// Gets a value indicating whether this instance has Hardware Id configuration.
		/// The HardwareId can be retrieved by reporting a component in the <see cref="Configuration"/>.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has hardware identifier configuration; otherwise, <c>false</c>.
		/// </value>
		bool HasHardwareIdConfiguration { get; }

		/// <summary>
		/// A string representation of the hardware id that will have all non-printable characters removed.
		/// </summary>
		/// <value>
		/// The hardware identifier.
		/// </value>
		string HardwareId { get; set; }

		/// <summary>
		/// Gets or sets the serial number of the device.
		/// </summary>
		/// <value>
		/// The serial number.
		/// </value>
		uint SerialNumber { get; set; }

		/// <summary>
		/// Defines whether this device supports read and write protection. If TRUE yes otherwise no.
		/// </summary>
		/// <value>
		///   <c>true</c> if [read write protection supported]; otherwise, <c>false</c>.
		/// </value>
		bool ReadWriteProtectionSupported { get; }

		/// <summary>
		/// Determines whether the specified object is equal to this device.
		/// </summary>
		/// <param name="device">The object to compare with.</param>
		/// <returns><c>true</c> if the objects are equal; otherwise, <c>false</c>.</returns>
		bool Equals(object device);

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance.</returns>
		int GetHashCode();

		/// <summary>
		/// Add a installed firmware component to the device's configuration.
		/// Upon reporting configuration of firmware images, this will be automatically updated.
		/// </summary>
		/// <param name="firmwareId">The firmware Id.</param>
		/// <param name="codeDefinitionTableAddress">The code definition table address.</param>
		/// <param name="codeStatusReport">The code status report.</param>
		/// <param name="algorithmId">The algorithm Id.</param>
		/// <param name="groupId">The firmware group Id.</param>
		/// <param name="operationMode">The operation mode of the firmware component.</param>
		/// <returns>
		/// <see cref="IProductFirmwareComponent"/> created.
		/// </returns>
		IProductFirmwareComponent AddFirmwareComponent(string firmwareId, uint codeDefinitionTableAddress,
			CodeStatus codeStatusReport, byte algorithmId, string groupId, OperationMode? operationMode);


		/// <summary>
		/// Gets the flash blocks.
		/// These can be retrieved by using the <see cref="IConfigurationCommander.ReportConfiguration" /> method.
		/// </summary>
		/// <value>The flash blocks.</value>
		IEnumerable<IFlashBlock> FlashBlocks { get; set; }

		/// <summary>
		/// Determines whether the device has the specified component identifier.
		/// </summary>
		/// <param name="id">The component identifier.</param>
		/// <returns><c>true</c> if this device has a component with the specified identifier; otherwise, <c>false</c>.</returns>
		bool HasComponentId(string id);

		/// <summary>
		/// Command objects will read the value of this property to determine whether they
		/// need to send a Select command.
		/// </summary>
		bool SkipSelectCommand { get; }


		/// <summary>
		/// Gets the system configuration table identity.
		/// </summary>
		/// <value>
		/// The system configuration table identity.
		/// </value>
		SystemConfigurationTableIdentity SystemConfigurationTableIdentity { get; }

		/// <summary>
		/// Gets a value indicating whether the device is mobile device.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is mobile; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// IsMobile and IsControlHead can be false if the device is unknown.
		/// </remarks>
		bool IsMobile { get; }

		/// <summary>
		/// Gets a value indicating whether the device is a control head.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is control head; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// IsMobile and IsControlHead can be false if the device is unknown.
		/// </remarks>
		bool IsControlHead { get; }
	}
}

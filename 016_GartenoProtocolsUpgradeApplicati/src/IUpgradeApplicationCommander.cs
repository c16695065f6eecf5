using System;
using System.Collections.Generic;
using System.IO;
using Garteno.DirectSerialBearer;
using Garteno.Protocols.UpgradeApplication.Layers;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication
{
	/// <summary>
	/// Interface for the upgrade application commander factory.
	/// </summary>
	public interface IUpgradeApplicationCommanderFactory
	{
		/// <summary>
		/// Builds the specified commander.
		/// </summary>
		/// <param name="comPort">The com port.</param>
		/// <returns></returns>
		IUpgradeApplicationCommander Build(string comPort);
	}

	/// <summary>
	/// Interface for controlling the radio. Provides methods for uploading
	/// and reporting configuration to the radio.
	/// </summary>
	public interface IUpgradeApplicationCommander : IDisposable
	{
		/// <summary>
		/// Occurs when the upload progress is updated.
		/// </summary>
		event EventHandler<ProgressEventArgs> UploadProgressUpdate;

		/// <summary>
		/// Occurs when a power cycle of the radio is required.
		/// </summary>
		event EventHandler<PowerCycleRequiredEventArgs> PowerCycleRequired;

		/// <summary>
		/// Occurs when the result of a configuration report is available.
		/// </summary>
		event EventHandler<ReportConfigurationEventArgs> ReportConfigurationResult;

		/// <summary>
		/// Occurs when components are skipped during the upload.
		/// </summary>
		event EventHandler<ReportSkippedComponentsEventArgs> ReportSkippedComponents;

		/// <summary>
		/// Occurs when the upgrade needs to be confirmed.
		/// </summary>
		event EventHandler<ConfirmUpgradeEventArgs> ConfirmUpgrade;

		/// <summary>
		/// Occurs when an encryption key is requested.
		/// </summary>
		event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey;

		/// <summary>
		/// Occurs when the baud rate is changed.
		/// </summary>
		event EventHandler<EventArgs<string>> BaudRateChanged;

		/// <summary>
		/// The maximum baud rate to be determined by the transactor.
		/// </summary>
		BaudRate MaximumBaudRate { get; set; }

		/// <summary>
		/// Will decide, on a case-by-case basis, whether or not to use an unprotected
		/// upgrade mode. Allows authentication override by assuring that a given upgrade
		/// is allowed regardless of validation. Use sparingly.
		/// </summary>
		bool UseUnprotectedUpgradeMode { get; set; }

		/// <summary>
		/// Reset if required.
		/// </summary>
		void ResetIfRequired();

		/// <summary>
		/// Uploads the firmware found at the specified path.
		/// </summary>
		/// <param name="path">The path.</param>
		void Upload(string path);


		/// <summary>
		/// Will attempt to use the RAP protocol to request for a device reset or if that will fail then
		/// will use urcode control the radio's reset.
		/// </summary>
		bool TryRapReset { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether or not to leave in upgrade mode at program close.
		/// </summary>
		bool LeaveInUpgradeMode { get; set; }

		/// <summary>
		/// Reports the radio's product specific configuration.
		/// </summary>
		void ReportConfiguration();

		/// <summary>
		/// Reports the radio's product specific configuration.
		/// </summary>
		/// <param name="factoryMode">Whether to report in factory mode.</param>
		/// <param name="reportSctInformation">Whether to report the SCT information.</param>
		void ReportConfiguration(bool factoryMode, bool reportSctInformation);

		/// <summary>
		/// Uploads the firmware found at the specified file paths.
		/// </summary>
		/// <param name="filePaths">The file paths.</param>
		void Upload(IEnumerable<string> filePaths);

		/// <summary>
		/// Uploads the firmware contained in the specified streams.
		/// </summary>
		/// <param name="streams">The streams.</param>
		void Upload(IEnumerable<Stream> streams);

		/// <summary>
		/// Erases the specified images.
		/// </summary>
		/// <param name="components">The components.</param>
		void EraseImages(IErasableConfigurationCollection components);

		/// <summary>
		/// Applies the options.
		/// </summary>
		/// <param name="manifestOptions">The manifest options.</param>
		void ApplyOptions(params ManifestOptionField[] manifestOptions);

		/// <summary>
		/// Updates the factory fpga.
		/// </summary>
		void UpdateFactoryFpga();

		/// <summary>
		/// Gets or sets whether to replace the firmware, of same version, on the device.
		/// </summary>
		bool Replace { get; set; }

		/// <summary>
		/// Gets or sets the path of the upgrade application S-record.
		/// </summary>
		string UpgradeAppSrecPath { get; set; }

		/// <summary>
		/// Gets the last loaded version.
		/// </summary>
		string LastLoadedVersion { get; }
	}
}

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
	/// Defines the public interface for all upload implementations.
	/// </summary>
	public interface IUploader : IDisposable
	{
		/// <summary>
		/// The maximum baud rate to be determined by the transactor.
		/// </summary>
		BaudRate MaximumBaudRate { get; set; }

		/// <summary>
		/// Gets or sets the current baud rate.
		/// </summary>
		BaudRate CurrentBaudRate { get; set; }

		/// <summary>
		/// Uploads the specified images. This will reset the terminal into upgrade mode.
		/// </summary>
		/// <param name="firmwareImages">The firmware images.</param>
		/// <param name="firmwareArchive">The firmware archive.</param>
		/// <param name="replace">Whether to replace the firmware, of same version, on the device.</param>
		/// <param name="silent">Whether component information is written to log.</param>
		UploadResult Upload(IEnumerable<IFirmwareComponent> firmwareImages, IFirmwareArchive firmwareArchive,
			bool replace, bool silent = false);

		/// <summary>
		/// Uploads the specified images without the use of an archive. Only used for
		/// the uploading of FPP images.
		/// </summary>
		/// <param name="firmwareImages">The firmware images.</param>
		/// <param name="replace">Whether to replace the firmware, of same version, on the device.</param>
		/// <param name="silent">Whether component information is written to log.</param>
		UploadResult Upload(IEnumerable<IFirmwareComponent> firmwareImages, bool replace, bool silent = false);

		/// <summary>
		/// Occurs when the upload progress is reported.
		/// </summary>
		event EventHandler<ProgressEventArgs> ReportProgress;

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
		/// Reports the configuration of the connected devices.
		/// </summary>
		/// <param name="factoryMode">Whether to report in factory mode.</param>
		/// <param name="reportSctInformation">Whether to report the SCT information.</param>
		/// <param name="silent">Whether component information is written to log.</param>
		/// <returns>The reported devices.</returns>
		IEnumerable<IDevice> ReportConfiguration(bool factoryMode, bool reportSctInformation, bool silent = false);

		/// <summary>
		/// Reports the configuration of the connected devices.
		/// </summary>
		/// <param name="silent">Whether component information is written to log.</param>
		/// <returns>The reported devices.</returns>
		IEnumerable<IDevice> ReportConfiguration(bool silent = false);

		/// <summary>
		/// Resets the radio.
		/// </summary>
		void ResetRadio();

		/// <summary>
		/// Resets the radio.
		/// </summary>
		/// <param name="customAction">Custom automation command to write to the radio after login prompt is successfully detected.</param>
		void ResetRadio(Action<ILoginCommander> customAction);

		/// <summary>
		/// Negotiates the baud rate.
		/// </summary>
		/// <param name="target">The target baud rate.</param>
		void NegotiateBaudRate(BaudRate target);

		/// <summary>
		/// Occurs when the baud rate is changed.
		/// </summary>
		event EventHandler<EventArgs<int>> BaudRateChanged;

		/// <summary>
		/// Erases the specified images.
		/// </summary>
		/// <param name="images">The images.</param>
		void EraseImages(IErasableConfigurationCollection images);
	}
}

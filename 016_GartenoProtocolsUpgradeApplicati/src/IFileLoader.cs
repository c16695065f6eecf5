/*
 * Loads firmware images, from file paths or from open streams, into one FileLoaderResult. Both
 * overloads declare the same exceptions: a malformed image, a bad, missing, repeated or
 * conflicting certificate, and a manifest problem. A caller must therefore handle the same
 * failures whichever source it uses. Progress while loading is reported through WorkDone.
 */
namespace Garteno.Protocols.UpgradeApplication
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using Commander.Commands;

    public interface IFileLoader
    {
        #region Methods

        /// <exception cref="FirmwareImageParser.Exceptions.BadFirmwareImageFormatException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.BadCertificateException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.MultipleDuplicatesOfSameCertificateException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.MultipleCertificatesException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.BadCertificateException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.MissingCertificateException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.ImageManifestException"></exception>
        FileLoaderResult LoadFiles(IEnumerable<string> filePaths);

        /// <exception cref="FirmwareImageParser.Exceptions.BadFirmwareImageFormatException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.BadCertificateException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.MultipleDuplicatesOfSameCertificateException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.MultipleCertificatesException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.BadCertificateException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.MissingCertificateException"></exception>
        /// <exception cref="FirmwareImageParser.Exceptions.ImageManifestException"></exception>
        FileLoaderResult LoadFiles(IEnumerable<Stream> streams);

        /// <summary>
        /// Each notification carries a task name and a percentage done, as WorkDoneEventArgs.
        /// </summary>
        event EventHandler<WorkDoneEventArgs> WorkDone;

        #endregion
    }
}

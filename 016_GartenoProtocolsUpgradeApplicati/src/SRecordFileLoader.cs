/*
 * Loads firmware components from file paths or open streams. Paths ending in .zip or .ttfp (in any
 * letter case) are treated as archives; every other path is a single file or a folder of .srec
 * files. Each plain stream is built into components by the component factory. The factory's
 * per-file progress is rescaled into one overall percentage, which is raised through WorkDone.
 * Progress fields persist on the instance across calls, so a loader carries its running percentage
 * from one load into the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garteno.FirmwareImageParser;
using Garteno.Protocols.UpgradeApplication.Commander.Commands;
using Garteno.Protocols.UpgradeApplication.Properties;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication
{
    public class SRecordFileLoader : IFileLoader
    {
        private int _currentFileNum;
        private int _currentPercentage;
        /// <summary>
        /// Share of the overall 100% given to the stream being built, recomputed for each stream
        /// from its size.
        /// </summary>
        private int _currentFileIncrement = 100;
        /// <summary>
        /// Overall percentage already reached when the current stream started; ReportProgress adds
        /// to this base.
        /// </summary>
        private int _fileStartProgressPercentage;
        private readonly IFirmwareComponentFactory _firmwareImageFactory;
        private readonly Func<string, IFirmwareArchive> _firmwareArchiveFactory;
        private readonly object _eventLock;

        public SRecordFileLoader(IFirmwareComponentFactory factory, Func<string, IFirmwareArchive> firmwareArchiveFactory)
        {
            _eventLock = new object();
            _firmwareImageFactory = factory;
            // The factory reports 0–100 for the stream it is building; ReportProgress maps that
            // onto the overall scale.
            _firmwareImageFactory.LoadFileProgress += (sender, args) => { ReportProgress(args.PercentageWorkDone); };
            _firmwareArchiveFactory = firmwareArchiveFactory;
        }

        public FileLoaderResult LoadFiles(IEnumerable<string> filePaths)
        {
            return LoadFromFilePaths(filePaths);
        }
        
        private FileLoaderResult LoadFromFilePaths(IEnumerable<string> paths)
        {
            string[] archiveExtensions = {".zip", ".ttfp"};
            IEnumerable<string> archivePaths = paths.Where(p =>
                archiveExtensions.Contains(Path.GetExtension(p).ToLowerInvariant()));
            // A folder path can yield several streams. The sequence is lazy, so files are opened
            // only when LoadComponents materializes it.
            IEnumerable<Stream> files = paths.Except(archivePaths).SelectMany(p => ObtainFiles(p));

            IEnumerable<IFirmwareComponent> filesToAdd = LoadComponents(files);

            IEnumerable<IFirmwareArchive> archives = archivePaths.Select(p => _firmwareArchiveFactory(p));
            IFirmwareArchive firstArchive = archives.FirstOrDefault();

            // For a format-2-or-later archive, only the first archive is returned, alongside the
            // loose components, and CameFromFile is left untouched.
            if (firstArchive != null && firstArchive.FormatVersion >= 2)
            {
                return new FileLoaderResult(firstArchive, filesToAdd);
            }

            IEnumerable<IFirmwareComponent> archiveComponents =
                archives.SelectMany(a => a.Products).SelectMany(p => p.Components);

            var comps = filesToAdd.Concat(archiveComponents).ToArray();
            foreach (var comp in comps)
            {
                comp.CameFromFile = true;
            }

            return new FileLoaderResult(null, comps);
        }

        public FileLoaderResult LoadFiles(IEnumerable<Stream> streams)
        {
            IEnumerable<IFirmwareComponent> filesToAdd = LoadComponents(streams);
            return new FileLoaderResult(null, filesToAdd);
        }
        
        private IEnumerable<IFirmwareComponent> LoadComponents(IEnumerable<Stream> streams)
        {
            var components = new List<IFirmwareComponent>();
            // Materializing once means the same stream objects are summed, built and then
            // disposed, rather than being reopened on each enumeration.
            streams = streams.ToArray();
            var totalFileSize = streams.Sum(f => f.Length);

            try
            {
                foreach (var fileStream in streams)
                {
                    _currentFileNum++;
                    _fileStartProgressPercentage = _currentPercentage;
                    // Example: streams of 300 and 700 bytes get increments of 30 and 70.
                    _currentFileIncrement = (int)((double)fileStream.Length / totalFileSize * 100);

                    var newComponents =
                        _firmwareImageFactory.Build(fileStream, fileStream.Length, null, false);
                    // A null build result is treated as an invalid S-record and aborts the whole
                    // load.
                    if (newComponents == null)
                    {
                        throw new FormatException(Resources.SrecordInvalid);
                    }

                    components.AddRange(newComponents);
                }
            }
            finally
            {
                // Every stream is disposed, including ones not yet built, whether the loop
                // finishes or throws.
                foreach (var fileStream in streams)
                {
                    fileStream.Dispose();
                }
            }

            return components;
        }

        private void ReportProgress(int percentage)
        {
            // Example: with a base of 30, an increment of 70 and a factory report of 50, the
            // result is 30 + 35 = 65.
            var progressEvents = _fileStartProgressPercentage + (int)(percentage / 100.0 * _currentFileIncrement);
            if (progressEvents > 100)
            {
                progressEvents = 100;
            }
            // An event is raised only when the percentage rises, so repeated or lower reports stay
            // silent.
            if ((progressEvents - _currentPercentage) > 0)
            {
                _currentPercentage = progressEvents;
                _workDoneEvent.Fire(this, new WorkDoneEventArgs(Resources.LoadingFiles, _currentPercentage));
            }
        }

        /// <summary>
        /// An existing file yields one stream. A folder yields a stream for each .srec file in its
        /// top level only, and throws if it has none. The caller owns and disposes the returned
        /// streams.
        /// </summary>
        internal virtual IEnumerable<Stream> ObtainFiles(string path)
        {
            IList<Stream> files = new List<Stream>();

            if (File.Exists(path))
            {
                files.Add(File.OpenRead(path));
            }
            else if (Directory.Exists(path))
            {
                var foundSrecs = false;
                foreach (var fileName in Directory.GetFiles(path, "*.srec"))
                {
                    foundSrecs = true;
                    files.Add(File.OpenRead(fileName));
                }
                if (!foundSrecs)
                {
                    throw new FileNotFoundException(string.Format(Resources.DirectoryDoesntContainSrecs, path));
                }
            }
            else
            {
                throw new FileNotFoundException(string.Format(Resources.SrecNotFound, path));
            }

            return files;
        }

        private EventHandler<WorkDoneEventArgs> _workDoneEvent;
        public event EventHandler<WorkDoneEventArgs> WorkDone
        {
            // The lock serializes subscribing and unsubscribing on the handler field.
            add { lock (_eventLock) { _workDoneEvent += value; } }
            remove { lock (_eventLock) { _workDoneEvent -= value; } }
        }
    }
}

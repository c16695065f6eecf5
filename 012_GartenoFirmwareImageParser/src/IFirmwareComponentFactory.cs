/*
 * Builds firmware components from an S-record stream of a given length and reports progress
 * through LoadFileProgress.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Garteno.FirmwareImageParser
{
    public interface IFirmwareComponentFactory
    {
        IEnumerable<IFirmwareComponent> Build(Stream sRecordFileStream, long length, string fileName, bool fromArchive);

        event EventHandler<LoadFileProgressEventArgs> LoadFileProgress;
    }
}

/*
 * Describes a disposable directory watcher with a path, a filter, a switch for raising events and
 * a Created event for new files.
 */
using System;
using System.IO;

namespace Garteno.Utilities
{
    public interface IFileSystemWatcher : IDisposable
    {
        string Path
        {
            get;
            set;
        }

        string Filter
        {
            get;
            set;
        }

        event FileSystemEventHandler Created;

        bool EnableRaisingEvents
        {
            get;
            set;
        }
    }
}

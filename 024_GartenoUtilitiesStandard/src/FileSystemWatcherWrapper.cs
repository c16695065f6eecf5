/*
 * Wraps one System.IO.FileSystemWatcher behind IFileSystemWatcher, forwarding Path, Filter,
 * EnableRaisingEvents and Created subscriptions straight to it.
 */
using System;
using System.IO;

namespace Garteno.Utilities.Standard {
    public class FileSystemWatcherWrapper : IFileSystemWatcher {
        private FileSystemWatcher _watcher;

        public FileSystemWatcherWrapper() {
            _watcher = new FileSystemWatcher();
        }


        public string Path {
            get { return _watcher.Path; }
            set { _watcher.Path = value; }
        }

        public string Filter {
            get { return _watcher.Filter; }
            set { _watcher.Filter = value; }
        }


        /// <summary>
        /// Handlers attach to the inner watcher itself, so events arrive with the inner watcher as
        /// sender.
        /// </summary>
        public event FileSystemEventHandler Created {
            add { _watcher.Created += value; }
            remove { _watcher.Created -= value; }
        }


        public bool EnableRaisingEvents {
            get { return _watcher.EnableRaisingEvents; }
            set { _watcher.EnableRaisingEvents = value; }
        }

        /// <summary>
        /// Only explicit disposal releases the watcher; nulling the field makes a second Dispose
        /// call return without work.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposing || _watcher == null) return;
            _watcher.Dispose();
            _watcher = null;
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

using Types;
using System;

namespace Transformer.ProviderInfo
{
    /// <summary>
    /// Class to hold information about a given provider version for a tier
    /// </summary>
    public class VersionInfo : IVersionInfo, IDisposable
    {
        /// <summary>
        /// The ParentVersion for this tier
        /// </summary>
        public string ParentVersion { get; internal set; }

        /// <summary>
        /// True if the provider associated with this version is loaded
        /// </summary>
        public bool ProviderLoaded { get; set; }

        /// <summary>
        /// The schema file for this version
        /// </summary>
        public string SchemaFile { get; internal set; }

        /// <summary>
        /// The version
        /// </summary>
        public string Version { get; internal set; }
        
        
        /// <summary>
        /// Owned by this instance: Dispose disposes it and clears the reference. A clone shares the
        /// same provider, so disposing either copy disposes it for both.
        /// </summary>
        public IProvider Provider { get; set; }
            

        /// <summary>
        /// Creates a shallow copy of this version info. The provider reference is shared with the copy.
        /// </summary>
        public IVersionInfo Clone()
        {
            return (IVersionInfo) MemberwiseClone();
        }

        // To detect redundant calls
        private bool disposedValue = false;

        /// <summary>
        /// Runs the provider cleanup at most once, and only when called from Dispose rather than a
        /// finalizer. Later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (Provider != null)
                    {
                        Provider.Dispose();
                        Provider = null;
                    }
                }
            }
            disposedValue = true;
        }

        #region IDisposable Support

        public void Dispose()
        {
            // Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // There is no finalizer here, but this stops finalization for any subclass that adds
            // one.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

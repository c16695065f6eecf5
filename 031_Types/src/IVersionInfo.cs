/*
 * Describes a schema version with its provider; as IDisposable, each Clone result is disposable
 * too.
 */
using System;

namespace Types
{
    public interface IVersionInfo : IDisposable
    {
        string ParentVersion { get; }

        string Version { get; }

        IProvider Provider { get; set; }

        bool ProviderLoaded { get; set; }

        string SchemaFile { get; }

        IVersionInfo Clone();
    }
}

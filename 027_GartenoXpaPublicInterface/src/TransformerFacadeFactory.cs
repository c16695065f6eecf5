namespace Garteno.XpaPublicInterface
{
    using System;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Used to create a facade in a wrapped context.
    /// </summary>
    public class TransformerFacadeFactory : ITransformerFacadeFactory
    {
        /// <summary>
        /// Creates a Transformer Facade.
        /// </summary>
        /// <param name="installationPath">The path to the installation.</param>
        /// <param name="datSourcePath">The data path to the source.</param>
        /// <param name="activeTier">The tier that must be active in the remote transceiver to allow operations to proceed (e.g. trying to read if <paramref name="activeTier"/> is 7).</param>
        /// <returns>The Transformer Facade.</returns>
        public ITransformerFacade CreateFacade(string installationPath, string datSourcePath, string activeTier)
        {
            const string AssemblyName = "CommandLineInterface.exe";
            // The engine assembly is loaded from the install folder at run time rather than being
            // referenced. Path.Combine requires installationPath to be non-null.
            Assembly assembly = Assembly.LoadFrom(Path.Combine(installationPath, AssemblyName));
            const string ClassName = "CommandLineInterface.TransformerFacade";
            // The constructor is matched by its argument list (datSourcePath, activeTier), so the
            // engine's TransformerFacade must have a constructor taking two values in that order.
            // The class name is matched ignoring case. If CreateInstance returns null, the cast
            // passes the null on to the caller.
            return (ITransformerFacade)assembly.CreateInstance(ClassName, true, BindingFlags.Default, null, new object[] { datSourcePath, activeTier }, null, null);
        }

        /// <summary>
        /// Creates a Transformer Facade.
        /// </summary>
        /// <param name="installationPath">The path to the installation.</param>
        /// <param name="datSourcePath">The data path to the source.</param>
        /// <returns>The Transformer Facade with an active tier of <see cref="String.Empty"/>.</returns>
        public ITransformerFacade CreateFacade(string installationPath, string datSourcePath)
        {
            // An empty active tier is passed through unchanged, in place of a specific tier.
            return CreateFacade(installationPath, datSourcePath, string.Empty);
        }

        /// <summary>
        /// Creates a Transformer Facade.
        /// </summary>
        /// <param name="installationPath">The path to the installation.</param>
        /// <returns>The Transformer Facade with a datsource of <see cref="string.Empty"/> and an active tier of <see cref="String.Empty"/>.</returns>
        public ITransformerFacade CreateFacade(string installationPath)
        {
            // This overload passes an empty data source path and, through the two-argument
            // overload, an empty active tier.
            return CreateFacade(installationPath, string.Empty);
        }
    }
}

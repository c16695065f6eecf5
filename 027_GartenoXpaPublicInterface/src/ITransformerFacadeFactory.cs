namespace Garteno.XpaPublicInterface
{
    /// <summary>
    /// Factory to create a Transformer Facade, using injected dependencies.
    /// </summary>
    public interface ITransformerFacadeFactory
    {
        /// <summary>
        /// Creates a Transformer Facade.
        /// </summary>
        /// <param name="installationPath">The path to the installation.</param>
        /// <param name="datSourcePath">The data path to the source.</param>
        /// <param name="activeTier">The tier that must be active in the remote transceiver to allow operations to proceed (e.g. trying to read if <paramref name="activeTier"/> is 7).</param>
        /// <returns>The Transformer Facade.</returns>
        ITransformerFacade CreateFacade(string installationPath, string datSourcePath, string activeTier);

        /// <summary>
        /// Creates a Transformer Facade.
        /// </summary>
        /// <param name="installationPath">The path to the installation.</param>
        /// <param name="datSourcePath">The data path to the source.</param>
        /// <returns>The Transformer Facade with an active tier of <see cref="string.Empty"/>.</returns>
        ITransformerFacade CreateFacade(string installationPath, string datSourcePath);

        /// <summary>
        /// Creates a Transformer Facade.
        /// </summary>
        /// <param name="installationPath">The path to the installation.</param>
        /// <returns>The Transformer Facade with a datsource of <see cref="string.Empty"/> and an active tier of <see cref="string.Empty"/>.</returns>
        ITransformerFacade CreateFacade(string installationPath);
    }
}

/*
 * Declares how callers test an installation folder for support and obtain a transformer facade
 * from it, optionally with a data source path and active tier.
 */
namespace Garteno.XpaDiscovery2Interface
{
    public interface ITransformerFacadeFactory
    {
        bool IsSupported(string installationPath);

        ITransformerFacade CreateFacade(string installationPath, string datSourcePath, string activeTier);

        ITransformerFacade CreateFacade(string installationPath, string datSourcePath);

        ITransformerFacade CreateFacade(string installationPath);
    }
}

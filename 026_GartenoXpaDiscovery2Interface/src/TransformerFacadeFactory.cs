/*
 * Builds transformer facades by loading an executable from an installation folder via reflection
 * and instantiating a named type inside it. The shorter overloads chain down to the three-argument
 * one, filling omitted values with empty strings.
 */
using System.IO;
using System.Reflection;

namespace Garteno.XpaDiscovery2Interface
{
    public class TransformerFacadeFactory : ITransformerFacadeFactory
    {
        public bool IsSupported(string installationPath)
        {
            // Only this file's presence is checked; the executable CreateFacade loads is not
            // examined here.
            var file = Path.Combine(installationPath, "Garteno.XpaDiscovery2Interface.dll");
            return File.Exists(file);
        }

        public ITransformerFacade CreateFacade(string installationPath, string datSourcePath, string activeTier)
        {
            var dll = Path.Combine(installationPath, "CommandLineInterface.exe");
            var assembly = Assembly.LoadFrom(dll);

            // The type name is matched ignoring case, and the constructor must take data source
            // path then active tier; a missing type yields null, which the cast passes through.
            return (ITransformerFacade)assembly.CreateInstance("CommandLineInterface.TransformerFacade", true, BindingFlags.Default, null, new object[] { datSourcePath, activeTier }, null, null);
        }

        public ITransformerFacade CreateFacade(string installationPath, string datSourcePath)
        {
            return CreateFacade(installationPath, datSourcePath, string.Empty);
        }

        public ITransformerFacade CreateFacade(string installationPath)
        {
            // Chains through the two-argument overload, so both omitted values become empty
            // strings.
            return CreateFacade(installationPath, string.Empty);
        }
    }
}

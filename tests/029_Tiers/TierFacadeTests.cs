using System;
using System.IO;
using System.Reflection;
using CommandLineInterface;
using Transformer;
using Types;

namespace Tests
{
    /// <summary>
    /// A tier's tests: the facade the command line creates for -A model, and a folder for the files
    /// they save.
    /// </summary>
    public abstract class TierFacadeTests : IDisposable
    {
        private readonly string _model;

        protected TierFacadeTests(string model)
        {
            _model = model;
            Directory.CreateDirectory(Folder);
        }

        protected string Folder { get; } = Path.Combine(Path.GetTempPath(), "tier_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }

        protected TransformerFacade Start()
        {
            return new TransformerFacade(new DatFilePath { PrimaryDatFilePath = string.Empty, RadioAssemblyPath = "RadioAssemblyData" }, _model);
        }

        /// <summary>
        /// The tier the engine made current, which it keeps to itself.
        /// </summary>
        internal static ITier CurrentTier(TransformerCore core)
        {
            return (ITier)typeof(TransformerCore).GetMethod("GetTier", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(core, new object[] { null, true });
        }
    }
}

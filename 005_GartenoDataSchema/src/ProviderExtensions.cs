/*
 * Caches one schema wrapper per partition on the provider. Each accessor builds its wrapper on
 * first use from the matching partition and stores it in the provider's slot. ClearLookup empties
 * the slots so that the next call builds afresh.
 */
using Types;

namespace Garteno.DataSchema
{
    public static class ProviderExtensions
    {
        /// <summary>
        /// A null provider is ignored. This also clears the calibration slot, which no accessor
        /// here fills.
        /// </summary>
        public static void ClearLookup(this IProvider provider)
        {
            if (provider == null)
                return;

            provider.TorsoSchema = null;
            provider.HeadSchema = null;
            provider.RadioAssemblySchema = null;
            provider.CalibrationSchema = null;
        }

        public static Torso.Torso Torso(this IProvider provider)
        {
            if (provider.TorsoSchema == null)
            {
                provider.TorsoSchema = new Torso.Torso(provider.TorsoPartition);
            }

            // Throws InvalidCastException if the slot holds some other type.
            return (Torso.Torso)provider.TorsoSchema;
        }

        public static Head.Head Head(this IProvider provider)
        {
            if (provider.HeadSchema == null)
            {
                provider.HeadSchema = new Head.Head(provider.HeadPartition);
            }

            return (Head.Head)provider.HeadSchema;
        }

        public static RadioAssembly.RadioAssembly RadioAssembly(this IProvider provider)
        {
            if (provider.RadioAssemblySchema == null)
            {
                provider.RadioAssemblySchema = new RadioAssembly.RadioAssembly(provider.RadioAssemblyPartition);
            }

            return (RadioAssembly.RadioAssembly)provider.RadioAssemblySchema;
        }
    }
}

/*
 * Declares the base contract whose only member, Initialize, gives a feature module its ITierHooks.
 */
namespace Tiers.Common
{
    public interface IFeatureModule
    {
        void Initialize(ITierHooks tierHooks);
    }
}

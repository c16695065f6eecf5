/*
 * Extends IEntityBase for entities with child items. It adds an overload of OnCurrentEntityChanged
 * that takes an entity id, and a hook to refresh the child grid.
 */
using Types;

namespace Tiers.Common
{
    public interface IEntityWithChildItemBase : IEntityBase
    {
        void OnCurrentEntityChanged(IProvider provider, int entityId);
        void PostAddChildEntity(IProvider provider);

        void RefreshChildGrid(IMessenger messenger);

        void StoreVirtualEntities(IProvider provider);
    }
}

/*
 * Declares lifecycle hooks for an entity table that has a current entity. It covers existence and
 * assignment checks, post-add and post-delete handlers, read and write processing, and delete and
 * label-uniqueness validation.
 */
using Types;

namespace Tiers.Common
{
    public interface IEntityBase : IFeatureModule
    {
        bool EntityExists(IProvider provider);
        int GetCurrentEntityId(IProvider provider);

        int GetCurrentEntityRecord(IProvider provider);
        bool IsAnyEntityAssigned(IProvider provider, string uiid, int foreignRecordNumber);

        bool IsEntityAssigned(IProvider provider, int entityRecordNumber);

        void OnCurrentEntityChanged(IProvider provider);

        /// <summary>
        /// PostAddEntity returns an int, while PostDeleteEntity returns nothing.
        /// </summary>
        int PostAddEntity(IProvider provider);

        void PostDeleteEntity(IProvider provider);

        void PostReadProcessing(IProvider provider);

        void PreWriteProcessing(IProvider provider);

        bool ValidateDeleteEntity(IProvider provider, int recordNumber);

        bool ValidateLabelUnique(IProvider provider, string label, int recordNumber);
    }
}

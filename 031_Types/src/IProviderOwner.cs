/*
 * Declares callbacks that receive an IProvider and act on it. They cover backwards-compatibility
 * runs between two providers, processing after reads and before writes, and processing after a
 * grid add, insert, paste or delete. They also cover combo items, foreign key relationships,
 * ranges, item configuration, UI labels and transforms, and moving grid rows. Initialize takes the
 * tier and one or two delegate tiers.
 */
using Types.Handlers;

namespace Types
{
    public interface IProviderOwner
    {
        bool MappingIdInRange(int dataType);

        /// <summary>
        /// lastBackwardsCompatibilityCall tells the callee whether this call is the last of a
        /// series; each side arrives as a key together with its provider.
        /// </summary>
        bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider, string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall);

        void PostReadProcessing(IProvider provider, OrderDependentHandlers extraHandlers);
        void PreWriteProcessing(IProvider provider, OrderDependentHandlers extraHandlers);

        bool PostAddProcessing(IProvider provider, string gridId);
        bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber);
        bool PostPasteProcessing(IProvider provider, string gridId);
        bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber);

        /// <summary>
        /// Both combo methods receive a ComboItems object supplied by the caller; the Get form also
        /// returns a bool, while the Modify form returns nothing.
        /// </summary>
        bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems);
        void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems);

        IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid, int foreignKeyRecordNumber);

        FieldRange GetRangeByUiid(string uiid, int recordNumber);

        TierItemConfiguration GetItemConfigurationByItemId(IProvider provider, int itemId);

        #region ---------------- Delegated methods

        string GetUIValidationByUiid(string uiid);
        string GetFieldLabelByUiid(string uiid, int recordNumber);
        int GetHelpIdByUiid(string uiid, int recordNumber);
        int GetUIWidthByUiid(string uiid, int recordNumber);

        bool TransformFromUI(IProvider provider, IDbField field, int recordNumber);
        bool TransformToUI(IProvider provider, IDbField field, int recordNumber);

        string GetBandDesc(IProvider provider);

        void Initialize(ITier tier, ITier delegateTier);
        void Initialize(ITier tier, ITier delegateTier, ITier secondayDelegateTier);

        #endregion

        bool MoveRecordUpByGridId(string gridId, int currentRow);
        bool MoveRecordDownByGridId(string gridId, int currentRow);
    }
}

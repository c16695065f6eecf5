/*
 * Customises how the calibration tier reads and writes its data, mixing local handling with
 * forwarding to the delegate tier. Initialize must run before the forwarding members are used,
 * because it stores the primary and delegate tiers they rely on. Mapping ids, backwards
 * compatibility, combo item changes and UI transforms are handled locally; band text, combo
 * contents, reads, writes and record moves go to the delegate. The range, label, width, help,
 * configuration and relationship lookups return null or -1. Each grid post-processing method
 * returns false, so the grid handles those side effects.
 */
namespace Tiers.CalTmbTpdTpg
{
    using Garteno.Utilities;
    using Types;
    using Types.Handlers;

    /// <summary>
    /// Provider owner is a class that is used to customisation the way a tier
    /// behaves when it is putting or getting data from the database.
    /// </summary>
    public class CalTmbTpdTpgProvOwn : IProviderOwner
    {
        private ICalTier _primaryTier;
        private ICalTier _delegateTier;

        public bool MappingIdInRange(int dataType)
        {
            // Decides whether a data type belongs to this tier. CalTmbTpdTpgTier.TierByMappingId
            // uses the answer to choose this tier or the delegate.
            return MappingIds.CalTmbTpdTpg.Includes(dataType);
        }

        public bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider,
            string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            // The keys and the last-call flag are not used. tier must be an ICalTier, or the cast
            // throws.
            return BackwardsCompatibility.RunBackwardsCompatibility(
                (ICalTier)tier, sourceProvider, destProvider);
        }

        public string GetBandDesc(IProvider provider)
        {
            return _delegateTier.ProviderOwner.GetBandDesc(provider);
        }

        public bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            return _delegateTier.ProviderOwner.GetComboItemsByUIID(provider, uiid, recordNumber, comboItems);
        }

        public void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // The record number is not passed on, so combo changes do not depend on the row.
            CalTmbTpdTpgComboItems.ModifyComboItemsByUIID(provider, uiid, comboItems);
        }

        public IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid, int foreignKeyRecordNumber)
        {
            return null;
        }

        public FieldRange GetRangeByUiid(string uiid, int recordNumber)
        {
            return null;
        }

        public TierItemConfiguration GetItemConfigurationByItemId(IProvider provider, int itemId)
        {
            return null;
        }

        public string GetUIValidationByUiid(string uiid)
        {
            return null;
        }

        public int GetUIWidthByUiid(string uiid, int recordNumber)
        {
            return -1;
        }

        public string GetFieldLabelByUiid(string uiid, int recordNumber)
        {
            return null;
        }

        public int GetHelpIdByUiid(string uiid, int recordNumber)
        {
            return -1;
        }

        public void Initialize(ITier tier, ITier delegateTier)
        {
            // Both casts throw InvalidCastException unless the tiers are ICalTier. This is the
            // overload that CalTmbTpdTpgTier calls.
            _primaryTier = (ICalTier)tier;
            _delegateTier = (ICalTier)delegateTier;
        }

        /// <summary>
        /// Method returns true if all side-effects were handled,
        /// and false if the grid should handle them.
        /// </summary>
        public bool PostAddProcessing(IProvider provider, string gridId)
        {
            return false;
        }

        public bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber)
        {
            return false;
        }

        /// <summary>
        /// Method returns true if all side-effects were handled,
        /// and can be handled entirely in the tier implementattion of this.
        /// </summary>
        public bool PostPasteProcessing(IProvider provider, string gridId)
        {
            return false;
        }

        public bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber)
        {
            return false;
        }

        public void PostReadProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            _delegateTier.ProviderOwner.PostReadProcessing(provider, extraHandlers);
        }

        public void PreWriteProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            // The delegate's write handling runs first. Ramp profiles and cal app info are then
            // set through the provider's support object, so they are applied after the delegate's
            // changes.
            _delegateTier.ProviderOwner.PreWriteProcessing(provider, extraHandlers);

            provider.Support().RampProfiles.SetRampProfiles(_primaryTier);
            provider.Support().Specifications.SetCalAppInfo(provider);
        }

        public bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
        {
            return CalTmbTpdTpgTransformFromUI.TransformFromUI(field);
        }

        public bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
        {
            return CalTmbTpdTpgTransformToUI.TransformToUI(field);
        }

        public bool MoveRecordDownByGridId(string gridId, int currentRow)
        {
            // Returns false without forwarding when no delegate is set, for example before
            // Initialize has run.
            return _delegateTier != null && _delegateTier.ProviderOwner.MoveRecordDownByGridId(gridId, currentRow);
        }

        public bool MoveRecordUpByGridId(string gridId, int currentRow)
        {
            return _delegateTier != null && _delegateTier.ProviderOwner.MoveRecordUpByGridId(gridId, currentRow);
        }

        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier)
        {
            // Only the two-tier Initialize is supported; calling this overload always throws.
            throw new System.NotSupportedException("A secondary delegate tier is not supported by this tier.");
        }
    }
}

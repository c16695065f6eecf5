/*
 * Supplies the calibration data provider hooks for this tier. It claims mapping IDs in this tier's
 * range, passes UI transforms in both directions to helper classes, fills combo boxes and runs two
 * helpers before each write. Most other hooks answer with fixed defaults. The two-tier Initialize
 * must run first, since every hook that uses the primary tier reads the field it sets.
 */
using Types;
using Types.Handlers;
using Garteno.DataSchema.Calibration;

namespace Tiers.CalTmaPrinefen
{
    public class CalTmaPrinefenProvOwn : IProviderOwner
    {
        /// <summary>
        /// Set only by the two-tier Initialize, and null until then.
        /// </summary>
        private ICalTier _primaryTier;

        public bool MappingIdInRange(int dataType)
        {
            return MappingIds.CalTmaPrinefen.Includes(dataType);
        }

        public bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider, string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            // Only the source and destination providers reach the compatibility routine; the tier,
            // keys and last-call flag are ignored.
            return BackwardsCompatibility.RunBackwardsCompatibility(sourceProvider, destProvider);
        }

        public string GetBandDesc(IProvider provider)
        {
            // Reads record 1 of the band field, finds the band limits with that value and returns
            // the first two characters of their display text; Substring throws if that text is
            // shorter than two characters.
            return _primaryTier.BandLimits.GetBandLimitsByBandValue(provider.get_Field("Band_t9k_cal").get_ValueLong(1)).Display.Substring(0, 2);
        }

        public bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // The provider and record number are not passed on, so the items depend only on the UI
            // ID.
            return CalTmaPrinefenComboItems.GetComboItemsByUIID(_primaryTier, uiid, comboItems);
        }

        public void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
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
            // The tier must implement ICalTier or this cast throws; the delegate tier is ignored.
            _primaryTier = (ICalTier)tier;
        }

        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier)
        {
            // Only the two-tier form is supported; calling this one always throws.
            throw new System.NotSupportedException("A secondary delegate tier is not supported by this tier.");
        }

        public bool PostAddProcessing(IProvider provider, string gridId)
        {
            return true;
        }

        public bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber)
        {
            return true;
        }

        public bool PostPasteProcessing(IProvider provider, string gridId)
        {
            return true;
        }

        public bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber)
        {
            return true;
        }

        public void PostReadProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
        }

        public void PreWriteProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            // Runs before each write and works only on the primary tier; the provider and extra
            // handlers are not used.
            CalTcxoVcoModDeviation.SetVCXOSanityValue(_primaryTier);
            Cal.SetPwrLevelSqrts(_primaryTier);
        }

        public bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
        {
            // Both transforms pass the primary tier along; the from-UI helper picks its conversion
            // from the field's mapping ID and reports whether it handled it.
            return CalTmaPrinefenTransformFromUI.TransformFromUI(_primaryTier, provider, field, recordNumber);
        }

        public bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
        {
            return CalTmaPrinefenTransformToUI.TransformToUI(_primaryTier, provider, field, recordNumber);
        }

        public bool MoveRecordDownByGridId(string gridId, int currentRow)
        {
            return false;
        }

        public bool MoveRecordUpByGridId(string gridId, int currentRow)
        {
            return false;
        }
    }
}

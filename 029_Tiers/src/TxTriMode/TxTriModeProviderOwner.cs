/*
 * Handles record events for the TxTriMode tier. Each hook (post-add, post-delete, post-insert,
 * post-read, pre-write, and the combo and foreign-key lookups) handles a few grid or field
 * identifiers itself, through the per-provider support object from TierSupportHelpers.Support, and
 * hands every other identifier to the delegate tier's provider owner. Read and write processing
 * are queued on an OrderDependentHandlers list rather than run directly: the delegate tier's
 * handlers and this class's private overloads are appended in a fixed order. Several steps apply
 * only when the primary tier is a TxTriModeTier, which also lets the tier hooks add their own
 * handlers.
 */
#region Using Directives

using System;
using Tiers.Common;
using Types;
using Types.Handlers;

#endregion

namespace Tiers.TxTriMode
{
    public class TxTriModeProviderOwner : ProviderOwner<TxTriModeTier>
    {
        #region Variables

        #endregion

        /// <summary>
        /// The hooks are fetched from the provider's support object on every call; nothing is
        /// cached in this class.
        /// </summary>
        protected override ITierHooks GetTierHooks(IProvider provider)
        {
            return TierSupportHelpers.Support(provider).TierHooks;
        }

        #region Public Functions

        /// <summary>
        /// A data type is in range only when the MappingIds.TxTriMode set includes it.
        /// </summary>
        public override bool MappingIdInRange(Int32 dataType)
        {
            return (MappingIds.TxTriMode.Includes(dataType));
        }

        /// <summary>
        /// Passes every argument unchanged to BackwardsCompatibility and returns its result.
        /// </summary>
        public override bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider, string destKey,
                                              IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            return BackwardsCompatibility.RunBackwardsCompatibility(
                tier, sourceKey, sourceProvider, destKey, destProvider, lastBackwardsCompatibilityCall);
        }

        #endregion


        #region IProviderOwner Members

        #region Delegation methods

// ReSharper disable once InconsistentNaming
        public new string GetBandDesc(IProvider provider)
        { return _delegateTier.ProviderOwner.GetBandDesc(provider); }

// ReSharper disable once InconsistentNaming
        public override bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        { return _delegateTier.ProviderOwner.GetComboItemsByUIID(provider, uiid, recordNumber, comboItems); }

        /// <summary>
        /// Unlike the other delegation methods, this one checks for a null delegate tier. The
        /// &amp;&amp; short-circuits, so it returns false without touching the delegate.
        /// </summary>
        public override bool MoveRecordDownByGridId(string gridId, int currentRow)
        { return (_delegateTier != null) && _delegateTier.ProviderOwner.MoveRecordDownByGridId(gridId, currentRow); }

        /// <summary>
        /// Uses the same null guard as the move-down method: with no delegate tier the result is
        /// false.
        /// </summary>
        public override bool MoveRecordUpByGridId(string gridId, int currentRow)
        { return (_delegateTier != null) && _delegateTier.ProviderOwner.MoveRecordUpByGridId(gridId, currentRow); }

        #endregion

// ReSharper disable once InconsistentNaming
        public override bool PostAddProcessing(IProvider provider, string gridId)
        {
            // The hook runs before the per-grid switch, so a registered handler sees the new
            // record before the built-in steps below. It is skipped unless the primary tier is a
            // TxTriModeTier.
            if (_primaryTier is TxTriModeTier && TierSupportHelpers.Support(provider).TierHooks.HasPostAddProcessingHandler(gridId))
            {
                TierSupportHelpers.Support(provider).TierHooks.HandlePostAddProcessing(gridId, _primaryTier);
            }

            // Grid names are compared exactly and case-sensitively. A listed name always ends with
            // true, while an unlisted name returns whatever the delegate tier returns.
            switch (gridId)
            {
                case "CustomerData":
                    // Customer data post-add needs the alpha label helper from the same support
                    // object.
                    TierSupportHelpers.Support(provider).CustomerData.OnPostAddProcessing(provider, TierSupportHelpers.Support(provider).AlphaLabelUtil);
                    break;
                case "DataAcquisitionProfiles":
                    TierSupportHelpers.Support(provider).DataAcquisition.PostAddEntity(provider);
                    break;
                case "DataAcquisitionStateCodes":
                    TierSupportHelpers.Support(provider).DataAcquisition.PostAddInputStateCode(provider);
                    break;
                case "TransmissionTagging":
                    TierSupportHelpers.Support(provider).TransmissionTagging.PostAddEntity(provider);
                    break;
                case "TimeZoneDisplay":
                    TierSupportHelpers.Support(provider).Clock.ProcessNewTimeZoneEntry(provider);
                    break;
                case "MPT1327FleetRangeDefinition":
                    // This step is given the primary tier rather than the provider.
                    TierSupportHelpers.Support(provider).FleetIdentity.OnPostAddMPT1327FleetRange(_primaryTier);
                    break;
                default:
                    // Returning here skips the final true, so the delegate's result is passed
                    // straight back.
                    return _delegateTier.ProviderOwner.PostAddProcessing(provider, gridId);
            }

            return true;
        }

// ReSharper disable once InconsistentNaming
        public override bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber)
        {
            // Grid names are compared case-sensitively, as in post-add processing.
            switch (gridId)
            {
                case "Network":
                    // For the Network grid, invalid MPT emergency keys are removed first, through
                    // the T8200 key settings of the base support. The delegate still does its own
                    // delete processing afterwards, and its result is returned.
                    Tiers.TierSupportHelpers.SupportBase(provider).T8200.KeySettings.RemoveInvalidMptEmergencyKeys(_primaryTier);
                    return _delegateTier.ProviderOwner.PostDeleteProcessing(provider, gridId, uiid, deletedRecordNumber);
                case "DataAcquisitionProfiles":
                    // Data acquisition profile deletes are handled only here and are not forwarded
                    // to the delegate tier.
                    TierSupportHelpers.Support(provider).DataAcquisition.PostDeleteEntity(provider);
                    return true;
                default:
                    return _delegateTier.ProviderOwner.PostDeleteProcessing(provider, gridId, uiid, deletedRecordNumber);
            }
        }

// ReSharper disable once InconsistentNaming
        public override bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber)
        {
            // Only the CustomerData grid is handled locally, and it needs the inserted record
            // number. Every other grid is forwarded, and the delegate's result is returned.
            if (gridId == "CustomerData")
            {
                TierSupportHelpers.Support(provider).CustomerData.OnPostInsertProcessing(provider, recordNumber, TierSupportHelpers.Support(provider).AlphaLabelUtil);
            }
            else
            {
                return _delegateTier.ProviderOwner.PostInsertProcessing(provider, gridId, recordNumber);
            }

            return true;
        }

        public override bool PostPasteProcessing(IProvider provider, string gridId)
        { return _delegateTier.ProviderOwner.PostPasteProcessing(provider, gridId); }

        public override void PostReadProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            // The delegate tier's read steps are queued first, so the model-specific steps below
            // work on records it has already prepared.
            _delegateTier.ProviderOwner.PostReadProcessing(provider, extraHandlers);
            // Method.Id wraps the private overload as a handler. AddAfter adds it after whatever
            // the delegate tier has just queued.
            extraHandlers.AddAfter(Method.Id(this, x => x.PostReadProcessing(provider)));

            if (_primaryTier is TxTriModeTier)
            {
                // Once this class's step is queued, the tier hooks may add further handlers to the
                // same list.
                TierSupportHelpers.Support(provider).TierHooks.HandlePostReadProcessing(_primaryTier, extraHandlers);
            }
        }

// ReSharper disable once InconsistentNaming
        void PostReadProcessing(IProvider provider)
        {
            // The support object is fetched once and reused. The steps below run in the order
            // written, starting with the ProgIO collections.
            var support = TierSupportHelpers.Support(provider);

            support.ProgIO.InitialiseProgIOCollections(provider);
            support.Roles.OnPostReadProcessing(provider, support.AlphaLabelUtil);
            support.AddressBookPrefixIdent.OnPostReadProcessing(_primaryTier);
            support.AddressBookEntry.OnPostReadProcessing(provider);
            support.AddressBook.UpdatePersonalAddressBookFields(provider);
            support.CustomerData.OnPostReadProcessing(provider);
            support.DataAcquisition.PostReadProcessing(provider);
            support.TransmissionTagging.PostReadProcessing(provider);
            support.Clock.PostReadProcessLocalTimeEntries(provider);
        }

        public override void PreWriteProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            var support = TierSupportHelpers.Support(provider);

            // These three address-book handlers are added before the delegate tier adds its
            // pre-write handlers, and before this class's private step.
            extraHandlers.AddAfter(Method.Id(support.AddressBookPrefixIdent, x => x.OnPreWriteProcessing(_primaryTier)));
            extraHandlers.AddAfter(Method.Id(support.AddressBookEntry, x => x.ClearUnusedFields(provider)));
            extraHandlers.AddAfter(Method.Id(support.AddressBookEntry, x => x.SortAddressBookItems(provider)));

            _delegateTier.ProviderOwner.PreWriteProcessing(provider, extraHandlers);
            // The private pre-write overload is added only after the delegate tier has queued its
            // handlers.
            extraHandlers.AddAfter(Method.Id(this, x => x.PreWriteProcessing(provider)));

            if (_primaryTier is TxTriModeTier)
            {
                // Tier hooks can extend the write handlers only for a TxTriModeTier primary tier.
                support.TierHooks.HandlePreWriteProcessing(_primaryTier, extraHandlers);
            }
        }

// ReSharper disable once InconsistentNaming
        void PreWriteProcessing(IProvider provider)
        {
            var support = TierSupportHelpers.Support(provider);

            // Role pre-write processing also receives the address book entry support, along with
            // the alpha label helper.
            support.Roles.OnPreWriteProcessing(provider, support.AlphaLabelUtil, support.AddressBookEntry);
            support.RadioUnitId.OnPreWriteProcessing(provider);
            // The first callback finds a Cib record, always passing VectorBase.One as the vector
            // argument. The second creates alpha label references through the T8200 global
            // presets. The provider in that lambda is taken from the enclosing method only to
            // reach the base support, while the callback's own p argument is passed on.
            support.AddressBookEntry.OnPreWriteProcessing(
                provider, (p, z, c) => support.Cib.FindCibRecord(p, z, c, Types.Vector.VectorBase.One),
                (p, globalPresetRecord, alphaLabelRecord) =>
                Tiers.TierSupportHelpers.SupportBase(provider).T8200.GlobalPresets.CreateAlphaLabelRefs(
                    p, globalPresetRecord, alphaLabelRecord)
                );

            // The caller ID lookup is built from the TxDmr global presets for the primary tier,
            // not for the given provider.
            Tiers.TierSupportHelpers.SupportBase(provider).TxDmr.GlobalPresets.PopulateCallerIdLookup(_primaryTier);
            support.CustomerData.OnPreWriteProcessing(provider);
            // Pass the current provider so that a current disconnected provider passed to enable the Vfo to super Vfo operation
            support.CallQueue.UpdateIdleDisplayCallQueueFlags(_primaryTier.CurrentProvider, support.KeySettings, support.Menu);
            support.DataAcquisition.PreWriteProcessing(provider);
            support.TransmissionTagging.PreWriteProcessing(provider);
            // Voice and data each have their own check-all field, set one after the other.
            support.Encryption.SetCheckAllVoiceField(provider);
            support.Encryption.SetCheckAllDataField(provider);
            support.Clock.PreWriteProcessLocalTimeEntries(provider);
        }

// ReSharper disable once InconsistentNaming
        public override bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
        { return _delegateTier.ProviderOwner.TransformFromUI(provider, field, recordNumber); }

// ReSharper disable once InconsistentNaming
        public override bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
        { return _delegateTier.ProviderOwner.TransformToUI(provider, field, recordNumber); }

// ReSharper disable once InconsistentNaming
        public override IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid,
                                                              int foreignKeyRecordNumber)
        {
            // The UIID is upper-cased with the invariant culture, so a lower-case or mixed-case
            // input still matches these all-uppercase labels.
            switch (foreignKeyUiid.ToUpperInvariant())
            {
                // The state code ID field gets an empty relationship and is not passed to the
                // delegate tier.
                case "DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID":
                    return new EmptyForeignKeyRelationship();

                // The active and inactive state code fields share one relationship, which points
                // at the state code ID and description fields.
                case "DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE":
                case "DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE":
                    return new ForeignKeyRelationship(
                        198, "DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID",
                        "DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_DESCRIPTION", false
                    );

                // The network and MPT profile ID fields both point at the data acquisition profile
                // ID, with its virtual label field.
                case "DSDBM_NETWORK_DATA_ACQUISITION_PROFILE_ID":
                case "DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID":
                    return new ForeignKeyRelationship(196,
                        "DSDBM_DATA_ACQUISITION_PROFILE_ID", "DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL",
                        false);

                case "DSDBM_NETWORK_TX_TAG_PROFILE_ID":
                    return new ForeignKeyRelationship(194, "DSDBM_TX_TAG_PROFILE_ID",
                        "DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL", false);

                default:
                    return _delegateTier.ProviderOwner.GetRelationshipsByUiid(provider, foreignKeyUiid, foreignKeyRecordNumber);
            }
        }

// ReSharper disable once InconsistentNaming
        public override FieldRange GetRangeByUiid(string uiid, int recordNumber)
        { return _delegateTier.ProviderOwner.GetRangeByUiid(uiid, recordNumber); }

// ReSharper disable once InconsistentNaming
        public override void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // Matching uses the same invariant upper-casing as the relationship lookup, and covers
            // the same fields.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_NETWORK_DATA_ACQUISITION_PROFILE_ID":
                case "DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID":
                case "DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE":
                case "DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE":
                case "DSDBM_NETWORK_TX_TAG_PROFILE_ID":
                    // The five foreign-key fields all get InsertZero applied to their item list.
                    comboItems.InsertZero();
                    break;
                case "DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID":
                    // The state code ID list is filled by data acquisition support instead of
                    // being changed in place.
                    TierSupportHelpers.Support(provider).DataAcquisition.PopulateInputStateCodeIdCombo(provider, comboItems);
                    break;
                default:
                    _delegateTier.ProviderOwner.ModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
                    break;
            }

            // This runs after whichever branch was taken, including the delegated one, so
            // delegate-filled lists pass through the restriction manager too. It applies only when
            // the primary tier is a TxTriModeTier.
            if (_primaryTier is TxTriModeTier)
            {
                Tiers.TierSupportHelpers.SupportBase(provider).
                    RestrictionManager.ModifyComboItemsIfRequired(provider, uiid, recordNumber, comboItems);
            }
        }

        #endregion
    }
}

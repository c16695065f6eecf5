/*
 * Wires band handling into the tier hook system. It registers transmit power combo filters and
 * transfer handlers between single band, dual band and multiband tiers for every provider. For
 * multiband providers only, it also adds handlers that validate, fill, sort and guard the enabled
 * bands table. The enabled band rows, addressed by 1-based record numbers, are the shared state.
 * Most handlers read them through provider.Torso() and expand each row into single bands for the
 * frequency bands module, whose boolean answer decides whether a band change is accepted. The
 * label and range strings on each row are derived from its band type and rebuilt after reads, adds
 * and type changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common.Frequencies;
using Tiers.Common.ForeignKeyRelationships;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Handlers;
using XpaCore;
using Garteno.XpaPublicInterface;
using NotifyStyle = Types.NotifyStyle;

namespace Tiers.Common
{
    /// <summary>
    /// Feature module that keeps enabled bands, radio band specs and VHigh power options consistent
    /// when bands are edited or a program moves between tier types.
    /// </summary>
    public class Multiband : IFeatureModule
    {
        /// <summary>
        /// Band changes are routed through this module's HandleBandInformationChanging, which
        /// receives the proposed set of single bands and returns whether the change may proceed.
        /// </summary>
        private FrequencyBandsFeatureModule _frequencyBandsModule;

        /// <summary>
        ///     Switch to enable display of SFE warning on adding band.
        ///     Currently, users must manually upgrade to the required
        ///     SFE, so this is not required.
        /// </summary>
        public const bool ShowSfeWarningOnAddBand = false;

        /// <summary>
        /// The number of enabled bands that requires a dual band sfe
        /// </summary>
        public const int NumEnabledBandsForDualBandSfe = 2;

        /// <summary>
        /// The minimum number of enable bands for a multiband SFE
        /// </summary>
        public const int MinimumNumEnabledBandsForMultiBandSfe = 3;

        public Multiband(FrequencyBandsFeatureModule frequencyBandsModule)
        {
            _frequencyBandsModule = frequencyBandsModule;
        }

        /// <summary>
        /// Transfer and combo hooks are registered for every provider tier, while the enabled-band
        /// editing hooks are added only when the provider's own tier is multiband.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            // The same filter is attached to three transmit power combo fields, so each of them
            // hides power level 5 when no enabled band supports VHigh power.
            tierHooks.RegisterModifyComboItemsByUiidHandler(
                "TxPower_t9k", 
                GetTxPowerComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler(
                "DSDBM_APCO_TRUNKED_POWER_LEVEL",
                GetTxPowerComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler(
                "DSDBM_MPT_TRK_TX_POWER",
                GetTxPowerComboItems);

            //Connect SB and MB.
            #region ConvertBetweenMultiBandAndSingleBand
            TierType[] multibandTierEnums = new[]
                {
                    TierType.DualBandPortable, TierType.MultibandPortable, TierType.MultibandNomadic
                };

            // Each of the three multiband tiers is paired with the four single band tiers. A
            // single band destination gets its band from TransferMultibandToSingleband, while a
            // multiband destination is seeded by TransferSinglebandToMultiband and then has its
            // frequencies filtered.
            foreach (var multibandTier in multibandTierEnums)
            {
                // From multiband to single band
                tierHooks.RegisterPostTransferProcessing(TierType.T8200EDGEPortable, multibandTier,
                    TransferMultibandToSingleband);
                tierHooks.RegisterPostTransferProcessing(TierType.T8200EDGEPortable_VHigh, multibandTier,
                    TransferMultibandToSingleband);
                // From single band to multiband
                tierHooks.RegisterPreparePostTransferProcessing(multibandTier, TierType.T8200EDGEPortable,
                    TransferSinglebandToMultiband);
                tierHooks.RegisterPreparePostTransferProcessing(multibandTier, TierType.T8200EDGEPortable_VHigh,
                    TransferSinglebandToMultiband);
                tierHooks.RegisterPostTransferProcessing(multibandTier, TierType.T8200EDGEPortable,
                    PostTransferSingleBandToMultibandFilterFreqs);
                tierHooks.RegisterPostTransferProcessing(multibandTier, TierType.T8200EDGEPortable_VHigh,
                    PostTransferSingleBandToMultibandFilterFreqs);

                tierHooks.RegisterPostTransferProcessing(TierType.T8200EDGENomadic, multibandTier,
                    TransferMultibandToSingleband);
                tierHooks.RegisterPreparePostTransferProcessing(multibandTier, TierType.T8200EDGENomadic,
                    TransferSinglebandToMultiband);
                tierHooks.RegisterPostTransferProcessing(multibandTier, TierType.T8200EDGENomadic,
                    PostTransferSingleBandToMultibandFilterFreqs);

                tierHooks.RegisterPostTransferProcessing(TierType.T8200EDGENomadic_VHigh, multibandTier,
                    TransferMultibandToSingleband);
                tierHooks.RegisterPreparePostTransferProcessing(multibandTier, TierType.T8200EDGENomadic_VHigh,
                    TransferSinglebandToMultiband);
                tierHooks.RegisterPostTransferProcessing(multibandTier, TierType.T8200EDGENomadic_VHigh,
                    PostTransferSingleBandToMultibandFilterFreqs);
            }
            // The mobile and DOM Band12 tiers get the same three-handler wiring against the Band1,
            // Band3 and multiband mobile tiers.
            TierType[] multibandTierEnumsBand1And3 = new[]
                {
                    TierType.T8200EDGMobile_Band1, TierType.T8200EDGMobile_Band3,
                    TierType.T8200EDGMobile_Multiband
                };

            foreach (var multibandTier in multibandTierEnumsBand1And3)
            {
                // From multiband to single band
                tierHooks.RegisterPostTransferProcessing(TierType.T8200EDGMobile_Band12, multibandTier,
                    TransferMultibandToSingleband);
                // From single band to multiband
                tierHooks.RegisterPreparePostTransferProcessing(multibandTier, TierType.T8200EDGMobile_Band12,
                    TransferSinglebandToMultiband);
                tierHooks.RegisterPostTransferProcessing(multibandTier, TierType.T8200EDGMobile_Band12,
                    PostTransferSingleBandToMultibandFilterFreqs);

                tierHooks.RegisterPostTransferProcessing(TierType.T8200EDGDOM_Band12, multibandTier,
                    TransferMultibandToSingleband);
                tierHooks.RegisterPreparePostTransferProcessing(multibandTier, TierType.T8200EDGDOM_Band12,
                    TransferSinglebandToMultiband);
                tierHooks.RegisterPostTransferProcessing(multibandTier, TierType.T8200EDGDOM_Band12,
                    PostTransferSingleBandToMultibandFilterFreqs);
            }
            #endregion

            // Editing hooks for the enabled bands table are registered only when this provider's
            // tier is multiband, so other tiers skip them.
            if (TierTypeProperties.IsMultiband(tierHooks.ProviderTierType))
            {
                tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_ENABLED_BANDS);
                // The frequency range text is produced by PopulateStringFieldsForBandRecord, so
                // the field is registered with false rather than left editable.
                tierHooks.RegisterFieldEnableHandler("DSDBM_VIRTUAL_ENABLED_BAND_FREQ_RANGE", false);

                // Deletion is vetoed by CanDeleteEnabledBand, which also asks the frequency module
                // about the bands that would remain.
                tierHooks.RegisterDeleteRecordHandler(
                    dsdbm_items_main.DSDBM_ENABLED_BANDS,
                    CanDeleteEnabledBand);
                // The cast selects the overload that passes the typed band enum as the new value,
                // instead of a raw field value.
                tierHooks.RegisterFieldValidatingHandler(
                    "DSDBM_ENABLED_BAND_TYPE",
                    (BoolTierValueRecordHandler<pcapps_multibandSwitchableBand_t>)EnabledBandTypeValidating);

                tierHooks.RegisterPostAddProcessingHandler(
                    "EnabledBandsGridField",
                    PostAddEnabledBandProcessing,
                    false);

                // Derived label fields are rebuilt from each row's band type after a read, because
                // they are filled in code rather than read in.
                tierHooks.RegisterPostReadProcessing(Method.Id<Multiband>(this,
                    (thisEnabledBandsFeature, provider) => thisEnabledBandsFeature.PopulateStringFieldsForAllBands(provider)));
                tierHooks.RegisterGetRelationshipsByUiidHandler(
                   "DSDBM_ENABLED_BAND_TYPE",
                   new RelationshipProviderRecordHandler(
                       (p, r) => new EnabledBandsForeignKeyRelationship()));
                // Rows are sorted by band type before writing, so the written record order follows
                // the enum order and not the order in which bands were added.
                tierHooks.RegisterPreWriteProcessing(Method.Id<Multiband>(this,
                    (enabledBands, provider) => enabledBands.SortBands(provider)));

                // Allows dual/multiband SFE check for adding new bands
                tierHooks.RegisterGetRequiredFeatureHandler(GetRequiredMultibandSfe);
            }
            // Dual band transfers sit outside the multiband check, so they are registered for
            // every provider tier. Three tier pairs are covered in both directions.
            tierHooks.RegisterPreparePostTransferProcessing(TierType.T8200EDGDOM_Band12, TierType.T8200EDGMobile_Band12,
                TransferDualbandToMultiband);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.T8200EDGENomadic, TierType.T8200EDGEPortable,
                TransferDualbandToMultiband);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.T8200EDGENomadic, TierType.T8200EDGEPortable_VHigh,
                TransferDualbandToMultiband);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.T8200EDGMobile_Band12, TierType.T8200EDGDOM_Band12,
                TransferMultibandToDualband);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.T8200EDGEPortable, TierType.T8200EDGENomadic,
                TransferMultibandToDualband);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.T8200EDGEPortable, TierType.T8200EDGENomadic_VHigh,
                TransferMultibandToDualband);
        }

        /// <summary>
        ///     Test if we should display the warning popup asking if the user really wants to add a band
        ///     which will require an SFE upgrade.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="existingRecordNumber"></param>
        /// <returns></returns>
        private bool AddEnabledBandShowSfeWarning(IProvider provider, int existingRecordNumber)
        {
            // existingRecordNumber is the count before the add. Adding to one band gives 2, which
            // prompts for the dual band SFE; adding to two bands gives 3, which prompts for the
            // multiband SFE; any other count passes without a prompt.
            var addingRecordNumber = existingRecordNumber + 1;

            // The first edge to transition multiband from dualband
            if (addingRecordNumber == NumEnabledBandsForDualBandSfe)
            {
                // The add goes ahead only if the user answers Yes; any other answer returns false.
                return provider.Messenger.Notify(
                    Resources.AddingBandWillRequireDualBandSfe_Continue,
                    NotifyStyle.YesNo)
                    == NotifyResult.Yes;
            }

            // The second edge to transition multiband from dualband
            if (addingRecordNumber == MinimumNumEnabledBandsForMultiBandSfe)
            {
                return provider.Messenger.Notify(
                    Resources.AddingBandWillRequireMultibandSfe_Continue,
                    NotifyStyle.YesNo)
                    == NotifyResult.Yes;
            }

            //Add any number of bands if no SFEs are required
            return true;
        }

        /// <summary>
        ///     Determine which SFE is required for the current XPA program
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public IFeature GetRequiredMultibandSfe(IProvider provider)
        {
            // The count of enabled band rows decides the result. For example, 2 rows accept either
            // feature 103 or 104 through AnyFeature, and 3 or more require exactly 104 through
            // ExactFeature.
            var numEnabledBands = provider.Torso().DSDBM_ENABLED_BANDS.Count();

            switch (numEnabledBands)
            {
                // For one enabled band, options can be SB or MB
                case 0:
                case 1:
                    // A null result means no feature is required.
                    return null;

                // To add the second band, a dualband or multiband is required
                case NumEnabledBandsForDualBandSfe:
                    return new AnyFeature(
                        Resources.RemoveEnabledBands,
                        103,
                        104);

                // To add the third band, a multiband is required
                default:
                    return new ExactFeature(
                        104,
                        Resources.RemoveEnabledBands);
            }
        }


        /// <summary>
        /// Simulates the delete by expanding every row except recordNumber into its single bands,
        /// then lets the frequency module judge that set. For example, with two rows, deleting row
        /// 2 passes only row 1's single bands.
        /// </summary>
        private bool CanDeleteEnabledBand(ITier tier, int recordNumber)
        {
            var enabledBands = tier.CurrentProvider.Torso().DSDBM_ENABLED_BANDS;

            // At least one enabled band must always remain, so an empty or one-row table refuses
            // the delete before the frequency module is asked.
            if (enabledBands.Count() <= 1)
            {
                //Cannot delete last enabled band
                return false;
            }

            var remainingBands = enabledBands.Where(row => row.RecordNumber != recordNumber)
                .SelectMany(row => row.DSDBM_ENABLED_BAND_TYPE.GetSingleBands());

            return _frequencyBandsModule.HandleBandInformationChanging(tier.CurrentProvider, remainingBands, false);
        }

        #region Validation methods
        /// <summary>
        /// Rejects a band type that is already present in the table. Otherwise it builds the
        /// would-be band set by putting newValue in place of recordNumber's current type and
        /// returns the frequency module's verdict.
        /// </summary>
        private bool EnabledBandTypeValidating(ITier tier, pcapps_multibandSwitchableBand_t newValue, int recordNumber)
        {
            var enabledBands = tier.CurrentProvider.Torso().DSDBM_ENABLED_BANDS;

            // The duplicate check covers every row, including the row that is being edited.
            if (enabledBands
                .Select(row => row.DSDBM_ENABLED_BAND_TYPE)
                .Contains(newValue))
            {
                //can't contain a duplicate band type
                tier.Messenger.Notify(Resources.EnabledBandsCannotBeDuplicated);
                return false;
            }

            // Labels are refreshed through a validator side effect rather than directly, because
            // at this point the row still holds its old band type, as the substitution below
            // shows.
            tier.Validator.AddSideEffect(() => PopulateStringFieldsForBandRecord(tier.CurrentProvider, recordNumber));

            // Change in enabled bands may require a different configuration for bands
            var bands = enabledBands
                .Select(row => row.RecordNumber == recordNumber ? newValue : row.DSDBM_ENABLED_BAND_TYPE)
                .SelectMany(switchableBand => switchableBand.GetSingleBands());
            return _frequencyBandsModule.HandleBandInformationChanging(tier.CurrentProvider, bands, false);
        }

        /// <summary>
        /// The newly added row is the last one. Its band type becomes the first switchable band of
        /// the provider's band that no earlier row uses, and then its labels are filled.
        /// </summary>
        private void PostAddEnabledBandProcessing(IProvider provider)
        {
            var enabledBands = provider.Torso().DSDBM_ENABLED_BANDS;

            // Take(Count - 1) leaves out the freshly added last row, so its initial value does not
            // count as used. The query is deferred and evaluated by the Where below.
            var existingBandTypeRecords = enabledBands
                .Select(row => row.DSDBM_ENABLED_BAND_TYPE)
                .Take(enabledBands.Count() - 1);

            var additionalBandsToSelectFrom = provider.GetBand()
                .GetMultiBandSwitchableBands()
                .Where(band => !existingBandTypeRecords.Contains(band));

            var recordToAdd = provider.Torso().DSDBM_ENABLED_BANDS.Last();
            // When every switchable band is already taken, FirstOrDefault yields the enum's
            // default value for the new row.
            recordToAdd.DSDBM_ENABLED_BAND_TYPE = additionalBandsToSelectFrom.FirstOrDefault();
            PopulateStringFieldsForBandRecord(provider, recordToAdd);
        }

        // Some string fields are not currently supported in XPA converter since the converter does not 
        // handle unreadable partitions for enum lists. 
        private void PopulateStringFieldsForAllBands(IProvider provider)
        {
            // Runs for every row after a read, because the label fields are derived values that
            // are filled in code.
            foreach (var row in provider.Torso().DSDBM_ENABLED_BANDS)
            {
                PopulateStringFieldsForBandRecord(provider, row);
            }
        }

        /// <summary>
        /// Overload used by the validator side effect, which only knows the record number; it looks
        /// the row up by that 1-based number.
        /// </summary>
        private void PopulateStringFieldsForBandRecord(IProvider provider, int recordNumber)
        {
            PopulateStringFieldsForBandRecord(
                provider,
                provider.Torso().DSDBM_ENABLED_BANDS[recordNumber]);
        }

        /// <summary>
        /// Fills three labels of the row from the virtual band info table, plus a range string. For
        /// example, a band range of 136000000 to 174000000 becomes 136 and 174 in BandLimitFormat.
        /// </summary>
        private void PopulateStringFieldsForBandRecord(IProvider provider, DSDBM_ENABLED_BANDSRow row)
        {
            var bandRecord = row.DSDBM_ENABLED_BAND_TYPE;
            var bandInfo = provider.Torso().DSDBM_VIRTUAL_BAND_INFO;
            // The info table is 1-based while the enum value is used as an index from zero, so an
            // enum value of 0 reads record 1.
            var recordNumber = ((int)bandRecord) + 1;
            var frequencyValidator = provider.SupportBase().T8200.FrequencyValidator;
            // The total range comes from the tier-specific frequency validator, so the same band
            // can show different limits on different tier types.
            var(minimum, maximum) = frequencyValidator.GetSwitchableBandTotalRange(provider.TierType, bandRecord);

            var minimumInMegahertz = minimum / 1000000;
            var maximumInMegahertz = maximum / 1000000;

            row.DSDBM_VIRTUAL_ENABLED_BAND_FREQ_RANGE =
                String.Format(Resources.BandLimitFormat, minimumInMegahertz, maximumInMegahertz);
            row.DSDBM_ENABLED_BAND_UI_LABEL = bandInfo.DSDBM_VIRTUAL_BAND_UI_LABEL.DefaultRecordValue(recordNumber);
            row.DSDBM_ENABLED_BAND_RANGE_UI_LABEL = bandInfo.DSDBM_VIRTUAL_BAND_RANGE_UI_LABEL.DefaultRecordValue(recordNumber);
            row.DSDBM_ENABLED_BAND_CAL_MATCH = bandInfo.DSDBM_VIRTUAL_BAND_CAL_MATCH.DefaultRecordValue(recordNumber);
        }

        public void SortBands(IProvider provider)
        {
            // Sorts the underlying item by the band type field, which reorders whole rows rather
            // than only that column.
            provider.Torso().DSDBM_ENABLED_BANDS.DbItem.SortValuesByField(provider.Torso().DSDBM_ENABLED_BANDS.DSDBM_ENABLED_BAND_TYPE);
        }

        #endregion Validation methods

        #region VHigh Numeric

        //Removes the VHigh power level when no enabled band supports it.
        public void GetTxPowerComboItems(IProvider provider, ComboItems comboItems)
        {
            // An early return keeps every item when any enabled band supports VHigh power.
            if (IsMultiBandSupportedVHighPower(provider)) return;

            const int PowerLevel = 5;
            // Combo keys are strings, so the level is compared as "5". A missing key gives -1, and
            // then nothing is removed.
            var matchingItemIndex = comboItems.FindIndex(kv => kv.Key == PowerLevel.ToString());
            if (matchingItemIndex != -1)
            {
                // Remove the item '5 Watts High' from combo
                comboItems.RemoveAt(matchingItemIndex);
            }
        }

        /// <summary>
        /// When converting multiband to single band, the first enabled band will automatically be used
        /// </summary>
        /// <param name="multibandProvider"></param>
        /// <param name="singlebandProvider"></param>
        public void ConvertEnabledBandsListToSingleBand(
            IProvider multibandProvider,
            IProvider singlebandProvider)
        {
            // Record 1 is the first enabled band row. A switchable band may expand to several
            // single bands, and only the first is kept; if it expands to none, the enum default is
            // used.
            pcapps_radiobands_t firstSingleBand = multibandProvider
                .Torso()
                    .DSDBM_ENABLED_BANDS[1]
                .DSDBM_ENABLED_BAND_TYPE
                    .GetSingleBands()
                .FirstOrDefault();

            singlebandProvider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND = firstSingleBand;
        }
        #endregion
        #region Multiband to single and vice versa
        /// <summary>
        /// To tranfer from a multiband to a single band, the first enabled band of the multiband is used.
        /// This single band is automatically used, and the user is notified when more than one band was enabled.
        /// </summary>
        /// <param name="multibandProvider"></param>
        /// <param name="singlebandProvider"></param>
        public void TransferMultibandToSingleband(
            IProvider multibandProvider,
            IProvider singlebandProvider)
        {
            // The order matters here: the band is written first, because the frequency filtering,
            // the VHigh reset and the range text that follow all read the single band provider's
            // new band.
            ConvertEnabledBandsListToSingleBand(multibandProvider, singlebandProvider);

            // Frequencies are checked against only the one chosen band, so data that belonged to
            // the other enabled bands is handled by the frequency module.
            _frequencyBandsModule.HandleBandInformationChanging(singlebandProvider, new[] { singlebandProvider.GetBand() }, true);

            // VHigh power records are reset on every conversion to single band, whatever band was
            // chosen.
            singlebandProvider.SupportBase().T8200.Compliance.ResetAllVeryHighPowerRecords(singlebandProvider);

            _frequencyBandsModule.SetBandRangeText(singlebandProvider);

            // The chosen band's display string is used only in the notification below.
            string bandString = singlebandProvider.Torso().DSDBM_SPECS.DSDBM_SPECS_RADIO_BAND.GetEnumString(
                (int)singlebandProvider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND);

            // The user is told about the choice only when more than one band was enabled, since
            // otherwise no band was dropped.
            if (multibandProvider.Torso().DSDBM_ENABLED_BANDS.Count() > 1)
            {
                singlebandProvider.Messenger.Notify(
                    Resources.MultibandToSingleband_BandHasBeenAutomaticallyChosenExplain, 
                    NotifyStyle.OKStop,
                    bandString);
            }
        }

        /// <summary>
        /// Resets the radio band spec while UI updates are suspended, then restores the previous
        /// setting. It then makes the first enabled band the single band's switchable equivalent.
        /// </summary>
        public void TransferSinglebandToMultiband(
            IProvider singlebandProvider,
            IProvider multibandProvider)
        {
            var oldUpdateUIOnFieldChange = multibandProvider.UpdateUIOnFieldChange;
            multibandProvider.UpdateUIOnFieldChange = false;
            multibandProvider.Torso().DSDBM_SPECS.DSDBM_SPECS_RADIO_BAND.ResetToDefault(1);
            multibandProvider.UpdateUIOnFieldChange = oldUpdateUIOnFieldChange;

            // This is the field's default value, used as a fallback for the first enabled band.
            pcapps_multibandSwitchableBand_t defaultSwitchableBand = (pcapps_multibandSwitchableBand_t)multibandProvider.Torso().DSDBM_ENABLED_BANDS.DSDBM_ENABLED_BAND_TYPE.DefaultValueLong;

            // ?? takes the default when the single band has no switchable equivalent, which
            // TryConvertToSwitchableBand reports as null.
            pcapps_multibandSwitchableBand_t preferredSwitchableBand =
                singlebandProvider.GetBand().TryConvertToSwitchableBand() ??
                defaultSwitchableBand;

            // The preferred band is also dropped when the destination provider's band cannot
            // switch to it.
            if (!multibandProvider.GetBand().GetMultiBandSwitchableBands().Contains(preferredSwitchableBand))
            {
                preferredSwitchableBand = defaultSwitchableBand;
            }
            multibandProvider.Torso().DSDBM_ENABLED_BANDS[1].DSDBM_ENABLED_BAND_TYPE = preferredSwitchableBand;
        }

        /// <summary>
        /// Post transfer processing occuring after transfer from single to multibnd
        /// </summary>
        /// <param name="destProvider"></param>
        public void PostTransferSingleBandToMultibandFilterFreqs(IProvider destProvider)
        {
            // Uses the single bands of all enabled rows, so frequencies are judged against the
            // whole set that the transfer produced.
            _frequencyBandsModule.HandleBandInformationChanging(
                destProvider, 
                destProvider.Torso().DSDBM_ENABLED_BANDS.SelectMany(row => row.DSDBM_ENABLED_BAND_TYPE.GetSingleBands()),
                true);
        }

        #endregion

        /// <summary>
        /// VHF and UHF_R1 are the only switchable bands listed as supporting VHigh power.
        /// </summary>
        public IEnumerable<pcapps_multibandSwitchableBand_t> GetSwitchableBandSupportVHighPower()
        {
            yield return pcapps_multibandSwitchableBand_t.VHF;
            yield return pcapps_multibandSwitchableBand_t.UHF_R1;
        }

        private bool IsMultiBandSupportedVHighPower(IProvider provider)
        {
            // A dual band radio band, a provider that is not multiband, or a missing enabled bands
            // table each mean no VHigh support.
            if (IsDualBand(provider) || !provider.IsMultiband() || !provider.Torso().DSDBM_ENABLED_BANDS.Exists())
            {
                return false;
            }

            // Any enabled band that supports VHigh power is sufficient
            var enabledBands = provider.Torso().DSDBM_ENABLED_BANDS.DSDBM_ENABLED_BAND_TYPE;

            // Records are 1-based, so the loop runs from 1 to RecordCount inclusive.
            for (int i = 1; i <= enabledBands.RecordCount; i++)
            {
                int bandType = enabledBands.ValueLong(i);
                
                // only VHF or UHF_R1 band support VHigh Power
                if (GetSwitchableBandSupportVHighPower().ToList().Contains((pcapps_multibandSwitchableBand_t)bandType))
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsDualBand(IProvider provider)
        {
            // Dual band is detected only by record 1 of the radio band spec being UHF_R1_R2.
            return provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND == pcapps_radiobands_t.UHF_R1_R2;
        }

        /// <summary>
        /// To tranfer from a dualband to a multiband device copy the enabled bands in a Di-Band device to the Multiband
        /// </summary>
        /// <param name="fromDualbandProvider"></param>
        /// <param name="toMultibandProvider"></param>
        private void TransferDualbandToMultiband(IProvider fromDualbandProvider, IProvider toMultibandProvider)
        {
            // Resets the radio band spec without UI updates, then copies the source's enabled band
            // types into the destination row by row.
            var oldUpdateUIOnFieldChange = toMultibandProvider.UpdateUIOnFieldChange;
            toMultibandProvider.UpdateUIOnFieldChange = false;
            toMultibandProvider.Torso().DSDBM_SPECS.DSDBM_SPECS_RADIO_BAND.ResetToDefault(1);
            toMultibandProvider.UpdateUIOnFieldChange = oldUpdateUIOnFieldChange;

            // The source band types are copied into a list first, so the loop below indexes a
            // fixed snapshot.
            var ddbEnabledBandTypes = fromDualbandProvider.Torso().DSDBM_ENABLED_BANDS.Select(
                    enable => enable.DSDBM_ENABLED_BAND_TYPE)
                .ToList();

            // Only set valid enabled bands
            for (int i = 0; i < ddbEnabledBandTypes.Count(); i++)
            {
                var switchableBands = toMultibandProvider.GetBand().GetMultiBandSwitchableBands();
                // Source index i maps to destination record i + 1. Bands the destination cannot
                // switch to are skipped, so those records keep their previous value and the later
                // rows are not shifted up.
                if (switchableBands.Contains(ddbEnabledBandTypes[i]))
                {
                    // bandOne in multiband starts with 1
                    toMultibandProvider.Torso().DSDBM_ENABLED_BANDS[i + 1].DSDBM_ENABLED_BAND_TYPE = ddbEnabledBandTypes[i];
                }
            }
        }

        /// <summary>
        /// Works in two passes. The first copies the source band types that the destination can
        /// switch to; the second walks every destination row and replaces any type that is not
        /// valid.
        /// </summary>
        private void TransferMultibandToDualband(IProvider fromMultibandProvider, IProvider toDualbandProvider)
        {
            var oldUpdateUIOnFieldChange = toDualbandProvider.UpdateUIOnFieldChange;
            toDualbandProvider.UpdateUIOnFieldChange = false;
            toDualbandProvider.Torso().DSDBM_SPECS.DSDBM_SPECS_RADIO_BAND.ResetToDefault(1);
            toDualbandProvider.UpdateUIOnFieldChange = oldUpdateUIOnFieldChange;

            var enabledBands = toDualbandProvider.Torso().DSDBM_ENABLED_BANDS;
            var switchableBands = toDualbandProvider.GetBand().GetMultiBandSwitchableBands();
            var bMbEnabledBandTypes =
                fromMultibandProvider.Torso().DSDBM_ENABLED_BANDS.Select(
                        enable => enable.DSDBM_ENABLED_BAND_TYPE).ToList();

            // Only set valid enabled bands from MB to DDB
            for (int dbRecordNumber = 1;
                dbRecordNumber <= bMbEnabledBandTypes.Count();
                dbRecordNumber++)
            {
                // The record number is 1-based while the list is indexed from zero, so record n
                // reads list entry n - 1.
                if (switchableBands.Contains(bMbEnabledBandTypes[dbRecordNumber - 1]))
                {
                    toDualbandProvider.Torso().DSDBM_ENABLED_BANDS[dbRecordNumber].DSDBM_ENABLED_BAND_TYPE =
                        bMbEnabledBandTypes[dbRecordNumber - 1];
                }
            }

            // Tracks the band types already placed, so a replacement picks a switchable band not
            // yet recorded. For example, with switchable bands [A, B] and rows [A, X], row 1 keeps
            // A and row 2 gets B.
            List<pcapps_multibandSwitchableBand_t> validBandTypeFromProvider =
                new List<pcapps_multibandSwitchableBand_t>();
            for (int i = 1;
                i <= toDualbandProvider.Torso().DSDBM_ENABLED_BANDS.DbItem.RecordCount;
                i++)
            {
                int mbBandType = toDualbandProvider.Torso().DSDBM_ENABLED_BANDS.DSDBM_ENABLED_BAND_TYPE.ValueLong(i);
                if (switchableBands.Contains((pcapps_multibandSwitchableBand_t)mbBandType))
                {
                    validBandTypeFromProvider.Add((pcapps_multibandSwitchableBand_t)mbBandType);
                }
                else
                {
                    // When every switchable band is already recorded, FirstOrDefault yields the
                    // enum's default value.
                    pcapps_multibandSwitchableBand_t unusedBandType =
                        switchableBands.Except(validBandTypeFromProvider).FirstOrDefault();

                    int unusedBandTypeLong = (int)unusedBandType;
                    toDualbandProvider.Torso().DSDBM_ENABLED_BANDS.DSDBM_ENABLED_BAND_TYPE.set_ValueLong(i, unusedBandTypeLong);
                    validBandTypeFromProvider.Add((pcapps_multibandSwitchableBand_t)unusedBandTypeLong);
                }
            }
        }
    }
}

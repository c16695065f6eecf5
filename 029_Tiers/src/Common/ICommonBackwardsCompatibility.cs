/*
 * Declares helpers for moving a configuration between two providers, where the destination's field
 * ranges, units, names or enum values can differ from the source's. A field is addressed either by
 * uiid or by a head or main item enum plus a field name. The Check methods compare ranges, counts
 * and values. The Convert methods rescale time units. The Copy, Invert, Rename and Reset methods
 * move or normalise values. The Ensure methods test values and return bool. Optional category and
 * currentUiid arguments are mostly offered as extra overloads rather than defaults.
 */
using System;
using Garteno.DataSchema;
using Types;

namespace Tiers.Common
{
    public interface ICommonBackwardsCompatibility
    {
        bool CheckFieldsHaveSameValue(IProvider sourceProvider, string firstUiid, string otherUiid);

        bool CheckFieldWithinPreviousDbRange(IProvider sourceProvider, IProvider destProvider,
            dsdbm_items_main itemNumber, string uiid);

        /// <summary>
        /// This overload adds an int factor to the range check; the five-argument form above takes
        /// none.
        /// </summary>
        bool CheckFieldWithinPreviousDbRange(IProvider sourceProvider, IProvider destProvider,
            dsdbm_items_main itemNumber, string uiid, int factor);

        /// <summary>
        /// The hidden field is addressed by item and fieldName, and a separate labelFieldUiid is
        /// passed alongside it, unlike the uiid-based range checks.
        /// </summary>
        bool CheckHiddenFieldWithinPreviousDbRange(IProvider sourceProvider,
            IProvider destProvider, dsdbm_items_main itemNumber, string fieldName, string labelFieldUiid);

        bool CheckRecordCount(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main item);

        bool CheckRecordCountZero(IProvider sourceProvider, dsdbm_items_main item);

        void ClampField(IDbField field);

        /// <summary>
        /// Of the four time conversions, the two towards a coarser unit (milliseconds to seconds,
        /// seconds to minutes) return bool, while the two towards a finer unit return void.
        /// </summary>
        bool ConvertMillisecondsToSeconds(IProvider sourceProvider, IProvider destinationProvider,
            dsdbm_items_main itemNumber, string uiid);

        void ConvertMinutesToSeconds(IProvider sourceProvider, IProvider destinationProvider,
            dsdbm_items_main itemNumber, string uiid);

        void ConvertSecondsToMilliseconds(IProvider sourceProvider, IProvider destinationProvider,
            dsdbm_items_main itemNumber, string uiid);

        bool ConvertSecondsToMinutes(IProvider sourceProvider, IProvider destinationProvider,
            dsdbm_items_main itemNumber, string uiid);

        /// <summary>
        /// The five CopyIntegerField overloads cover: head item to head item with separate uiids;
        /// main item to main item across items; one main item with a renamed uiid; head item to
        /// main item under one uiid; and a renamed uiid with a transform.
        /// </summary>
        void CopyIntegerField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_head sourceItemNumber,
            string sourceUiid, dsdbm_items_head destItemNumber, string destUiid);

        void CopyIntegerField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main sourceItemNumber,
            string sourceUiid, dsdbm_items_main destItemNumber, string destUiid);

        void CopyIntegerField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemNumber,
            string sourceUiid, string destUiid);

        void CopyIntegerField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_head sourceItemNumber,
            dsdbm_items_main destItemNumber, string uiid);

        /// <summary>
        /// transform is applied to the copied int. For example, x =&gt; x * 10 would turn a source
        /// value of 5 into 50.
        /// </summary>
        void CopyIntegerField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemNumber,
            string sourceUiid, string destUiid, Func<int, int> transform);

        /// <summary>
        /// Each further overload adds to the previous one: first a category, then currentUiid, and
        /// finally an item plus fieldName in place of the uiid.
        /// </summary>
        bool EnsureEnumValueNotSet(IProvider sourceProvider, string uiid, int unsupportedValue);

        bool EnsureEnumValueNotSet(IProvider sourceProvider, string uiid, string category, int unsupportedValue);

        bool EnsureEnumValueNotSet(IProvider sourceProvider, string uiid, string category, int unsupportedValue,
            string currentUiid);

        bool EnsureEnumValueNotSet(IProvider sourceProvider, dsdbm_items_main item, string fieldName, string category,
            int unsupportedValue, string currentUiid);

        /// <summary>
        /// This is the only overload that receives the two IDbField values and an IMessenger
        /// directly; the others take providers and name the field to look up.
        /// </summary>
        bool EnsureEnumValuesSupported(IDbField sourceField, IDbField destField, IMessenger messenger,
            string category);

        bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider,
            dsdbm_items_head item, string fieldName);

        bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider,
            dsdbm_items_main item, string fieldName);

        bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider,
            dsdbm_items_main item, string fieldName, string category);

        bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider,
            string uiid);

        bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider,
            string uiid, string category);

        bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider,
            string uiid, string category, string currentUiid);

        /// <summary>
        /// T is constrained to struct and IConvertible, so enum values and numeric primitives can
        /// be passed. currentUiid defaults to null.
        /// </summary>
        bool EnsureFieldHasValue<T>(IProvider provider, dsdbm_items_main item, string fieldName, string formName,
            T value, string currentUiid = null) where T : struct, IConvertible;

        bool EnsureFieldHasValue<T>(IProvider provider, string uiid, string formName, T value)
            where T : struct, IConvertible;

        bool EnsureFieldIsEmpty(IProvider provider, string uiid, string formName);

        bool EnsureFieldIsSet(IProvider provider, string uiid, string formName);

        bool EnsureFieldNotSet(IProvider provider, string uiid, string formName);

        /// <summary>
        /// This is the only Ensure member with an ITier overload; the one above takes an IProvider.
        /// </summary>
        bool EnsureFieldNotSet(ITier tier, string uiid, string formName);

        /// <summary>
        /// main is a required argument and others is a params array, so at least one field is
        /// always passed.
        /// </summary>
        bool EnsureValuesNotSet(IProvider sourceProvider, BackwardsCompatibilityField main,
            params BackwardsCompatibilityField[] others);

        /// <summary>
        /// The seven overloads vary the addressing: a head or main item with a uiid, each with or
        /// without a category; a main item with a fieldName and a labelUiid; or a uiid alone, with
        /// or without a category.
        /// </summary>
        bool EnsureValuesAreDefault(IProvider sourceProvider, dsdbm_items_head item, string uiid);

        bool EnsureValuesAreDefault(IProvider sourceProvider, dsdbm_items_head item, string uiid, string category);

        bool EnsureValuesAreDefault(IProvider sourceProvider, dsdbm_items_main item, string uiid);

        bool EnsureValuesAreDefault(IProvider sourceProvider, dsdbm_items_main item, string uiid, string category);

        bool EnsureValuesAreDefault(IProvider sourceProvider, dsdbm_items_main item, string fieldName,
            string labelUiid, string category);

        bool EnsureValuesAreDefault(IProvider sourceProvider, string uiid);

        bool EnsureValuesAreDefault(IProvider sourceProvider, string uiid, string category);

        void InvertField(IProvider sourceProvider, IProvider destProvider,
            dsdbm_items_main itemNumber, string sourceUiid, string destUiid);

        void RebuildAnnunciatorIndicators(IProvider destProvider);

        void RenameField(IProvider sourceProvider, IProvider destProvider,
            dsdbm_items_main itemId, string oldName, string newName);

        /// <summary>
        /// getField receives a provider, so one accessor can be used against both the source and
        /// the destination. The next overload adds a separate getHeadField.
        /// </summary>
        void ResetEnumFieldIfRequired(IProvider sourceProvider, IProvider destProvider,
            Func<IProvider, IDbField> getField);

        void ResetEnumFieldIfRequired(IProvider sourceProvider, IProvider destProvider,
            Func<IProvider, IDbField> getField, Func<IProvider, IDbField> getHeadField);

        /// <summary>
        /// The first two ResetField overloads locate a field by head or main item plus identifier;
        /// the third takes the IDbField directly, as ClampField does.
        /// </summary>
        void ResetField(IProvider provider, dsdbm_items_head itemIdentifier, string fieldIdentifier);

        void ResetField(IProvider provider, dsdbm_items_main itemIdentifier, string fieldIdentifier);

        void ResetField(IDbField field);

        /// <summary>
        /// There are four overloads: an input-triggered action or an output trigger event, each
        /// with or without a supportedMode.
        /// </summary>
        bool ValidateProgIOActionNotSet(IProvider currentProvider, rdclcm_uiOpMode_t supportedMode,
            uiprio_inputTriggeredActions_t action);

        bool ValidateProgIOActionNotSet(IProvider currentProvider, rdclcm_uiOpMode_t supportedMode,
            uiprio_outputTriggerEvents_t action);

        bool ValidateProgIOActionNotSet(IProvider currentProvider, uiprio_inputTriggeredActions_t action);

        bool ValidateProgIOActionNotSet(IProvider currentProvider, uiprio_outputTriggerEvents_t action);
    }
}

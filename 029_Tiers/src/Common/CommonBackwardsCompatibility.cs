using System;
using System.Linq;
using Garteno.DataSchema;
using Tiers.TxMulti;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common
{
    /// <summary>
    /// Checks and moves a configuration from a newer source provider into an older destination
    /// provider. Check methods return false after sending one error notification through the source
    /// provider's messenger, and they stop at the first offending record, so at most one message is
    /// raised per call. Copy, convert and reset methods write into the destination provider and do
    /// not notify, except ResetEnumFieldIfRequired.
    /// </summary>
    public class CommonBackwardsCompatibility : ICommonBackwardsCompatibility
    {
        internal const int MillisecondsInSecond = 1000;
        internal const int SecondsInMinute = 60;
        /// <summary>
        /// Default number of units for the wizard values
        /// </summary>
        private const int _defaultStep = 1;
      
        /// <summary>
        /// Digital IO base
        /// </summary>
        private readonly ProgIOBase _progIOBase;

        public CommonBackwardsCompatibility(ProgIOBase progIOBase)
        {
            _progIOBase = progIOBase;
        }

        /// <summary>
        /// If the source provider contains a field with the indicated UIID, inverts the value of that field in the destination
        /// provider.  Otherwise, defaults the value in the destination provider.
        /// </summary>
        public virtual void InvertField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemNumber, string sourceUiid, string destUiid)
        {
            CopyIntegerField(
                sourceProvider.Items[(int)itemNumber],
                destProvider.Items[(int)itemNumber],
                sourceUiid,
                destUiid,
                v => (int)((dsdbm_enable_t)v).Invert());
        }

        /// <summary>
        /// If the source provider contains a field with the indicated UIID, copies the value of that field to the destination
        /// provider. Otherwise, defaults the value in the destination provider.
        /// </summary>
        public virtual void CopyIntegerField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemNumber, string sourceUiid, string destUiid)
        {
            CopyIntegerField(
                sourceProvider.Items[(int)itemNumber],
                destProvider.Items[(int)itemNumber],
                sourceUiid,
                destUiid,
                v => v);
        }

        /// <summary>
        /// If the source provider contains a field with the indicated UIID, copies an integer equivalent to the value of that field to the destination provider.
        /// The value is obtained by evaluating the provided function.  Otherwise, defaults the value in the destination provider.
        /// </summary>
        public virtual void CopyIntegerField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemNumber, string sourceUiid, string destUiid, Func<int, int> transform)
        {
            CopyIntegerField(
                sourceProvider.Items[(int)itemNumber],
                destProvider.Items[(int)itemNumber],
                sourceUiid,
                destUiid,
                transform);
        }

        /// <summary>
        /// If the source provider contains a field with the indicated UIID, copies an integer equivalent to the value of that field to the destination provider.
        /// Otherwise, defaults the value in the destination provider.
        /// </summary>
        public virtual void CopyIntegerField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main sourceItemNumber, string sourceUiid, dsdbm_items_main destItemNumber, string destUiid)
        {
            CopyIntegerField(
                sourceProvider.Items[(int)sourceItemNumber],
                destProvider.Items[(int)destItemNumber],
                sourceUiid,
                destUiid,
                v => v);
        }

        /// <summary>
        /// If the source provider contains a field with the indicated UIID, copies an integer equivalent to the value of that field to the destination provider.
        /// Otherwise, defaults the value in the destination provider.
        /// </summary>
        public virtual void CopyIntegerField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_head sourceItemNumber, string sourceUiid, dsdbm_items_head destItemNumber, string destUiid)
        {
            CopyIntegerField(
                sourceProvider.HeadPartition.Items[(int)sourceItemNumber],
                destProvider.HeadPartition.Items[(int)destItemNumber],
                sourceUiid,
                destUiid,
                v => v);
        }

        public virtual void CopyIntegerField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_head sourceItemNumber, dsdbm_items_main destItemNumber, string uiid)
        {
            CopyIntegerField(
                sourceProvider.HeadPartition.Items[(int)sourceItemNumber],
                destProvider.Items[(int)destItemNumber],
                uiid,
                uiid,
                v => v);
        }

        /// <param name="sourceItem">dsdbmItem to copy values from</param>
        /// <param name="destinationItem">Item to copy values to</param>
        /// <param name="sourceUiid">UIID of field on the source provider</param>
        /// <param name="destUiid">UIID of field on the destination provider</param>
        private void CopyIntegerField(IDbItem sourceItem, IDbItem destinationItem, string sourceUiid, string destUiid, Func<int, int> transform)
        {
            // The loop runs over the destination's records, not the source's. Every destination
            // record number must therefore also exist in the source field. If the older database
            // has fewer records, the extra source records are dropped without notice.
            foreach (int recordNumber in destinationItem.RecordNumbers)
            {
                // The transform runs once per record on the raw long value. For InvertField it
                // casts the value to dsdbm_enable_t and inverts it, so it only suits
                // enable/disable fields.
                destinationItem.Fields[destUiid].ValueLong(recordNumber, transform(sourceItem.Fields[sourceUiid].ValueLong(recordNumber)));
            }
        }

        /// <summary>
        /// If the source provider contains a field with the indicated UIID, moves the value of that field to a field with the same
        /// UIID in the destination provider.  This is used to rename fields.
        /// </summary>
        public virtual void RenameField(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemId, string oldName, string newName)
        {
            IDbField sourceField = sourceProvider.Items[(int)itemId].Fields[oldName];
            IDbField destinationField = destProvider.Items[(int)itemId].Fields[newName];
            // The switch uses the source field's vector type to pick the value accessor, so both
            // fields must share that type. Reading or writing with a different accessor on the
            // destination would not carry the value over.
            switch (sourceField.VectorType)
            {
                case VType.VT_LONG:
                    // As with CopyIntegerField, only destination record numbers are copied, and
                    // source records beyond them are dropped.
                    foreach (int record in destinationField.RecordNumbers)
                    {
                        destinationField.ValueLong(record, sourceField.ValueLong(record));
                    }

                    break;
                case VType.VT_STRING:
                    foreach (int record in destinationField.RecordNumbers)
                    {
                        destinationField.ValueString(record, sourceField.ValueString(record));
                    }

                    break;
                case VType.VT_DOUBLE:
                    foreach (int record in destinationField.RecordNumbers)
                    {
                        destinationField.ValueDouble(record, sourceField.ValueDouble(record));
                    }

                    break;
                case VType.VT_DOUBLE_LIST:
                    foreach (int record in destinationField.RecordNumbers)
                    {
                        destinationField.ValueDblList(record, sourceField.ValueDblList(record));
                    }

                    break;
                case VType.VT_NUM_LIST:
                    foreach (int record in destinationField.RecordNumbers)
                    {
                        destinationField.ValueNumList(record, sourceField.ValueNumList(record));
                    }

                    break;
                case VType.VT_STRING_LIST:
                    // String-list fields cannot be renamed yet. A caller that needs one must copy
                    // the values itself.
                    throw new NotImplementedException("Rename StringList is not implemented");
                case VType.VT_INVALID:
                    throw new InvalidOperationException("Field VectorType was undefined");
                default:
                    throw new NotImplementedException(string.Format("Rename {0} is not implemented", sourceField.VectorType));
            }
        }

        /// <summary>
        /// Convert from Milliseconds to Seconds. This method fails and notifies if the value is not a whole number of seconds
        /// e.g. if the value is 1150 Milliseconds, it will fail and notify.
        /// </summary>
        public virtual bool ConvertMillisecondsToSeconds(IProvider sourceProvider, IProvider destinationProvider, dsdbm_items_main itemNumber, string uiid)
        {
            return ConvertValuesByFactorReduce(sourceProvider, destinationProvider, itemNumber, uiid, MillisecondsInSecond);
        }

        /// <summary>
        /// Converts the value of the specified field on the source provider (in seconds) to the corresponding value (in
        /// milliseconds) on the destination provider.
        /// </summary>
        public virtual void ConvertSecondsToMilliseconds(IProvider sourceProvider, IProvider destinationProvider, dsdbm_items_main itemNumber, string uiid)
        {
            ConvertValuesByFactorExpand(sourceProvider, destinationProvider, itemNumber, uiid, MillisecondsInSecond);
        }

        /// <summary>
        /// Convert from seconds to minutes. This method fails and notifies if the value is not a whole number of minutes
        /// e.g. if the value is 670 seconds, it will fail and notify.
        /// </summary>
        public virtual bool ConvertSecondsToMinutes(IProvider sourceProvider, IProvider destinationProvider, dsdbm_items_main itemNumber, string uiid)
        {
            return ConvertValuesByFactorReduce(sourceProvider, destinationProvider, itemNumber, uiid, SecondsInMinute);
        }
        /// <summary>
        /// Convert from minutes to seconds
        /// </summary>
        public virtual void ConvertMinutesToSeconds(IProvider sourceProvider, IProvider destinationProvider, dsdbm_items_main itemNumber, string uiid)
        {
            ConvertValuesByFactorExpand(sourceProvider, destinationProvider, itemNumber, uiid, SecondsInMinute);
        }

        /// <summary>
        /// Divides every source record by the factor. It stops at the first record that does not
        /// divide exactly. Records before that one have already been written to the destination, so
        /// the caller should treat a false result as an aborted save. Example: with factor 1000, a
        /// value of 3000 becomes 3, and 1150 fails with a remainder of 150.
        /// </summary>
        private bool ConvertValuesByFactorReduce(IProvider sourceProvider, IProvider destinationProvider, dsdbm_items_main itemNumber, string uiid, int factor)
        {
            IDbField sourceField = sourceProvider.Items[(int)itemNumber].Fields[uiid];
            IDbField destinationField = destinationProvider.Items[(int)itemNumber].Fields[uiid];
            // Unlike CopyIntegerField, this iterates the source records. Each of them must also
            // exist in the destination field.
            foreach (int recordNumber in sourceProvider.Items[(int)itemNumber].RecordNumbers)
            {
                // The modulo runs on the source value before dividing, because integer division
                // would silently truncate. For example, 670 / 60 would store 11 and lose 10
                // seconds.
                if (sourceField.ValueLong(recordNumber) % factor != 0)
                {
                    sourceProvider.Messenger.Notify(Resources.The_Tk0_MustHaveAStepOf_Tk1_ToBeSupportedInTheTargetDatabaseVersion, NotifyStyle.Error, sourceProvider.Messenger.GetFieldLabel(uiid), factor.ToString());
                    return false;
                }
                destinationField.ValueLong(recordNumber, sourceField.ValueLong(recordNumber) / factor);
            }
            return true;
        }

        /// <summary>
        /// Multiplies every source record by the factor, for example 5 seconds to 5000
        /// milliseconds. There is no range check, so the caller should validate the product against
        /// the destination limits.
        /// </summary>
        private void ConvertValuesByFactorExpand(IProvider sourceProvider, IProvider destinationProvider, dsdbm_items_main itemNumber, string uiid, int factor)
        {
            IDbField sourceField = sourceProvider.Items[(int)itemNumber].Fields[uiid];
            IDbField destinationField = destinationProvider.Items[(int)itemNumber].Fields[uiid];
            foreach (int recordNumber in sourceProvider.Items[(int)itemNumber].RecordNumbers)
            {
                destinationField.ValueLong(recordNumber, sourceField.ValueLong(recordNumber) * factor);
            }
        }

        /// <summary>
        /// Passes a maximum of 0, so this fails as soon as the source item holds even one record.
        /// It is for items that the target database does not have at all.
        /// </summary>
        public virtual bool CheckRecordCountZero(IProvider sourceProvider, dsdbm_items_main item)
        {
            return CheckRecordCount(sourceProvider, item, 0, Resources.ThereAreMore_ThanZeroInTargetDatabase);
        }

        public virtual bool CheckRecordCount(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main item)
        {
            int maxRecords = destProvider.Items[(int)item].MaxRecords;
            return CheckRecordCount(sourceProvider, item, maxRecords, Resources.ThereAreMore_ThanSupportedInTargetDatabase);
        }

        private bool CheckRecordCount(IProvider sourceProvider, dsdbm_items_main item, int maxRecords, string message)
        {
            IDbItem sourceItem = sourceProvider.Items[(int)item];
            int totalRecords = sourceItem.RecordCount;
            // The check is strictly greater than, so a count equal to the destination's MaxRecords
            // passes.
            if (totalRecords > maxRecords)
            {
                // The message arguments are the item description, the actual count and the limit,
                // in that order, to match the resource placeholders.
                sourceProvider.Messenger.Notify(message, NotifyStyle.Error, sourceItem.Description, totalRecords, maxRecords);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Verifies that the value of the specified field is within the range and step supported by the destination provider.
        /// </summary>
        public virtual bool CheckFieldWithinPreviousDbRange(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemNumber, string uiid)
        {
            return CheckFieldWithinPreviousDbRange(sourceProvider, destProvider, itemNumber, uiid, sourceProvider.Messenger.GetFieldLabel(uiid), _defaultStep);
        }

        /// <summary>
        /// Verifies that the value of the specified field is within the range and step supported by the destination provider.
        /// </summary>
        /// <param name="sourceProvider">SourceProvider wishing to be checked for backwards compatibility</param>
        /// <param name="destProvider">DestinationProvider wishing to be checked for backwards compatibility</param>
        /// <param name="itemNumber">Item to check</param>
        /// <param name="uiid">Field on item to check</param>
        /// <param name="factor">Additional constraint to be considered. Good for comparing against fields that use a different unit</param>
        public virtual bool CheckFieldWithinPreviousDbRange(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemNumber, string uiid, int factor)
        {
            return CheckFieldWithinPreviousDbRange(sourceProvider, destProvider, itemNumber, uiid, sourceProvider.Messenger.GetFieldLabel(uiid), factor);
        }

        /// <summary>
        /// Verifies that the value of the hidden field is within the range and step supported by the destination provider.
        /// This method is for any field in a 3.0 wizard with 'Dbm.DefineFieldSpace()' that has no UIID in TR8000. Use field ID  e.g. "UIAG_AUDIO_ON_OFF"
        /// </summary>
        /// <returns>true if the value of the field is within the range supported by the destination provider</returns>
        public virtual bool CheckHiddenFieldWithinPreviousDbRange(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemNumber, string fieldName, string labelFieldUiid)
        {
            return CheckFieldWithinPreviousDbRange(sourceProvider, destProvider, itemNumber, fieldName, sourceProvider.Messenger.GetFieldLabel(labelFieldUiid), _defaultStep);
        }

        /// <summary>
        /// The destination's Min, Max and Step are all scaled by the factor so the source value can
        /// be compared in its own unit. Example: a destination range of 1 to 10 minutes with factor
        /// 60 accepts 60 to 600 seconds, in steps of 60. A destination step of 0 would make the
        /// modulo throw.
        /// </summary>
        internal virtual bool CheckFieldWithinPreviousDbRange(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemNumber, string uiid, string fieldLabel, int factor)
        {
            IDbField destinationField = destProvider.Items[(int)itemNumber].Fields[uiid];
            // The cast to int drops any fractional part of the limit before scaling.
            var valueMin = (int)destinationField.Min * factor;
            var valueMax = (int)destinationField.Max * factor;
            var valueStep = (int)destinationField.Step * factor;
            IDbItem sourceItem = sourceProvider.Items[(int)itemNumber];
            if (sourceItem.RecordNumbers.Select(record => new { record, durationValue = sourceItem.Fields[uiid].ValueLong(record) })
                .Where(a => a.durationValue > valueMax || a.durationValue < valueMin || a.durationValue % valueStep != 0)
                .Select(a => a.record)
                .Any())
            {
                string message = Resources._ValuesMustBeAMultipleOf_AndInTheRange_To_InTheTargetDatabaseVersion;
                // When the effective step is 1, every integer is a multiple, so the shorter
                // range-only message is used. A step of 2 with a factor of 1 keeps the multiple-of
                // wording.
                if (valueStep == _defaultStep)
                {
                    message = Resources._ValuesMustBeInTheRange_To_InTheTargetDatabaseVersion;
                }
                sourceProvider.Messenger.Notify(message, NotifyStyle.Error, fieldLabel, valueStep.ToString(), valueMin.ToString(), valueMax.ToString());
                return false;
            }
            return true;
        }

        public virtual bool EnsureEnumValueNotSet(IProvider sourceProvider, string uiid, int unsupportedValue)
        {
            return EnsureEnumValueNotSet(sourceProvider, uiid, string.Empty, unsupportedValue);
        }

        public virtual bool EnsureEnumValueNotSet(IProvider sourceProvider, string uiid, string category, int unsupportedValue)
        {
            return EnsureEnumValueNotSet(sourceProvider, uiid, category, unsupportedValue, null);
        }

        public virtual bool EnsureEnumValueNotSet(IProvider sourceProvider, string uiid, string category, int unsupportedValue, string currentUiid)
        {
            return EnsureEnumValuesSupported(sourceProvider.Field(uiid), null, sourceProvider.Messenger, currentUiid ?? uiid, category, unsupportedValue);
        }

        public virtual bool EnsureEnumValueNotSet(IProvider sourceProvider, dsdbm_items_main item, string fieldName, string category, int unsupportedValue, string currentUiid)
        {
            return EnsureEnumValuesSupported(sourceProvider.Items[(int)item].Fields[fieldName], null, sourceProvider.Messenger, currentUiid, category, unsupportedValue);
        }

        /// <summary>
        /// Ensures that all of the values of specified field within the source provider are values supported by the same field
        /// within the destination provider.
        /// </summary>
        public virtual bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider, string uiid)
        {
            return EnsureEnumValuesSupported(sourceProvider, destProvider, uiid, string.Empty);
        }

        /// <summary>
        /// Ensures that all of the values of specified field within the source provider are values supported by the same field
        /// within the destination provider.
        /// </summary>
        public virtual bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider, string uiid, string category)
        {
            return EnsureEnumValuesSupported(sourceProvider, destProvider, uiid, category, null);
        }

        public virtual bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider, string uiid, string category, string currentUiid)
        {
            return EnsureEnumValuesSupported(sourceProvider.Field(uiid), destProvider.Field(uiid), sourceProvider.Messenger, currentUiid ?? uiid, category, null);
        }

        /// <summary>
        /// Ensures that all of the values of specified field within the source provider are values supported by the same field
        /// within the destination provider.
        /// </summary>
        public virtual bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main item, string fieldName)
        {
            return EnsureEnumValuesSupported(sourceProvider, destProvider, item, fieldName, string.Empty);
        }

        /// <summary>
        /// Ensures that all of the values of specified field within the source provider are values supported by the same field
        /// within the destination provider.
        /// </summary>
        public virtual bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main item, string fieldName, string category)
        {
            return EnsureEnumValuesSupported(sourceProvider.Items[(int)item].Fields[fieldName], destProvider.Items[(int)item].Fields[fieldName], sourceProvider.Messenger, fieldName, category, null);
        }

        public virtual bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main item, string fieldName, string category, string currentUiid)
        {
            return EnsureEnumValuesSupported(sourceProvider.Items[(int)item].Fields[fieldName], destProvider.Items[(int)item].Fields[fieldName], sourceProvider.Messenger, currentUiid, category, null);
        }

        /// <summary>
        /// Ensures that all of the values of specified field within the source provider are values supported by the same field
        /// within the destination provider.
        /// </summary>
        public virtual bool EnsureEnumValuesSupported(IProvider sourceProvider, IProvider destProvider, dsdbm_items_head item, string fieldName)
        {
            return EnsureEnumValuesSupported(sourceProvider.HeadPartition.Items[(int)item].Fields[fieldName], destProvider.HeadPartition.Items[(int)item].Fields[fieldName], sourceProvider.Messenger, fieldName, string.Empty, null);
        }

        /// <summary>
        /// Ensures that all of the values of the specified field are valid for the specified destination field.
        /// </summary>
        public virtual bool EnsureEnumValuesSupported(IDbField sourceField, IDbField destField, IMessenger messenger, string category)
        {
            return EnsureEnumValuesSupported(sourceField, destField, messenger, sourceField.UIID, category, null);
        }

        private bool EnsureEnumValuesSupported(IDbField sourceField, IDbField destField, IMessenger messenger, string currentUiid, string category, int? overrideUnsupportedValue)
        {
            // With no destination field, the source field is both read and reported. This is the
            // override path, where only the given value is rejected.
            IDbField currentField = destField ?? sourceField;
            int[] values = currentField.RecordNumbers.Select(r => currentField.ValueLong(r)).ToArray();
            // Null when there is no destination field. This is only safe because that path always
            // supplies an override value and never reaches Except.
            int[] supportedValues = destField?.ComboIndexValues;
            // An override value rejects just that one value. Otherwise, any value missing from the
            // destination's combo list is unsupported.
            int[] unsupportedValues = overrideUnsupportedValue.HasValue
                            ? (values.Contains(overrideUnsupportedValue.Value) ? new[] { overrideUnsupportedValue.Value } : new int[0])     // Validate unsupported override
                            : values.Except(supportedValues).ToArray();                                                                    // Calculate unsupported

            if (unsupportedValues.Any())
            {
                string fieldLabel = messenger.GetFieldLabel(currentUiid);
                // The category is prefixed only when the label does not already start with it,
                // ignoring case, so it is never doubled, as in "Audio Audio Volume".
                if (!string.IsNullOrEmpty(category) && !fieldLabel.StartsWith(category, StringComparison.InvariantCultureIgnoreCase))
                {
                    fieldLabel = category + " " + fieldLabel;
                }
                // Only the first unsupported value is named, so several bad values produce a
                // single message.
                string value = sourceField.GetEnumString(unsupportedValues.First());
                string message = Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion;
                // The plural wording is chosen from the record count of the field that was
                // checked, not from how many records hold a bad value.
                if (currentField.RecordCount > 1)
                {
                    message = Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion_Multiple;
                }
                messenger.Notify(message, NotifyStyle.Error, value, fieldLabel);
                return false;
            }
            return true;
        }

        public virtual bool EnsureValuesAreDefault(IProvider sourceProvider, string uiid)
        {
            return EnsureValuesAreDefault(sourceProvider, uiid, string.Empty);
        }

        public virtual bool EnsureValuesAreDefault(IProvider sourceProvider, string uiid, string category)
        {
            return EnsureValuesAreDefault(sourceProvider.Field(uiid), sourceProvider.Messenger, uiid, category);
        }

        public virtual bool EnsureValuesAreDefault(IProvider sourceProvider, dsdbm_items_head item, string uiid)
        {
            return EnsureValuesAreDefault(sourceProvider.HeadPartition.Items[(int)item][uiid], sourceProvider.Messenger, uiid, string.Empty);
        }

        public virtual bool EnsureValuesAreDefault(IProvider sourceProvider, dsdbm_items_head item, string uiid, string category)
        {
            return EnsureValuesAreDefault(sourceProvider.HeadPartition.Items[(int)item][uiid], sourceProvider.Messenger, uiid, category);
        }

        public virtual bool EnsureValuesAreDefault(IProvider sourceProvider, dsdbm_items_main item, string uiid)
        {
            return EnsureValuesAreDefault(sourceProvider, item, uiid, string.Empty);
        }

        public virtual bool EnsureValuesAreDefault(IProvider sourceProvider, dsdbm_items_main item, string uiid, string category)
        {
            return EnsureValuesAreDefault(sourceProvider.Items[(int)item][uiid], sourceProvider.Messenger, uiid, category);
        }

        public virtual bool EnsureValuesAreDefault(IProvider sourceProvider, dsdbm_items_main item, string fieldName, string labelUiid, string category)
        {
            return EnsureValuesAreDefault(sourceProvider.Items[(int)item][fieldName], sourceProvider.Messenger, labelUiid, category);
        }

        private bool EnsureValuesAreDefault(IDbField sourceField, IMessenger messenger, string labelUiid, string category)
        {
            // Any record whose value differs from the field default fails the check. A field with
            // no records always passes.
            if (sourceField.RecordNumbers.Select(r => sourceField.ValueLong(r)).Any(v => v != sourceField.DefaultValueLong))
            {
                string fieldLabel = messenger.GetFieldLabel(labelUiid);
                if (!string.IsNullOrEmpty(category))
                {
                    fieldLabel = category.FormJoin(fieldLabel);
                }
                string defaultName = sourceField.DefaultValueLong.ToString();
                // Enum fields name their default by its combo text. Otherwise a numeric default of
                // 0 is shown as None, and any other number is shown as the number itself.
                if (!string.IsNullOrEmpty(sourceField.ComboIndex))
                {
                    defaultName = sourceField.GetEnumString(sourceField.DefaultValueLong);
                }
                else if (sourceField.DefaultValueLong == 0)
                {
                    defaultName = Resources.None;
                }

                string message = Resources._OnlySupportsTheDefaultValueOf_InTheTargetDatabaseVersion;
                if (sourceField.RecordCount > 1)
                {
                    message = Resources._OnlySupportsTheDefaultValueOf_InTheTargetDatabaseVersion_Multiple;
                }

                messenger.Notify(message, NotifyStyle.Error, fieldLabel, defaultName);
                return false;
            }
            return true;
        }

        public bool EnsureValuesNotSet(IProvider sourceProvider, BackwardsCompatibilityField main, params BackwardsCompatibilityField[] others)
        {
            // A record fails only when the main field and every other field all hold their invalid
            // values at once. A single matching field is allowed. With no others, All is true, so
            // the main field alone decides.
            if (main.Field.RecordNumbers.Where(r => main.Field.ValueLong(r) == main.InvalidValue && others.All(f => f.Field.ValueLong(r) == f.InvalidValue)).Any())
            {
                string message = Resources._NotSupportedFor_InTheTargetDatabaseVersionWhenSet_;
                string other = string.Join(Environment.NewLine, others.Select(o => o.GetLabel().FormJoin(o.GetEnumValue())));
                sourceProvider.Messenger.Notify(message, NotifyStyle.Error, main.GetEnumValue(), main.GetLabel(), other);
                return false;
            }
            return true;
        }

        public virtual bool EnsureFieldNotSet(ITier tier, string uiid, string formName)
        {
            return EnsureFieldNotSet(tier.CurrentProvider, uiid, formName);
        }

        public virtual bool EnsureFieldNotSet(IProvider provider, string uiid, string formName)
        {
            return EnsureFieldHasValue(provider.Messenger, provider.Field(uiid), formName, dsdbm_enable_t.dsdbm_DISABLE, Resources._NotSupportedInTheTargetDatabaseVersionPleaseUncheck_);
        }

        public virtual bool EnsureFieldNotSet(IProvider provider, dsdbm_items_main item, string fieldNameAndUiid, string formName)
        {
            return EnsureFieldHasValue(provider.Messenger, provider.Items[(int)item][fieldNameAndUiid], formName, dsdbm_enable_t.dsdbm_DISABLE, Resources._NotSupportedInTheTargetDatabaseVersionPleaseUncheck_, fieldNameAndUiid);
        }

        public virtual bool EnsureFieldIsSet(IProvider provider, string uiid, string formName)
        {
            return EnsureFieldHasValue(provider.Messenger, provider.Field(uiid), formName, dsdbm_enable_t.dsdbm_ENABLE, Resources._AlwaysEnabledInTheTargetDatabaseVersionPleaseCheck_);
        }

        public virtual bool EnsureFieldHasValue<T>(IProvider provider, string uiid, string formName, T value) where T : struct, IConvertible
        {
            return EnsureFieldHasValue(provider.Messenger, provider.Field(uiid), formName, value, Resources._MustBeSetTo_InTheTargetDatabaseVersionPleaseUpdate_);
        }

        public virtual bool EnsureFieldHasValue<T>(IProvider provider, dsdbm_items_main item, string fieldName, string formName, T value, string currentUiid = null) where T : struct, IConvertible
        {
            return EnsureFieldHasValue(provider.Messenger, provider.Items[(int)item][fieldName], formName, value, Resources._MustBeSetTo_InTheTargetDatabaseVersionPleaseUpdate_, currentUiid ?? fieldName);
        }

        /// <summary>
        /// The generic value is converted with Convert.ToInt32, so enums and integers both compare
        /// against the stored long value.
        /// </summary>
        private bool EnsureFieldHasValue<T>(IMessenger messenger, IDbField field, string formName, T value, string message, string currentUiid = null) where T : struct, IConvertible
        {
            if (currentUiid == null)
            {
                currentUiid = field.UIID;
            }
            int convertedValue = Convert.ToInt32(value);
            // A field whose data type is VT_INVALID always fails and is reported, even when it has
            // no records. For any other type, a field with no records passes.
            if (field.DataType != DataType.Invalid && field.RecordNumbers.All(r => field.ValueLong(r) == convertedValue))
            {
                return true;
            }
            // The required value is shown by its combo text when the field has a combo index, and
            // otherwise as a plain number.
            string defaultValue = !string.IsNullOrEmpty(field.ComboIndex) ? field.GetEnumString(convertedValue) : convertedValue.ToString();
            messenger.Notify(message, NotifyStyle.Error, formName.FormJoin(messenger.GetFieldLabel(currentUiid)), defaultValue);
            return false;
        }

        public bool CheckFieldsHaveSameValue(IProvider sourceProvider, string firstUiid, string otherUiid)
        {
            IDbField firstField = sourceProvider.Field(firstUiid);
            IDbField secondField = sourceProvider.Field(otherUiid);
            // Records are compared by the first field's record numbers only. Records that exist
            // only in the second field are not checked.
            if (firstField.RecordNumbers.Any(r => !firstField.HasSameValue(secondField, r)))
            {
                sourceProvider.Messenger.Notify(
                    Resources._MustBeSetToTheSameValue_InTheTargetDatabaseVersionPleaseUpdate_,
                    NotifyStyle.Error,
                    firstField.GetFieldLabel(),
                    secondField.GetFieldLabel());
                return false;
            }

            return true;
        }

        public bool EnsureFieldIsEmpty(IProvider provider, string uiid, string formName)
        {
            IDbField field = provider.Field(uiid);
            // A record counts as empty when its value is null or an empty string. A field with no
            // records passes.
            if (field.RecordNumbers.All(r => string.IsNullOrEmpty(field.ValueString(r))))
            {
                return true;                    
            }

            provider.Messenger.Notify(
                Resources._MustBeEmptyInTheTargetDatabaseVersionPleaseUpdate_,
                NotifyStyle.Error,
                formName.FormJoin(field.GetFieldLabel()));
            return false;
        }

        /// <summary>
        /// Sets the specified field in the specified provider to its default value, if that field exists in the provider.  Does nothing if that field
        /// does not exist.
        /// </summary>
        public virtual void ResetField(IProvider provider, dsdbm_items_head itemIdentifier, string fieldIdentifier)
        {
            ResetField(provider.HeadPartition.Items[(int)itemIdentifier][fieldIdentifier]);
        }

        /// <summary>
        /// Sets the specified field in the specified provider to its default value, if that field exists in the provider.  Does nothing if that field
        /// does not exist.
        /// </summary>
        public virtual void ResetField(IProvider provider, dsdbm_items_main itemIdentifier, string fieldIdentifier)
        {
            ResetField(provider.Items[(int)itemIdentifier][fieldIdentifier]);
        }

        public void ResetField(IDbField field)
        {
            foreach (int record in field.RecordNumbers)
            {
                field.ResetToDefault(record);
            }
        }

        /// <summary>
        /// Clamps the value of the specifed field to be between its minimum and maximum constraints.
        /// </summary>
        public virtual void ClampField(IDbField field)
        {
            // The casts to int drop any fractional part of the limits. A value already inside the
            // range is left unchanged.
            var minimum = (int)field.Min;
            var maximum = (int)field.Max;

            foreach (var record in field.RecordNumbers)
            {
                if (field.ValueLong(record) < minimum)
                {
                    field.ValueLong(record, minimum);
                }
                else if (field.ValueLong(record) > maximum)
                {
                    field.ValueLong(record, maximum);
                }
            }
        }

        /// <summary>
        /// If the value of specified field in the specified source provider does not exist among the values supported by the same
        /// field within the destination provider, the value of that field in the destination provider will be reset to its default value.
        /// </summary>
        public virtual void ResetEnumFieldIfRequired(IProvider sourceProvider, IProvider destProvider, Func<IProvider, IDbField> getField)
        {
            ResetEnumFieldIfRequired(sourceProvider, destProvider, getField, null);
        }

        public virtual void ResetEnumFieldIfRequired(IProvider sourceProvider, IProvider destProvider, Func<IProvider, IDbField> getField, Func<IProvider, IDbField> getHeadField)
        {
            IDbField sourceField = getField(sourceProvider);
            IDbField destField = getField(destProvider);
            var supportedValues = GetSupportedValues(destProvider, destField);
            // This query is deferred. It is run again by Any, by the notification and by the reset
            // loop, so the destination must not be reset before all three have read it. It reads
            // only source values, so resetting the destination while iterating does not change
            // which records it returns.
            var unsupportedValues = sourceField.RecordNumbers.Select(record => new { record, value = sourceField.ValueLong(record) })
                .Where(a => !supportedValues.Contains(a.value))
                .Select(a => new { RecordNumber = a.record, a.value });

            if (!unsupportedValues.Any())
            {
                return;
            }

            var label = sourceProvider.Messenger.GetFieldLabel(sourceField.UIID);
            // Each unsupported value is listed once, by its enum text and sorted alphabetically,
            // so the message is the same no matter what order the records are in.
            var unsupportedValuesString = unsupportedValues.Select(a => a.value).Distinct().Select(u => sourceField.GetEnumString(u)).OrderBy(r => r);
            sourceProvider.Messenger.Notify(Resources.FieldValueNotSupported_WillBeReset, NotifyStyle.Error, label, string.Join(Environment.NewLine, unsupportedValuesString));

            // Only destination records whose source value is unsupported are reset. Values the
            // destination does support are left as they were.
            foreach (var unsupportedRecord in unsupportedValues)
            {
                destField.ResetToDefault(unsupportedRecord.RecordNumber);
            }

            // The head field, when one is given, is checked against the destination's own values
            // rather than the source's. It uses the same supported list, which also filters out
            // lone worker emergency types.
            if (getHeadField != null)
            {
                var headField = getHeadField(destProvider);
                foreach (var record in headField.RecordNumbers.Where(r => !supportedValues.Contains(headField.ValueLong(r))))
                {
                    headField.ResetToDefault(record);
                }
            }
        }

        /// <summary>
        /// Notify if the action is set to a value indicated.
        /// </summary>
        public virtual bool ValidateProgIOActionNotSet(IProvider currentProvider, uiprio_outputTriggerEvents_t action)
        {
            if (_progIOBase.IsOutputActionAssigned(currentProvider, action))
            {
                var actionName = _progIOBase.GetDigitalIOActionName(currentProvider, action);
                currentProvider.Messenger.Notify(Resources.ProgIOActionNotSupportedInTargetDB, NotifyStyle.Error, actionName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Notify if the action is set to a value indicated.
        /// </summary>
        public virtual bool ValidateProgIOActionNotSet(IProvider currentProvider, uiprio_inputTriggeredActions_t action)
        {
            if (_progIOBase.IsInputActionAssigned(currentProvider, action))
            {
                var actionName = _progIOBase.GetDigitalIOActionName(currentProvider, action);
                currentProvider.Messenger.Notify(Resources.ProgIOActionNotSupportedInTargetDB, NotifyStyle.Error, actionName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Notify if the action is set to a value indicated in any mode other than the specified mode.
        /// </summary>
        public virtual bool ValidateProgIOActionNotSet(IProvider currentProvider, rdclcm_uiOpMode_t supportedMode, uiprio_inputTriggeredActions_t action)
        {
            return ValidateProgIOActionNotSet(currentProvider, supportedMode,
                () => _progIOBase.GetDigitalIOActionName(currentProvider, action),
                m => _progIOBase.IsInputActionAssigned(currentProvider, m, action));
        }

        /// <summary>
        /// Notify if the action is set to a value indicated in any mode other than the specified mode.
        /// </summary>
        public virtual bool ValidateProgIOActionNotSet(IProvider currentProvider, rdclcm_uiOpMode_t supportedMode, uiprio_outputTriggerEvents_t action)
        {
            return ValidateProgIOActionNotSet(currentProvider, supportedMode,
                () => _progIOBase.GetDigitalIOActionName(currentProvider, action),
                m => _progIOBase.IsOutputActionAssigned(currentProvider, m, action));
        }

        private bool ValidateProgIOActionNotSet(IProvider currentProvider, rdclcm_uiOpMode_t supportedMode, Func<string> getActionName, Func<rdclcm_uiOpMode_t, bool> isAssigned)
        {
            // Every operating mode except the supported one is checked, so an action assigned only
            // in the supported mode is still accepted.
            if (Enum<rdclcm_uiOpMode_t>.GetValues().Except(new[] { supportedMode }).Any(m => isAssigned(m)))
            {
                string mode = currentProvider.Torso().DSDBM_DIGITAL_IO_ENTRIES.DSDBM_DIGIO_OP_MODE.GetEnumString((int)supportedMode);
                currentProvider.Messenger.Notify(Resources.ProgIOActionNotSupportedInTargetDBForMode, NotifyStyle.Error, getActionName(), mode);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuild the entire Annunciator indicator table here in case anything has been manipulated in the source provider before
        /// the annunciator indicator is checked for lost-led-mapping etc.
        /// </summary>
        public virtual void RebuildAnnunciatorIndicators(IProvider destProvider)
        {
            // rebuild the lost led mapping after freq. 
            destProvider.Items[3].RebuildItem(false);
            // rebuild the annunciator indicator table here first in case anything has been manipulated e.g. freq. 
            destProvider.HeadPartition.Items[3].RebuildItem(false);
        }

        /// <summary>
        /// The combo list normally decides support. For the lone worker emergency type field, it is
        /// further reduced by the types that the destination's tier type does not support.
        /// </summary>
        private int[] GetSupportedValues(IProvider destProvider, IDbField destField)
        {
            var currentSupportedValues = destField.ComboIndexValues;
            if (!IsLoneworkerEmergencyTypeField(destProvider, destField))
            {
                return currentSupportedValues;
            }
            var unsupportedTypes = destProvider.Support().LoneWorker.GetUnsupportedLoneworkerEmergencyTypes(destProvider.TierType);
            return currentSupportedValues.Where(x => !unsupportedTypes.Contains((uichlw_loneworkerEmergencyType_t)x)).ToArray();
        }

        private bool IsLoneworkerEmergencyTypeField(IProvider provider, IDbField field)
        {
            // The configuration item is tested with Exists before its field is read, so providers
            // without that item are treated as having no such field.
            return provider.Torso().DSDBM_LONEWORKER_CONFIGURATION.Exists() &&
                provider.Torso().DSDBM_LONEWORKER_CONFIGURATION.DSDBM_LONEWORKER_EMERGENCY_TYPE.UIID.Equals(field.UIID);
        }
    }

    /// <summary>
    /// Pairs a field with the value that EnsureValuesNotSet treats as not allowed. The
    /// enable/disable constructor stores the enum as its int value.
    /// </summary>
    public partial class BackwardsCompatibilityField
    {
        public BackwardsCompatibilityField(IDbField field, dsdbm_enable_t invalidValue)
        {
            Field = field;
            InvalidValue = (int)invalidValue;
        }

        /// <summary>
        /// Names the value stored in a given record. GetEnumValue() instead names the invalid value
        /// itself.
        /// </summary>
        public string GetEnumValue(int record)
        {
            return Field.GetEnumString(Field.ValueLong(record));
        }
    }
}

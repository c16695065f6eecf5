/*
 * Converts a tier's provider database from its stored form into the form the UI edits, reversing
 * what TierDataSaver does before a write. LoadTierData first records the current partition,
 * DbState and UI-update flag, and stamps item 0 with the tier description and version.
 * ApplyConstraints then resets values that fail ValidateField to their defaults, using IsInRange
 * for ranges and steps and IsInList for combo lists. Next every partition is walked: derived
 * fields are transformed to UI form, and stepped Long and Double records are multiplied by their
 * step through ApplyStep. Non-derived items are padded to their minimum record count, post-read
 * processing and optional restrictions run, and the state is restored before a commit.
 */
using System;
using System.Linq;
using GeneratedLabels;
using Types;
using Types.Handlers;
using Types.Vector;
using TerminalSupportSoftwareResources.Properties;
using Transformer;
using XpaCore;
using Garteno.Utilities;
using Tiers;


namespace Tuples
{
    /// <summary>
    /// Core functions of the Transformer Library.
    /// </summary>
    internal static class TierUiLoader
    {
        /// <summary>
        /// If the database is a file in DataProvider format, convert all the values to the correct format. 
        /// </summary>
        /// <param name="core">TransformerCore object containing data</param>
        /// <param name="tierInfo">the tier information storing the provider</param>
        /// <param name="applyRestrictions">whether to validate and apply the current restrictions</param>
        public static void LoadTierData(TransformerCore core, ITierInfo tierInfo, bool applyRestrictions = false)
        {
            // Holds the multiplier chosen for the field being scaled.
            double value = 0.0d;
            ITier tier = null;
            bool updateUi = false;
            int deviceType = 0;
            PartitionNumber partitionNumber = PartitionNumber.Undefined;
            // Set only after the original values are captured, so the finally block never writes
            // the placeholder values back; cleared at the end of the success path, which restores
            // the state itself.
            bool restoreState = false;
            DbState dbstate = DbState.ClearState;
            try
            {
                IProvider provider = tierInfo.CurrentVersion.Provider;
                IDbPartition currentPartition = provider.Partitions.CurrentPartition;
                deviceType = currentPartition.DeviceType;
                partitionNumber = currentPartition.PartitionNumber;
                updateUi = provider.UpdateUIOnFieldChange;
                dbstate = provider.DbState;
                restoreState = true;
                provider.UpdateUIOnFieldChange = false;
                // The provider stays in Set state with UI updates off for all the writes that
                // follow.
                provider.DbState = DbState.Set;
                IDbItem dbItem = provider.Items[0];
                // Item 0 needs at least one record because the writes below address record 1.
                if (dbItem.RecordCount == 0)
                {
                    dbItem.AddRecord();
                }
                // RadioTier is written only if the field exists, but DatabaseVersion is required;
                // int.Parse throws if the version text is not an integer, and the finally block
                // then restores the state.
                if (dbItem.Fields.Exists("RadioTier"))
                {
                    dbItem.Fields["RadioTier"].set_ValueString(1, tierInfo.Description);
                }
                dbItem.Fields["DatabaseVersion"].set_ValueLong(1, int.Parse(tierInfo.CurrentVersion.Version));
                // Constraints are checked on the stored values, before step scaling, because
                // IsInRange multiplies the raw value by the step itself.
                ApplyConstraints(core, tierInfo.CurrentVersion.Provider);
                foreach (IDbPartition IDbPartition in provider.Partitions)
                {
                    // Making each partition current directs the item and field accesses below to
                    // it.
                    provider.SetCurrentPartition(IDbPartition.DeviceType, IDbPartition.PartitionNumber);
                    foreach (IDbItem IDbItem in IDbPartition.Items)
                    {
                        foreach (IDbField IDbField in IDbItem.Fields)
                        {
                            // Here the derived transform runs before step scaling, the reverse of
                            // the saver's order, so a save undoes a load step by step.
                            if (IDbField.Derived)
                            {
                                tier = core.GetTierByMappingId(IDbField.MappingId);
                                if (tier != null)
                                {
                                    for (int i = 1; i <= IDbField.RecordCount; i++)
                                    {
                                        tier.ProviderOwner.TransformToUI(tierInfo.CurrentVersion.Provider, IDbField, i);
                                    }
                                }
                                tier = null;
                            }
                            if (IDbField.RecordCount > 0)
                            {
                                if (IDbField.VectorType == VType.Long || IDbField.VectorType == VType.Double)
                                {
                                    if (IDbField.Step != 1.0)
                                    {
                                        // IComboWheel fields and a step of 0 both give a
                                        // multiplier of 1, which skips scaling; example: a stored
                                        // Long of 4 with step 12.5 is shown as 50.
                                        if (IDbField.DataType == DataType.IComboWheel)
                                        {
                                            value = 1.0d;
                                        }
                                        else
                                        {
                                            value = IDbField.Step;
                                            if (value == 0.0d)
                                            {
                                                value = 1.0d;
                                            }
                                        }
                                        if (value != 1.0d)
                                        {
                                            for (int i = 1; i <= IDbField.RecordCount; i++)
                                            {
                                                ApplyStep(IDbField, i, value);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Returns to the partition that was current on entry before padding and post-read
                // processing.
                provider.SetCurrentPartition(deviceType, partitionNumber);
                foreach (IDbPartition partition in tierInfo.CurrentVersion.Provider.Partitions)
                {
                    foreach (IDbItem dbItem2 in partition.Items)
                    {
                        // Items with id 2 or lower, id 90, derived items and items already at
                        // MinRecords are skipped; any other item has records added with AddRecord
                        // until it reaches MinRecords, so 1 record against a minimum of 3 gains 2.
                        if (dbItem2.ItemId <= 2 || dbItem2.Derived || dbItem2.RecordCount >= dbItem2.MinRecords || 
                                                dbItem2.ItemId == 90)
                        {
                            continue;
                        }
                        while (dbItem2.RecordCount < dbItem2.MinRecords)
                        {
                            dbItem2.AddRecord();
                        }
                    }
                }
                tier = core.GetTier(tierInfo, true);
                var handlers = new OrderDependentHandlers();
                // Post-read processing runs only after all values are in UI form and the items are
                // padded.
                tier.ProviderOwner.PostReadProcessing(tierInfo.CurrentVersion.Provider, extraHandlers: handlers);
                // Restrictions are validated and applied only when the caller asks for it and the
                // tier is a ProgXpa tier.
                if (applyRestrictions && tier.IsProgXpa())
                {
                    TierSupportHelpers.SupportBase(provider).RestrictionManager.ValidateAndApplyCurrentRestrictions(tier);
                }
                // DbState is restored before Commit, and the UI-update flag after it; clearing
                // restoreState stops the finally block from doing the restore again.
                tierInfo.CurrentVersion.Provider.DbState = dbstate;
                tierInfo.CurrentVersion.Provider.Commit();
                tierInfo.CurrentVersion.Provider.UpdateUIOnFieldChange = updateUi;
                restoreState = false;
            }
            finally
            {
                // restoreState is still true here only when something threw after the state was
                // captured; the state is put back, but nothing is committed.
                if (restoreState)
                {
                    IProvider provider2 = tierInfo.CurrentVersion.Provider;
                    provider2.UpdateUIOnFieldChange = updateUi;
                    provider2.DbState = dbstate;
                }
            }
        }

        /// <summary>
        /// Applies min, max, and step constraints to all the record values
        /// </summary>
        /// <param name="core">The transformer core object</param>
        /// <param name="provider">The provider</param>
        private static void ApplyConstraints(TransformerCore core, IProvider provider)
        {
            // True for every tier type except HstTier and GstTier, and passed on to each field's
            // validation.
            var hmvRestrictionsApplied = core.TierType != TierType.HstTier && core.TierType != TierType.GstTier;
            foreach (IDbPartition partition in provider.Partitions)
            {
                // Each partition is made current before its fields are read and reset; the last
                // partition visited stays current, and LoadTierData switches partitions again
                // afterwards.
                provider.SetCurrentPartition(partition.DeviceType, partition.PartitionNumber);
                foreach (IDbItem dbItem in partition.Items)
                {
                    foreach (IDbField currentField in dbItem.Fields)
                    {
                        // Derived fields are not validated here; the owning tier transforms them
                        // later in LoadTierData.
                        if (currentField.Derived)
                        {
                            continue;
                        }

                        ValidateField(currentField, hmvRestrictionsApplied);
                    }
                }
            }
        }

        /// <summary>
        /// Applies step, min, and max constraints to the db field
        /// </summary>
        /// <param name="field">The field to validate</param>
        /// <param name="hmvRestrictionsApplied">Whether HMV restrictions apply</param>
        /// <returns>success if no issues</returns>
        private static bool ValidateField(IDbField field, bool hmvRestrictionsApplied)
        {
            string[] comboItems = null;
            string currentMessage = string.Empty;
            bool useCombo = false;
            bool validateSuccess = false;
            bool noErrors = true;

            // A field with no records has nothing to check and counts as valid.
            if (field.RecordCount <= 0)
            {
                return noErrors;
            }

            // A non-empty ComboIndex means values are checked only for membership in the combo
            // list; otherwise scalar values go through the range and step check.
            if (!string.IsNullOrEmpty(field.ComboIndex))
            {
                useCombo = true;

                comboItems = field.ComboIndexArray.ToArray();
            }
            else
            {
                useCombo = false;
            }

            // Records are numbered from 1; scalar types are checked once per record, list types
            // once per element.
            for (int i = 1; i <= field.RecordCount; i++)
            {
                switch (field.VectorType)
                {
                    // List elements are checked only against the combo list; without a combo list
                    // every element passes.
                    case VType.List_Long:
                        var valueVListLong = field.get_ValueNumList(i);
                        for (int j = 0; j < valueVListLong.Count; j++)
                        {
                            if (useCombo)
                            {
                                validateSuccess = IsInList(valueVListLong[j], comboItems);
                                if (!validateSuccess)
                                {
                                    currentMessage = "The value " + valueVListLong[j] + " is not a valid combo option " + field.ComboIndex;
                                }
                            }
                            else
                            {
                                validateSuccess = true;
                            }

                            if (validateSuccess)
                            {
                                continue;
                            }

                            // A rejected element takes the default list's value at the same
                            // position, or its first value if the default list is shorter;
                            // example: defaults [5, 7] and a bad element at position 3 gives 5.
                            var defaultList = (VLong)field.DefaultValue;
                            var val = 0;
                            if (defaultList.Count > j)
                            {
                                val = defaultList[j];
                            }
                            else
                            {
                                val = defaultList[0];
                            }
                            valueVListLong[j] = val;
                            noErrors = false;
                        }

                        break;
                    case VType.Long:
                        if (useCombo)
                        {
                            validateSuccess = IsInList(field.get_ValueLong(i), comboItems);
                            if (!validateSuccess)
                            {
                                currentMessage = "The value " + field.get_ValueLong(i) + " is not a valid combo option " + field.ComboIndex;
                            }
                        }
                        else
                        {
                            // IComboWheel fields are range-checked without step scaling, and only
                            // they get the multiple-of-step test inside IsInRange.
                            validateSuccess = IsInRange(field.get_ValueLong(i), field.Min, field.Max, field.Step, !(field.DataType == DataType.IComboWheel), ref currentMessage);
                        }

                        if (validateSuccess)
                        {
                            continue;
                        }

                        // The message is prefixed with the field name and record number, and the
                        // record is then reset to the field's default value.
                        currentMessage = field.FieldName + "(" + i + "): " + currentMessage;
                        field.set_ValueLong(i, Convert.ToInt32(field.DefaultValue));
                        // Once any value is reset, noErrors stays false for the rest of the call.
                        noErrors = false;
                        break;
                    case VType.Double:
                        if (useCombo)
                        {
                            validateSuccess = IsInList(field.get_ValueDouble(i), comboItems);
                            if (!validateSuccess)
                            {
                                currentMessage = "The value " + field.get_ValueDouble(i) + " is not a valid combo option " + field.ComboIndex;
                            }
                        }
                        else
                        {
                            validateSuccess = IsInRange(field.get_ValueDouble(i), field.Min, field.Max, field.Step, !(field.DataType == DataType.IComboWheel), ref currentMessage);
                        }

                        if (validateSuccess)
                        {
                            continue;
                        }

                        currentMessage = field.FieldName + "(" + i + "): " + currentMessage;
                        field.set_ValueDouble(i, Convert.ToInt32(field.DefaultValue));
                        noErrors = false;
                        break;
                    case VType.List_Double:
                        VDouble valueVDlist = field.get_ValueDblList(i);
                        for (int j = 0; j < valueVDlist.Count; j++)
                        {
                            if (useCombo)
                            {
                                validateSuccess = IsInList(valueVDlist[j], comboItems);
                                if (!validateSuccess)
                                {
                                    currentMessage = "The value " + valueVDlist[j] + " is not a valid combo option " + field.ComboIndex;
                                }
                            }
                            else
                            {
                                validateSuccess = true;
                            }

                            if (validateSuccess)
                            {
                                continue;
                            }

                            var defaultList = (VDouble)field.DefaultValue;
                            var val = 0.0;
                            if (defaultList.Count > j)
                            {
                                val = defaultList[j];
                            }
                            else
                            {
                                val = defaultList[0];
                            }
                            valueVDlist[j] = val;
                            noErrors = false;
                        }

                        break;
                    default:
                        // Other vector types are not validated.
                        continue;
                }
            }
            return noErrors;
        }

        /// <summary>
        /// Check if value is within a range
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <param name="min">The minimum value</param>
        /// <param name="max">The maximum value</param>
        /// <param name="step">The step value</param>
        /// <param name="useStep">Whether to use the step size</param>
        /// <param name="errorMessage">An error message explaining the issue</param>
        /// <returns>True if valid, false otherwise</returns>
        private static bool IsInRange(double value, double min, double max, double step, bool useStep, ref string errorMessage)
        {
            double factor = 0.0;
            // The value is scaled by the step when a nonzero step is in use, so min and max are in
            // scaled units; example: value 4 with step 12.5 and range 0 to 100 gives 50 and
            // passes, while value 9 gives 112.5 and fails.
            if (step != 0 & useStep)
            {
                factor = step;
            }
            else
            {
                factor = 1.0;
            }

            double scaled = value * factor;
            if (scaled < min || scaled > max)
            {
                errorMessage = "The value " + value + " is not in the valid range of " + min + " to " + max + ".";
                return false;
            }

            // The multiple-of-step test applies only when useStep is false; the factor is then 1,
            // so the value itself is tested and fails whenever CommonGlobals.Modulo by the step is
            // nonzero.
            if (!useStep && CommonGlobals.Modulo(scaled, step) != 0.0)
            {
                errorMessage = "The value " + value + " is not a multiple of step " + step + ".";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check that the provided value is in the allowed list
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <param name="validItems">The allowed values</param>
        /// <returns>true if the value is found in the list, false if it is not</returns>
        private static bool IsInList(object value, string[] validItems)
        {
            // The comparison is by exact string; Convert.ToString uses the current culture, so a
            // double 2.0 becomes "2" and matches only a combo entry written as "2".
            return validItems.Contains(Convert.ToString(value));
        }

        /// <summary>
        /// multiply long value with step
        /// </summary>
        /// <param name="dbField">IDbField object</param>
        /// <param name="recordIndex">record index</param>
        /// <param name="radioChannelFactor">step value</param>
        private static void ApplyStep(IDbField dbField, int recordIndex, double radioChannelFactor)
        {
            // Multiplies a record by the step, the inverse of the saver's RemoveStep. Long results
            // are rounded by Convert.ToInt32, halves to even, and an OverflowException is thrown
            // outside the Int32 range. Double results are stored without rounding, and other
            // vector types are left untouched.
            switch (dbField.VectorType)
            {
                case VType.Long:
                    dbField.set_ValueLong(recordIndex, Convert.ToInt32(dbField.get_ValueLong(recordIndex) * radioChannelFactor));
                    break;
                case VType.Double:
                    dbField.set_ValueDouble(recordIndex, (dbField.get_ValueDouble(recordIndex) * radioChannelFactor));
                    break;
            }
        }
    }
}

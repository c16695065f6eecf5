/*
 * Prepares a tier's provider database for writing by turning values shown in the UI back into
 * stored values. SaveTierData puts the provider into load state and turns off UI updates. It then
 * visits every partition, divides stepped Long and Double records through RemoveStep, and lets the
 * owning tier transform derived fields back from their UI form. After that it returns to the
 * starting partition and runs the tier's pre-write processing. For ProgXpa tiers it also checks
 * the label item against its capacity, and the finally block puts back the provider's DbState and
 * UI-update flag whether or not a step throws.
 */
using System;
using Types;
using Types.Handlers;
using GeneratedLabels;
using TerminalSupportSoftwareResources.Properties;
using Transformer;
using XpaCore;


namespace Tuples
{
    /// <summary>
    /// Core functions of the Transformer Library.
    /// </summary>
    internal static class TierDataSaver
    {
        /// <summary>
        /// If the database is a file, convert it to the correct formatting
        /// </summary>
        /// <param name="core">TransformerCore object containing data</param>
        /// <param name="tierInfo">the tier information storing the provider</param>
        /// <returns>false if the configuration exceeds the available label space</returns>
        public static bool SaveTierData(TransformerCore core, ITierInfo tierInfo)
        {
            // Reused across fields; holds the divisor chosen for the field being converted.
            double step = 0.0;
            bool updateUi = false;
            int deviceType = 0;
            IProvider provider = tierInfo.CurrentVersion.Provider;
            // Read before the try so the finally block always has a state to restore, even if an
            // early step fails.
            DbState dbState = provider.DbState;
            ITier tier = null;
            bool result = true;
            try
            {
                dbState = provider.DbState;
                provider.DbState = DbState.Load;
                updateUi = provider.UpdateUIOnFieldChange;
                provider.UpdateUIOnFieldChange = false;
                // The current partition is recorded here because the loop below makes each
                // partition current in turn, and it is restored once the loop ends.
                IDbPartition currentPartition = provider.Partitions.CurrentPartition;
                deviceType = currentPartition.DeviceType;
                PartitionNumber partitionNumber = currentPartition.PartitionNumber;
                foreach (IDbPartition partition in provider.Partitions)
                {
                    // Making the partition current directs the item and field accesses below to
                    // this partition.
                    provider.SetCurrentPartition(partition.DeviceType, partition.PartitionNumber);
                    foreach (IDbItem dbItem in partition.Items)
                    {
                        foreach (IDbField dbField in dbItem.Fields)
                        {
                            if (dbField.RecordCount > 0)
                            {
                                if (dbField.VectorType == VType.Long || dbField.VectorType == VType.Double)
                                {
                                    // IComboWheel fields and a step of 0 both get a divisor of 1,
                                    // which leaves the values unchanged, so only a real non-unit
                                    // step reaches RemoveStep.
                                    if (dbField.Step != 1.0)
                                    {
                                        if (dbField.DataType == DataType.IComboWheel)
                                        {
                                            step = 1.0;
                                        }
                                        else
                                        {
                                            step = dbField.Step;
                                            if (step == 0.0)
                                            {
                                                step = 1.0;
                                            }
                                        }
                                        if (step != 1.0)
                                        {
                                            // Records are numbered from 1 to RecordCount
                                            // inclusive.
                                            for (int i = 1; i <= dbField.RecordCount; i++)
                                            {
                                                RemoveStep(dbField, i, step);
                                            }
                                        }
                                    }
                                }
                            }
                            // Derived fields go to the tier registered for their mapping id, one
                            // record at a time, and are left as they are if no tier is found; step
                            // removal runs before this, the reverse of the loader's order.
                            if (dbField.Derived)
                            {
                                tier = core.GetTierByMappingId(dbField.MappingId);
                                if (tier != null)
                                {
                                    for (int i = 1; i <= dbField.RecordCount; i++)
                                    {
                                        tier.ProviderOwner.TransformFromUI(tierInfo.CurrentVersion.Provider, dbField, i);
                                    }
                                }
                                tier = null;
                            }
                        }
                    }
                    // Written on item 0, record 1, once for each partition while that partition is
                    // current; int.Parse throws if the version text is not an integer.
                    provider.Items[0].Fields["DatabaseVersion"].set_ValueLong(1, int.Parse(tierInfo.CurrentVersion.Version));
                }
                provider.SetCurrentPartition(deviceType, partitionNumber);

                // Pre-write processing runs only after every partition is converted and the
                // original partition is current again.
                tier = core.GetTier(tierInfo, true);
                var handler = new OrderDependentHandlers();
                tier.ProviderOwner.PreWriteProcessing(tierInfo.CurrentVersion.Provider, handler);
                if (tierInfo.IsProgXpa())
                {
                    IDbItem labelItem = tierInfo.CurrentVersion.Provider.Items[73];
                    // Example: 260 label records against MaxRecords 250 gives an excess of 10,
                    // which is reported and makes the method return false, although the data has
                    // already been converted.
                    int excess = labelItem.RecordCount - labelItem.MaxRecords;
                    if (excess > 0)
                    {
                        core.GetTier(tierInfo, true).Messenger.Notify(string.Format(Resources.TheCurrentConfigurationExceedsTheAvailableSpaceForLabelsOnThisRadioModel, excess, Environment.NewLine), NotifyStyle.ErrorTitle);
                        result = false;
                    }
                }
            }
            finally
            {
                // Runs on success and on exceptions alike, so the provider is not left in load
                // state with UI updates off.
                provider.DbState = dbState;
                provider.UpdateUIOnFieldChange = updateUi;
            }
            return result;
        }

        /// <summary>
        /// Modify a db field record with the step value
        /// </summary>
        /// <param name="dbField">The db field to modify</param>
        /// <param name="recordIndex">The record index</param>
        /// <param name="radioChannelFactor">The step value</param>
        private static void RemoveStep(IDbField dbField, int recordIndex, double radioChannelFactor)
        {
            // Divides a record by the step, undoing the loader's ApplyStep; example: a UI value of
            // 50 with step 12.5 is stored as 4. Other vector types are left unchanged.
            switch (dbField.VectorType)
            {
                // Convert.ToInt32 rounds halves to even, so 25 with step 10 gives 2.5 and is
                // stored as 2, while 35 gives 3.5 and is stored as 4.
                case VType.Long:
                    // The division uses the full step value and the result is rounded to the
                    // nearest whole number.
                    dbField.set_ValueLong(recordIndex, Convert.ToInt32(dbField.get_ValueLong(recordIndex) / radioChannelFactor));
                    break;
                case VType.Double:
                    // Double records keep the exact quotient without rounding.
                    dbField.set_ValueDouble(recordIndex, (dbField.get_ValueDouble(recordIndex) / radioChannelFactor));
                    break;
            }
        }
    }
}

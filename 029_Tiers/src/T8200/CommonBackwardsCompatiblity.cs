/*
 * Moves or resets configuration data between two providers' items, record by record with one-based
 * record numbers. RegenAudibleIndicators resets the destination indicator and override items, then
 * refills each indicator from the source record with the same toneset and ID, bringing the paired
 * override record along for listed tones. RegenStringTables resets chosen head-partition items,
 * and RemoveActionFromProgIO returns every output bound to an action, and the input sharing its
 * pin, to default values. The remaining methods copy values between differently named fields in
 * either direction, so one pair undoes the other.
 */
using System;
using System.Linq;
using Types;
using Garteno.DataSchema;

namespace Tiers.T8200
{
    public static class CommonBackwardsCompatiblity
    {
        public static void RegenAudibleIndicators(Types.IProvider sourceProvider, Types.IProvider destProvider)
        {
            Types.IDbItem sourceIndicators = sourceProvider.Items[4];
            Types.IDbItem destination = destProvider.Items[4];
            Types.IDbItem sourceOverride = sourceProvider.Items[60];
            Types.IDbItem overrideDest = destProvider.Items[60];

            // Each item is reset and then padded up to MinRecords, so the match loop below always
            // has at least the minimum number of destination records to fill.
            destination.EmptyItem(true);
            while (destination.RecordCount < destination.MinRecords)
            {
                destination.AddRecord();
            }
            
            overrideDest.EmptyItem(true);
            while (overrideDest.RecordCount < overrideDest.MinRecords)
            {
                overrideDest.AddRecord();
            }
            
            // Only indicators whose ID is in this list also get their override record copied; all
            // others keep the reset override values.
            int[] overrideTones = new int[] { 22, 23, 25, 32, 26, 24, 101, 102, 103, 105, 106 };
            // A source record counts as a match only when both its toneset and its ID equal the
            // destination record's values.
            string[] matchFieldNames = new string[]
            {
                "DSDBM_AUDIBLE_INDICATORS_TONESET",
                "DSDBM_AUDIBLE_INDICATORS_ID",
            };


            // Walks the reset destination, so source indicators with no counterpart here are
            // dropped rather than added.
            for (int i = 1; i <= destination.RecordCount; i++)
            {
                int toneId = destination.Fields["DSDBM_AUDIBLE_INDICATORS_ID"].get_ValueLong(i);
                object[] matchValues = new object[]
                {
                    destination.Fields["DSDBM_AUDIBLE_INDICATORS_TONESET"].get_ValueLong(i),
                    toneId,
                };
                // FindMatch yields 0 when nothing matches, and the destination record then keeps
                // its reset values.
                int sourceId = sourceIndicators.FindMatch(matchFieldNames, matchValues, MatchType.EXACT_STRING);
                if (sourceId != 0)
                {

                    string[] fieldnames = new string[]
                    {
                        "DSDBM_AUDIBLE_INDICATORS_TONESET",
                        "DSDBM_AUDIBLE_INDICATORS_ID",
                        "DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_QUIET_MODE",
                        "DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_SILENT_MODE",
                        "DSDBM_AUDIBLE_INDICATOR_TYPE"
                    };
                    // Copies only these five fields from source record sourceId into destination
                    // record i.
                    sourceIndicators.CopyRecordToItem(sourceId, destination, i, fieldnames);

                    // The Override Items and Audible indicators live in separate data structures and its VERY hard
                    // to maintain data integrity between the two.  If the audible indicator being copied is one of
                    // the override tones, it copies that override now.  Otherwise it leaves the Overrides as the defaults.
                    if (Enumerable.Contains(overrideTones, toneId) == true)
                    {
                        // ProgIndex plus one gives the override record number, so a ProgIndex of 5
                        // copies override record 6 to the destination's ProgIndex plus one.
                        int source16W = sourceIndicators.Fields["ProgIndex"].get_ValueLong(sourceId);
                        int destination16W = destination.Fields["ProgIndex"].get_ValueLong(i);
                        sourceOverride.CopyRecordToItem(source16W + 1, overrideDest, destination16W + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the provider has no head partition; otherwise each item number in
        /// itemNumbes is reset and padded to MinRecords.
        /// </summary>
        public static void RegenStringTables(Types.IProvider destProvider, int[] itemNumbes)
        {
            Types.IDbPartition destHead = destProvider.HeadPartition;
            if (destHead != null)
            {
                foreach (int itemNumber in itemNumbes)
                {
                    Types.IDbItem item = destHead.Items[itemNumber];
                    item.EmptyItem(true);
                    while (item.RecordCount < item.MinRecords)
                    {
                        item.AddRecord();
                    }
                }
            }
        }
        /// <summary>
        /// Leaves everything unchanged when no output record holds the action.
        /// </summary>
        public static void RemoveActionFromProgIO(Types.IProvider provider, Garteno.DataSchema.uiprio_outputTriggerEvents_t action)
        {
            int[] outputs = null;

            Types.IDbItem outputItem = provider.Items[56];
            // On success outputs holds the record numbers of every output whose action equals the
            // given value.
            if (outputItem.Fields["DigitalIOOutputAction"].FindMatchesLong((int)action, ref outputs))
            {
                string[] resetFields = new string[]
                {
                    "DigitalIOOutputAction",
                    "DigitalIOOutputPinID",
                    "DigitalIOOutputSignalType",
                };

                for (int i = 0; i <= outputs.Length - 1; i++)
                {
                    // The pin ID is read before the reset loop, because resetting
                    // DigitalIOOutputPinID would lose the link to the matching input.
                    int pinID = System.Convert.ToInt32(outputItem.Fields["DigitalIOOutputPinID"].get_ValueLong(outputs[i]));

                    for (int j = 0; j <= resetFields.Length - 1; j++)
                    {
                        Types.IDbField fe = outputItem.Fields[resetFields[j]];

                        // Each listed field is set to its default value for that record, converted
                        // to int; the label is a string field and is reset separately below.
                        fe.set_ValueLong(outputs[i], Convert.ToInt32(fe.get_DefaultRecordValue(outputs[i])));
                    }

                    Types.IDbField f2 = outputItem.Fields["DigitalIOOutputLabel"];
                    f2.set_ValueString(outputs[i], f2.get_DefaultRecordValue(outputs[i]));

                    Types.IDbItem inputsItem = provider.Items[55];
                    string[] extraFields = new string[]
                    {
                        "DigitalIOInputDirection",
                        "DigitalIOInputActiveState",
                        "DigitalIOInputDebounceTime",
                        "DSDBM_MPT_GPIO_OP_MODE",
                    };
                    // Finds the input record carrying the same pin ID, with record numbering
                    // starting at one, so that input is returned to its defaults too.
                    int inputRecord = inputsItem.FindRecNumOfId("DigitalIOInputPinID", pinID, Types.Vector.VectorBase.One);
                    for (int k = 0; k <= extraFields.Length - 1; k++)
                    {
                        Types.IDbField fe = inputsItem.Fields[extraFields[k]];

                        fe.set_ValueLong(inputRecord, Convert.ToInt32(fe.get_DefaultRecordValue(inputRecord)));
                    }
                    Types.IDbField f3 = inputsItem.Fields["DigitalIOInputLabel"];
                    f3.set_ValueString(inputRecord, f3.get_DefaultRecordValue(inputRecord));
                }
            }
        }

        public static void Copy16WaySelectorFieldsOldToNew(Types.IProvider oldProvider, Types.IProvider newProvider)
        {
            // Only the old provider is checked for item 218; the new provider is indexed without a
            // check.
            if (!oldProvider.Items.Exists(218))
            {
                return;
            }

            Types.IDbItem oldItem = oldProvider.Items[218];
            Types.IDbItem newItem = newProvider.Items[218];

            // Copying stops at the shorter item: with 10 old and 16 new records, records 1 to 10
            // are copied and 11 to 16 stay unchanged.
            int max = Math.Min(oldItem.RecordCount, newItem.RecordCount);
            for (int i = 1; i <= max; i++)
            {
                // The old CIZ number becomes POINTER_1 and the old zone label reference becomes
                // POINTER_2.
                newItem.Fields["DSDBM_16_WAY_POINTER_1"].set_ValueLong(i, oldItem.Fields["DSDBM_16_WAY_CIZ_NUMBER"].get_ValueLong(i));
                newItem.Fields["DSDBM_16_WAY_POINTER_2"].set_ValueLong(i, oldItem.Fields["DSDBM_16_WAY_ZONE_LABEL_REF"].get_ValueLong(i));
            }
        }

        /// <summary>
        /// Reverses Copy16WaySelectorFieldsOldToNew with the same field pairing, guard and record
        /// limit.
        /// </summary>
        public static void Copy16WaySelectorFieldsNewToOld(Types.IProvider newProvider, Types.IProvider oldProvider)
        {
            if (!oldProvider.Items.Exists(218))
            {
                return;
            }

            Types.IDbItem oldItem = oldProvider.Items[218];
            Types.IDbItem newItem = newProvider.Items[218];

            int max = Math.Min(oldItem.RecordCount, newItem.RecordCount);
            for (int i = 1; i <= max; i++)
            {
                oldItem.Fields["DSDBM_16_WAY_CIZ_NUMBER"].set_ValueLong(i, newItem.Fields["DSDBM_16_WAY_POINTER_1"].get_ValueLong(i));
                oldItem.Fields["DSDBM_16_WAY_ZONE_LABEL_REF"].set_ValueLong(i, newItem.Fields["DSDBM_16_WAY_POINTER_2"].get_ValueLong(i));
            }
        }

        public static void AccommodateBirdieKillerFieldRenaming(Types.IProvider sourceProvider, Types.IProvider destinationProvider)
        {
            // The loop bound comes only from the source field's record count, so the destination
            // field must have at least that many records.
            for (int i = 1; i <= sourceProvider.get_Field("IsUserDefined_t9k").RecordCount; ++i)
            {
                destinationProvider.get_Field("DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL").set_ValueLong(i, sourceProvider.get_Field("IsUserDefined_t9k").get_ValueLong(i));
            }
        }

        /// <summary>
        /// Reverses AccommodateBirdieKillerFieldRenaming, copying the renamed field's values back
        /// into IsUserDefined_t9k.
        /// </summary>
        public static void ReverseBirdieKillerFieldRenaming(Types.IProvider sourceProvider, Types.IProvider destinationProvider)
        {
            for (int i = 1; i <= sourceProvider.get_Field("DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL").RecordCount; ++i)
            {
                destinationProvider.get_Field("IsUserDefined_t9k").set_ValueLong(i, sourceProvider.get_Field("DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL").get_ValueLong(i));
            }
        }
    }
}

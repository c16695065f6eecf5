/*
 * Keeps sub-audible CTCSS and DCS signalling in step between the signalling values edited per
 * record and the tables stored in the data. Before a write, OnPreWrite collects every non-zero
 * value from the Tx/Rx field rows that FieldArray builds. It gives each distinct value a 0-based
 * index and a type, and rebuilds the DCS and CTCSS tables from lookup items in first-seen order.
 * It then rebuilds a circular linked list of programmable signalling labels that starts at a
 * marker record. After a read, OnPostRead maps indexes back to signalling values, drops the marker
 * and copies the labels back.
 */
using System;
using Garteno.DataSchema;
using Garteno.XpaPublicInterface;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.T8200
{
    class SubaudibleSignalling : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            // Only DSDBM_SUB_AUD gets a custom configuration from this module; the conversion work
            // runs through OnPreWrite and OnPostRead.
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM_SUB_AUD, GetItemConfiguration);
        }

        TierItemConfiguration GetItemConfiguration()
        {
            TierItemConfiguration config = new TierItemConfiguration(false);
            // The lambdas put off reading both resource strings until the format is used, rather
            // than reading them once here.
            config.Add("DSDBM_PROG_SIGNALLING_LABEL", TierFieldConfiguration.SetFormat(() => Resources.Preset_Tk0_, () => Resources.Pre_Tk0_, false));
            return config;
        }

        /// <summary>
        /// ReadSubAudFrequenciesInUse must run first: it fills the two vectors the table writes
        /// consume, and it stamps each record's index and type. The label list is rebuilt last.
        /// </summary>
        public void OnPreWrite(ITier tier)
        {
            VLong trxDCS = null;
            VLong trxCTCSS = null;

            IDbField[,] fields = FieldArray(tier.CurrentProvider);
            ReadSubAudFrequenciesInUse(ref trxDCS, ref trxCTCSS, fields);

            IDbItemCollection items = tier.CurrentProvider.Items;
            // Items 61 and 50 are rebuilt as the DCS and CTCSS tables. Items 1061 and 1050 act as
            // lookups that pair each signalling value in their _INDEX field with the value to
            // store, held in their _VALUE field.
            IDbItem subAudDCS_Trx = items[61];
            IDbItem subAudLookupDCS = items[1061];
            IDbItem subAudCTCSS_Trx = items[50];
            IDbItem subAudLookupCTCSS = items[1050];

            WriteSubAudibleSignalling(subAudDCS_Trx, subAudDCS_Trx.Fields["DCSCodeWord"], subAudLookupDCS.Fields["DSDBM_DCS_INDEX"], subAudLookupDCS.Fields["DSDBM_DCS_VALUE"], trxDCS);
            WriteSubAudibleSignalling(subAudCTCSS_Trx, subAudCTCSS_Trx.Fields["CTCSSFreq"], subAudLookupCTCSS.Fields["DSDBM_CTCSS_INDEX"], subAudLookupCTCSS.Fields["DSDBM_CTCSS_VALUE"], trxCTCSS);

            WriteProgSignallingLabels(tier);
        }

        /// <summary>
        /// Builds a 6 x 3 table of sub-audible fields. Column 0 holds the signalling value, column
        /// 1 the stored index and column 2 the sub-audible type. Rows come in Tx/Rx pairs: rows 0
        /// and 1 from item 5, rows 2 and 3 from item 40, and rows 4 and 5 from item 155, or from
        /// item 100 when 155 is absent. A pair whose item is missing stays null in all three
        /// columns, which is how the read and write loops know to skip it.
        /// </summary>
        IDbField[,] FieldArray(IProvider provider)
        {
            IDbField[,] fields = new IDbField[6, 3];

            IDbItemCollection items = provider.Items;
            IDbFieldCollection flds5 = items[5].Fields;
            fields[0, 0] = flds5["TxSignallingUI"];                 //PFH
            fields[0, 1] = flds5["TxSubaudibleIndex"];              //CUI
            fields[0, 2] = flds5["TxSubaudibleType"];               //INTL
            fields[1, 0] = flds5["RxSignallingUI"];                 //PFH
            fields[1, 1] = flds5["RxSubaudibleIndex"];              //CUI
            fields[1, 2] = flds5["RxSubaudibleType"];               //INTL

            if (items.Exists(40))
            {
                IDbFieldCollection subAud40 = items[40].Fields;
                fields[2, 0] = subAud40["DSDBM_40_TX_SIGNALLING_UI"];      //INTL
                fields[2, 1] = subAud40["DSDBM_PROG_TX_SUBAUDIBLE_INDEX"]; //CUI
                fields[2, 2] = subAud40["DSDBM_PROG_TX_SUBAUDIBLE_TYPE"];  //INTL
                fields[3, 0] = subAud40["DSDBM_40_RX_SIGNALLING_UI"];      //INTL
                fields[3, 1] = subAud40["DSDBM_PROG_RX_SUBAUDIBLE_INDEX"]; //CUI
                fields[3, 2] = subAud40["DSDBM_PROG_RX_SUBAUDIBLE_TYPE"];  //INTL
            }

            // Distinguish the MPT Tracking Control Channel from other MPT Control Channels
            if (items.Exists(155))
            {
                IDbFieldCollection subAud100 = items[155].Fields;
                fields[4, 0] = subAud100["DSDBM_MPT_TRK_TX_SIGNALLING_UI"];      //INTL
                fields[4, 1] = subAud100["DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX"];   //CUI
                fields[4, 2] = subAud100["DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE"];    //INTL
                fields[5, 0] = subAud100["DSDBM_MPT_TRK_RX_SIGNALLING_UI"];      //INTL
                fields[5, 1] = subAud100["DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX"];   //CUI
                fields[5, 2] = subAud100["DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE"];    //INTL
            }
            // Distinguish the MPT Tracking Control Channel from other MPT Control Channels
            else if (items.Exists(100))
            {
                // Item 100 is used only when item 155 is absent, and it is read with the same
                // field names.
                IDbFieldCollection subAud100 = items[100].Fields;
                fields[4, 0] = subAud100["DSDBM_MPT_TRK_TX_SIGNALLING_UI"];      //INTL
                fields[4, 1] = subAud100["DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX"];   //CUI
                fields[4, 2] = subAud100["DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE"];    //INTL
                fields[5, 0] = subAud100["DSDBM_MPT_TRK_RX_SIGNALLING_UI"];      //INTL
                fields[5, 1] = subAud100["DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX"];   //CUI
                fields[5, 2] = subAud100["DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE"];    //INTL
            }

            return fields;
        }

        /// <summary>
        /// Classifies each record of each non-null row by its signalling value: 0 means none and
        /// resets the index to 0, 100 and above is DCS, and anything else is CTCSS. A new value is
        /// appended to the vector for its type, and its 0-based position becomes the record's
        /// index, so equal values on any row share one index. Example: values 5, 120, 5, 0, 8 give
        /// ctcss [5, 8], dcs [120] and indexes 0, 0, 0, 0, 1.
        /// </summary>
        void ReadSubAudFrequenciesInUse(ref VLong dcs, ref VLong ctcss, IDbField[,] fields)
        {
            VLong vector = null;

            // Both ref arguments are replaced, so anything the caller passed in is discarded.
            // Sorted is turned off before any Add, and the index is then read as Count - 1, which
            // expects the new value to sit last.
            dcs = new VLong();
            dcs.Sorted = false;

            ctcss = new VLong();
            ctcss.Sorted = false;

            for (int j = 0; j <= fields.GetUpperBound(0); j++)
            {
                IDbField signallingFld = fields[j, 0];
                IDbField indexFld = fields[j, 1];
                IDbField signallingTypeFld = fields[j, 2];

                if (signallingFld != null)
                {
                    for (int i = 1; i <= signallingFld.RecordCount; i++)
                    {
                        int recValue = signallingFld.ValueLong(i);

                        if (recValue == 0)
                        {
                            indexFld.ValueLong(i, 0);
                            signallingTypeFld.ValueLong(i, (int)cpcmsa_subAudibleType_t.cpcmsa_subAudibleType_none);
                            // Clearing vector keeps a zero out of both lists; otherwise the
                            // previous record's vector would receive it.
                            vector = null;
                        }
                        else if (recValue >= 100)
                        {
                            signallingTypeFld.ValueLong(i, (int)cpcmsa_subAudibleType_t.cpcmsa_subAudibleType_dcs);
                            vector = dcs;
                        }
                        else
                        {
                            signallingTypeFld.ValueLong(i, (int)cpcmsa_subAudibleType_t.cpcmsa_subAudibleType_ctcss);
                            vector = ctcss;
                        }

                        if (vector != null)
                        {
                            // Find gives the value's 0-based position, or -1 when the value is not
                            // yet in the vector.
                            int index = vector.Find(recValue, SearchDirection.Forward);
                            if (index == -1)
                            {
                                vector.Add(recValue);
                                index = vector.Count - 1;
                            }
                            indexFld.ValueLong(i, index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds subAud with one record per value in indeces, in vector order, which is the same
        /// order whose positions were stored as indexes. Each value is found in lookupIndexes, and
        /// that record of lookupValues supplies the stored value. A find result of 0 counts as no
        /// match, and the value then gets no record.
        /// </summary>
        void WriteSubAudibleSignalling(IDbItem subAud, IDbField values, IDbField lookupIndexes, IDbField lookupValues, VLong indeces)
        {
            // Emptying first stops records from an earlier write surviving next to the rebuilt
            // ones.
            subAud.EmptyItem(true);
            for (int i = 1; i <= indeces.Count; i++)
            {
                int rec = lookupIndexes.FindLong(indeces[i - 1]);
                if (rec != 0)
                {
                    int newRecord = subAud.AddRecord();
                    values.ValueLong(newRecord, lookupValues.ValueLong(rec));
                }
            }
        }

        /// <summary>
        /// Inserts a marker at record 1 of DSDBM_SUB_AUD, then appends one label record per
        /// DSDBM_PROG_SIGNALLING_LABEL record and links them into a circular doubly linked list.
        /// All links and pointers are 0-based (record - 1). Example: with 3 label records already
        /// present and 2 sub-audible records, the marker and the two records become label records
        /// 4, 5 and 6. The global pointer is then 3, the next links run 3 to 4 to 5 and back to 3,
        /// and the list names are 3, 4 and 5.
        /// </summary>
        public void WriteProgSignallingLabels (ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem subAudLabels = provider.Items[(int)dsdbm_items_main.T8200_SUBAUDIBLE_LABEL];
            IDbItem dsdbm_Sub_Aud = provider.Items[(int)dsdbm_items_main.DSDBM_SUB_AUD];
            IDbField progActivationLabel = dsdbm_Sub_Aud.Fields["DSDBM_PROG_SIGNALLING_LABEL"];
            IDbField progSigListNames = dsdbm_Sub_Aud.Fields["DSDBM_PROG_SIGNALLING_LIST_NAME"];
            IDbFieldCollection subAudLabelFlds = subAudLabels.Fields;
            IDbField labelLabelFld = subAudLabelFlds["DSDBM_ALPHA_LABEL_LABEL"];
            IDbField nextItemLabelFld = subAudLabelFlds["DSDBM_ALPHA_LABEL_NEXT_ITEM"];
            IDbField previousItemLabelFld = subAudLabelFlds["DSDBM_ALPHA_LABEL_PREV_ITEM"];
            IDbField typeLabelFld = subAudLabelFlds["DSDBM_ALPHA_LABEL_TYPE"];
            IDbField refItemLabelFld = subAudLabelFlds["DSDBM_ALPHA_LABEL_REF_ITEM_ID"];
            int prevRec = -1, listStartRec = -1;

            // The marker is inserted only when records exist, so an empty item writes no labels
            // and leaves the global pointer untouched. ReadProgSignallingLabels deletes this
            // record after a read.
            if (provider.Items[(int)dsdbm_items_main.DSDBM_SUB_AUD].RecordCount != 0)
            {
                provider.Items[(int)dsdbm_items_main.DSDBM_SUB_AUD].InsertRecord(1, false);
            }

            for (int i = 1; i <= progActivationLabel.RecordCount; i++)
            {
                int subAudLabelRec = subAudLabels.AddRecord();

                // If this is the first subaudible label, update the DSDBM_GLOBAL_LISTS item pointer
                if (listStartRec == (-1))
                {
                    // listStartRec keeps the marker's 1-based label record so the last iteration
                    // can close the ring back to it. The marker gets an empty label, and its Rx/Tx
                    // types are set to programmable.
                    listStartRec = subAudLabelRec;
                    provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_LISTS]
                        .Fields["DSDBM_GLOBAL_LIST_POINTER"].ValueLong((int)dsdbm_alphaLabelType_t.DSDBM_ALT_PROG_SUBAUD_LABEL + 1 /* pointer slot = label type + 1 */, listStartRec - 1);

                    // Also activate the start of the list within the signalling items
                    provider.Items[(int)dsdbm_items_main.DSDBM_SUB_AUD]
                            .Fields["DSDBM_PROG_RX_SUBAUDIBLE_TYPE"].ValueLong(i, (int)cpcmsa_subAudibleType_t.cpcmsa_subAudibleType_prog);
                    provider.Items[(int)dsdbm_items_main.DSDBM_SUB_AUD]
                            .Fields["DSDBM_PROG_TX_SUBAUDIBLE_TYPE"].ValueLong(i, (int)cpcmsa_subAudibleType_t.cpcmsa_subAudibleType_prog);

                    labelLabelFld.ValueString(subAudLabelRec, String.Empty);
                    refItemLabelFld.ValueLong(subAudLabelRec, i - 1);
                    typeLabelFld.ValueLong(subAudLabelRec, (int)dsdbm_Item_ListLabel_t.dsdbm_Item_ListLabel_DSDBM_SUB_AUD);
                    if (prevRec != (-1))
                    {
                        previousItemLabelFld.ValueLong(subAudLabelRec, prevRec - 1);
                        nextItemLabelFld.ValueLong(prevRec, subAudLabelRec - 1);
                    }
                    prevRec = subAudLabelRec;
                }
                else
                {
                    labelLabelFld.ValueString(subAudLabelRec, progActivationLabel.ValueString(i));
                    refItemLabelFld.ValueLong(subAudLabelRec, i - 1);
                    typeLabelFld.ValueLong(subAudLabelRec, (int)dsdbm_Item_ListLabel_t.dsdbm_Item_ListLabel_DSDBM_SUB_AUD);
                    if (prevRec != (-1))
                    {
                        previousItemLabelFld.ValueLong(subAudLabelRec, prevRec - 1);
                        nextItemLabelFld.ValueLong(prevRec, subAudLabelRec - 1);
                    }
                    // On the last record the ring closes: the marker's previous link and this
                    // record's next link point at each other. With a single record after the
                    // marker, the result is still a two-element ring.
                    if (i == progActivationLabel.RecordCount)
                    {
                        previousItemLabelFld.ValueLong(listStartRec, subAudLabelRec - 1);
                        nextItemLabelFld.ValueLong(subAudLabelRec, listStartRec - 1);
                    }
                    prevRec = subAudLabelRec;
                }

                // Every sub-audible record, the marker included, stores the 0-based label record
                // that holds its name.
                progSigListNames.ValueLong(i, subAudLabelRec - 1);                
            }
        }

        public void OnPostRead(ITier tier)
        {
            ReadSubAudibleFrequencies(tier.CurrentProvider);
            ReadProgSignallingLabels(tier);
        }

        /// <summary>
        /// Turns each stored 0-based index back into a signalling value through two lookups. Index
        /// + 1 selects the record in the CTCSS or DCS table, that record's value is searched in the
        /// lookup's _VALUE field, and the matching _INDEX entry is the result. Other types and
        /// values that are not found give 0.
        /// </summary>
        void ReadSubAudibleFrequencies(IProvider provider)
        {
            IDbField[,] fields = FieldArray(provider);

            IDbFieldCollection items;

            items = provider.Items[(int)dsdbm_items_main.DSDBM_PULSEFREQ].Fields;
            IDbField dsdbm_dcs_value = items["DCSCodeWord"]; //INTL

            items = provider.Items[(int)dsdbm_items_main.DSDBM_PULSEFREQ_X].Fields;
            IDbField dsdbm_dcs_index = items["DSDBM_DCS_INDEX"];    //CUI
            IDbField dsdbm_dcs_lookup = items["DSDBM_DCS_VALUE"];   //INTL

            items = provider.Items[(int)dsdbm_items_main.DSDBM_CTCSS].Fields;
            IDbField dsdbm_ctcss_value = items["CTCSSFreq"];        //INTL

            items = provider.Items[(int)dsdbm_items_main.DSDBM_CTCSS_X].Fields;
            IDbField dsdbm_ctcss_index = items["DSDBM_CTCSS_INDEX"];   //CUI
            IDbField dsdbm_ctcss_lookup = items["DSDBM_CTCSS_VALUE"];  //INTL

            for (int j = 0; j <= fields.GetUpperBound(0); j++)
            {
                IDbField signallingFld = fields[j, 0];
                IDbField indexFld = fields[j, 1];
                IDbField signallingType = fields[j, 2];

                // Only indexFld is tested because FieldArray sets all three columns of a row or
                // none of them.
                if (indexFld != null)
                {
                    for (int i = 1; i <= indexFld.RecordCount; i++)
                    {
                        int signallingData = 0;
                        switch ((cpcmsa_subAudibleType_t)signallingType.ValueLong(i))
                        {
                            case cpcmsa_subAudibleType_t.cpcmsa_subAudibleType_ctcss:
                                {
                                    signallingData = FindIndexOfSubAudValue(dsdbm_ctcss_value, dsdbm_ctcss_lookup, dsdbm_ctcss_index, indexFld.ValueLong(i) + 1);
                                    break;
                                }
                            case cpcmsa_subAudibleType_t.cpcmsa_subAudibleType_dcs:
                                {
                                    signallingData = FindIndexOfSubAudValue(dsdbm_dcs_value, dsdbm_dcs_lookup, dsdbm_dcs_index, indexFld.ValueLong(i) + 1);
                                    break;
                                }
                            default:
                                signallingData = 0;
                                break;
                        }
                        signallingFld.ValueLong(i, signallingData);
                    }
                }
            }
        }

        /// <summary>
        /// A find result above 0 is taken as the matching lookup record. Anything else returns 0,
        /// which the caller writes as no signalling.
        /// </summary>
        int FindIndexOfSubAudValue(IDbField subAudValues, IDbField lookupValues, IDbField lookupIndexes, int subAudRec)
        {
            int lookupIndex = lookupValues.FindLong(subAudValues.ValueLong(subAudRec), Types.Vector.SearchDirection.Forward);
            if (lookupIndex > 0)
            {
                return lookupIndexes.ValueLong(lookupIndex);
            }
            return 0;
        }

        /// <summary>
        /// Expects freshly read data whose record 1 is the marker from WriteProgSignallingLabels,
        /// so a second call would delete a real record. The loop bound is read after the deletion.
        /// Each remaining record takes the label at its 0-based list name plus 1; for example, list
        /// name 4 reads label record 5.
        /// </summary>
        public void ReadProgSignallingLabels (ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbField subAudActivationLabel = provider.Items[(int)dsdbm_items_main.T8200_SUBAUDIBLE_LABEL].Fields["DSDBM_ALPHA_LABEL_LABEL"];
            IDbItem subAudNameStarts = provider.Items[(int)dsdbm_items_main.DSDBM_SUB_AUD];

            if (subAudNameStarts.RecordCount > 0)
            {
                //ignore marker records - added internally - don't display to UI
                subAudNameStarts.DeleteRecord(1);
            }

            //Listnames
            IDbField subSigListNames = subAudNameStarts.Fields["DSDBM_PROG_SIGNALLING_LIST_NAME"];
            IDbField progSignallingLabels = subAudNameStarts.Fields["DSDBM_PROG_SIGNALLING_LABEL"];
            for (int i = 1; i <= subAudNameStarts.RecordCount; i++)
            {
                progSignallingLabels.ValueString(i, subAudActivationLabel.ValueString(subSigListNames.ValueLong(i) + 1));
            }
        }

        /// <summary>
        /// Accepts the label when the alpha label helper reports value as unique in
        /// DSDBM_PROG_SIGNALLING_LABEL for record rec. Otherwise it shows an information message
        /// and refuses.
        /// </summary>
        public bool OnChangeSignalLabel (ITier tier, string value, int rec)
        {
            if (TierSupportHelpers.Support(tier).AlphaLabelUtil.IsLabelUnique(tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SUB_AUD], "DSDBM_PROG_SIGNALLING_LABEL", value, rec))
            {
                return true;
            }
            tier.Messenger.Notify(Resources.TheSignalLabelMustBeUniquePleaseEnterADifferentLabel, NotifyStyle.Information);
            return false;
        }
    }
}

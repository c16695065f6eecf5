/*
 * Event and validation handlers for the two-tone item. A table format change resets the record's
 * tones to defaults. A custom tone is checked for format, range, excluded bands and duplicates
 * within its set. Deletion is refused while a two-tone network refers to the record. Form
 * validation checks that the current record has a decodable tone set and that custom tones are
 * spaced far enough apart. Failures are reported through the tier's messenger and return false,
 * except that a record number below 1 is refused silently.
 */
using System;
using System.Linq;

using Garteno.DataSchema;

using Garteno.Utilities;

using Types;
using Types.Vector;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8100
{
    internal static class Type99Val
    {
        #region Events

        public static bool OnChangeTableFormat(ITier tier, object value, int recordNr)
        {
            pcapps_t99tableformat_t format = pcapps_t99tableformat_t.PCAPPS_T99TABLEFORMAT_T_99;

            // Record numbers below 1 are refused without touching the data.
            if (recordNr < 1)
                return false;

            // Changing the Table Format resets the tones to the defaults.
            format = (pcapps_t99tableformat_t)value;
            // The format from the changed value, not the initializer above, selects the defaults
            // applied to this record.
            Type99.SetDefaultValues(tier.CurrentProvider, format, recordNr, false);

            return true;
        }

        public static bool ValidateCustomTone(ITier tier, string uiid, object value, int recordNr)
        {
            string msg = String.Empty;
            string[] args = null;
            string objFieldName = String.Empty;
            string unit = String.Empty;
            pcapps_t99tableformat_t format;
            double minFreq;
            double maxFreq;
            string[] FreqExcl;
            bool toneValid = false;

            // Input failing IsNumeric is refused before any conversion.
            if (!CommonGlobals.IsNumeric(value))
            {
                msg = Resources.InvalidFrequencyFormat;
                tier.Messenger.Notify(msg);
                return false;
            }

            unit = tier.UserInterface.GetUnitsByUIID(uiid, tier.CurrentProvider);

            // The record's own format is used only for the exclusion bands below; the minimum and
            // maximum always come from the 99 format.
            format = (pcapps_t99tableformat_t)(long)tier.CurrentProvider.Items[(int)Type99.Items.TwoTone].Fields["T99TableFormat"].get_ValueLong(recordNr);
            minFreq = Type99.GetFrequencyMin(pcapps_t99tableformat_t.PCAPPS_T99TABLEFORMAT_T_99);
            maxFreq = Type99.GetFrequencyMax(pcapps_t99tableformat_t.PCAPPS_T99TABLEFORMAT_T_99);

            double dValue = CommonGlobals.Round(Convert.ToDouble(value), 1);
                                  
            // Zero passes at once, skipping the range, exclusion and uniqueness checks, so several
            // tones in one set may all be 0.
            if (dValue == 0)
                return true;

            if (dValue < minFreq)
            {
                msg = Resources.ValuesBelow_Tk0__Tk1_AreNotValid;
                args = new[] { Convert.ToString(minFreq), unit };
                tier.Messenger.Notify(msg, NotifyStyle.Warning, args);
                return false;
            }
            else if (dValue > maxFreq)
            {
                msg = Resources.ValuesAbove_Tk0__Tk1_AreNotValid;
                args = new[] { Convert.ToString(maxFreq), unit };
                tier.Messenger.Notify(msg, NotifyStyle.Warning, args);
                return false;
            }

            // Check the value is not in the restricted range.
            FreqExcl = Type99.GetFrequencyExclusions(format);

            foreach (string s in FreqExcl)
            {
                // Each exclusion is split on "-" into a low and a high bound, both inclusive. An
                // entry "300-310" would reject 300, 305.5 and 310.
                string[] range = CommonGlobals.SplitString(s, "-");
                minFreq = Convert.ToDouble(range[0]);
                maxFreq = Convert.ToDouble(range[1]);

                if (dValue >= minFreq && dValue <= maxFreq)
                {
                    msg = Resources.ValuesInTheRange_Tk1_To_Tk2__Tk3_AreNotValid;
                    args = new[] { objFieldName, String.Format("{0}", minFreq),  String.Format("{0}", maxFreq), unit };
                    tier.Messenger.Notify(msg, NotifyStyle.Warning, args);
                    return false;
                }
            }

            // Now ensure the tone differs from all other related tones in that set.
            toneValid = true;
            {
                // The rounded value becomes text, and IsToneValueUnique compares text exactly, so
                // a stored value counts as a duplicate only when its string equals this one.
                string sValue = $"{dValue}";
                // The fifth character from the end selects the first set when it is A to D.
                // Otherwise the two characters starting sixth from the end, such as A3, choose set
                // 2, 3 or 4.
                string toneLetter = uiid.Substring(uiid.Length - 5, 1);

                if (toneLetter == "A" || toneLetter == "B" || toneLetter == "C" || toneLetter == "D")
                {
                    toneValid = IsToneValueUnique(
                        tier.CurrentProvider,
                        uiid,
                        sValue,
                        recordNr,
                        "T99CustomToneA", "T99CustomToneB", "T99CustomToneC", "T99CustomToneD");
                }
                else
                {
                    toneLetter = uiid.Substring(uiid.Length - 6, 2);
                    // An id matching none of these cases leaves toneValid true, so the tone
                    // passes.
                    switch (toneLetter)
                    {
                        case "A2":
                        case "B2":
                        case "C2":
                        case "D2":
                            toneValid = IsToneValueUnique(
                                tier.CurrentProvider,
                                uiid,
                                sValue,
                                recordNr,
                                "T99CustomToneA2", "T99CustomToneB2", "T99CustomToneC2", "T99CustomToneD2");
                            break;
                        case "A3":
                        case "B3":
                        case "C3":
                        case "D3":
                            toneValid = IsToneValueUnique(
                                tier.CurrentProvider,
                                uiid,
                                sValue,
                                recordNr,
                                "T99CustomToneA3", "T99CustomToneB3", "T99CustomToneC3", "T99CustomToneD3");
                            break;
                        case "A4":
                        case "B4":
                        case "C4":
                        case "D4":
                            toneValid = IsToneValueUnique(
                                tier.CurrentProvider,
                                uiid,
                                sValue,
                                recordNr,
                                "T99CustomToneA4", "T99CustomToneB4", "T99CustomToneC4", "T99CustomToneD4");
                            break;
                    }
                }

                if (!toneValid)
                {
                    msg = Resources.ToneFrequenciesInADecodeSetMustBeUnique;
                    tier.Messenger.Notify(msg);
                    return false;
                }

                return true;
            }
        }

        private static bool IsToneValueUnique(
            IProvider provider, 
            string uiidToExclude, 
            string value, 
            int recordNumber,
            params string[] args)
        {        
            // Maps the UI id being edited to its field name so that field is left out. It then
            // returns true only if no other listed field in the same two-tone record holds the
            // same string. For example, editing B to 600 while A holds 600 gives false.
            string fieldNameToExclude = provider.get_Field(uiidToExclude).FieldName;
            IDbItem twoToneItem = provider.Items[(int)Type99.Items.TwoTone];

            return 
                !(from fieldname in args
                 where fieldname != fieldNameToExclude
                 let fieldValue = new { fieldName = fieldname, fieldValue = twoToneItem.Fields[fieldname].get_ValueString(recordNumber) }
                 where fieldValue.fieldValue == value
                 select fieldValue.fieldValue)
                 .Any();
        }

        public static bool DeleteType99(ITier tier, int recordNr)
        {
            int i = 0;
            string msg = String.Empty;
            IProvider provider = tier.CurrentProvider;
            IDbItem itemNetwork = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];
            IDbItem itemType99 = provider.Items[(int)Type99.Items.TwoTone];

            // Networks are scanned from 1 to RecordCount. Only two-tone networks are compared, by
            // their signalling id against this record's T99NetworkID, and the first match blocks
            // the delete.
            for(i = 1; i <= itemNetwork.RecordCount; i++)
            {
                if( (signallingType_t)itemNetwork.Fields["SignallingType"].get_ValueLong(i) == signallingType_t.SIGNALLINGTYPE_T_TWOTONE)
                    if(itemType99.Fields["T99NetworkID"].get_ValueLong(recordNr) == itemNetwork.Fields["NetworkSignallingID"].get_ValueLong(i))
                    {
                        msg = Resources.ThisTwoToneSystemIsBeingUsedOnOneOrMoreNetworksAndCanNotBeDeleted;
                        tier.Messenger.Notify(msg); 
                        return false; 
                    }
            }
        
            IDbField currentType99 = provider.get_Field("CurrentType99Nr");
            
            // CurrentType99Nr, held in record 1, moves back by one when it points at the last
            // record and is above 1. With 3 records and current 3 it becomes 2, while a single
            // record keeps current 1. This happens whichever record number is being deleted.
            if (currentType99.get_ValueLong(1) == itemType99.RecordCount && currentType99.get_ValueLong(1) > 1)
            {
                currentType99.set_ValueLong( 1, ( itemType99.RecordCount - 1));
            }
            return true;
        }

        public static bool ValidateType99Form(ITier tier)
        {
            int i=0;
            int CurrentType99Nr  = 0;
            string[] FieldArray = null;
            bool CustomTones= false;
            VLong Tones = new VLong();
            pcapps_t99tableformat_t TableFmt;     

            int toneGap = 0;
            string msg = String.Empty;
            string[] args = null;
           
            IProvider provider = tier.CurrentProvider;   
            Tones.Sorted = true;
            Tones.OptionBase = VectorBase.Zero;
            
            // The current record number drives the rest of the check. A value of 0, like an empty
            // item, passes without validation.
            CurrentType99Nr = provider.get_Field("CurrentType99Nr").get_ValueLong(1);

            IDbItem twoToneItem = provider.Items[(int)Type99.Items.TwoTone];  // itemType99
            if (twoToneItem.RecordCount < 1)
                return true;

            if (CurrentType99Nr == 0)
                return true;

            //check if Custom tone set is in use
            CustomTones = twoToneItem.Fields["T99CustomSet"].get_ValueLong(CurrentType99Nr) == 1;       
            TableFmt = (pcapps_t99tableformat_t)twoToneItem.Fields["T99TableFormat"].get_ValueLong(CurrentType99Nr);
    
            // The tone set check runs first and shows its own message, so nothing more is reported
            // here.
            if ( ValidToneSet( tier, CurrentType99Nr, CustomTones, TableFmt ) == false)
                return false;  // msg displayed in ValidToneSet()

            if (CustomTones)
            {
                FieldArray = Type99.GetCustomFrequencyFields(tier.CurrentProvider);
                Tones.Capacity = FieldArray.Length;     
        
                for (i=0; i< FieldArray.Length; i++)
                    Tones.Add(( Convert.ToInt32 ((Convert.ToDouble (provider.get_Field(FieldArray[i]).get_ValueString(CurrentType99Nr)) * 10))));

                for(i=1; i < FieldArray.Length; i++)
                {
                    // Pairs where either tone is 0, or where both are equal, are skipped, so
                    // unused tones and repeats never fail the spacing test.
                    if (Tones[i] > 0 && Tones[i-1] > 0)
                    { 
                        if((Tones[i] - Tones[i-1]) != 0)
                        {
                            // check 3.77% for tones less then 545Hz.
                            if (Tones[i] < 5450)
                            {
                                // Below 5450 the minimum gap is 3.77 percent of entry i, rounded
                                // by Convert.ToInt32. For 4000 that is 150.8, which rounds to 151,
                                // so the entry before must be at least 3849. The message shows 151
                                // / 10, which is 15 after integer division.
                                toneGap = Convert.ToInt32(Tones[i] * 3.77 / 100);
                                if ( (Tones[i] - Tones[i-1] ) < toneGap )
                                {
                                    msg = Resources.EachToneMustBe375PercentOrMoreApartForFrequenciesLessThan545Hz;

                                    args = new[] {Convert.ToString(toneGap / 10)};
                                    tier.Messenger.Notify(msg, NotifyStyle.Warning, args);
                                    return false;
                                }
                            }
                            else   // check 15Hz for tones greater 545Hz
                            {
                                // From 5450 up the gap is a flat 150, shown in the message as 15.
                                toneGap = (150);
                                if ( (Tones[i] - Tones[i-1] ) < (toneGap )  )
                                {
                                    msg = Resources.EachToneMustBe_Tk0_HzOrMoreApartForFrequenciesMoreThanOrEqualTo545Hz;
                                    
                                    args = new[] {Convert.ToString(toneGap / 10)};                               
                                    tier.Messenger.Notify(msg, NotifyStyle.Warning, args);
                                    return false;
                                }
                            }
                        }
                    }                
                }
            }
            return true;
        }

        // ensures that valid 99tone sets are set, depending on table format
        private static bool ValidToneSet(ITier tier, int rec, bool customTones, pcapps_t99tableformat_t format )
        {
            string[] fields = null;
            
            int i = 0;
            // Holds up to 16 tones from the chosen field list: the custom list when the custom set
            // is in use, otherwise the standard one.
            float[] tone = new float[16];
            string sMsg=String.Empty;
            
            if (customTones )
                fields = Type99.GetCustomFrequencyFields(tier.CurrentProvider); 
            else 
                fields = Type99.GetFrequencyFields(tier.CurrentProvider, "");

            // put tone values into array
            for (i=0;i<=fields.Length - 1;i++)
                tone[i] = Convert.ToSingle(tier.CurrentProvider.get_Field(fields[i]).get_ValueString(rec));

            // Only the first four tones, A to D, decide the outcome. For the 99 format a nonzero B
            // is enough. For the AB/CD split, one of the pairs A with B, A with D, or C with D
            // must be nonzero; A 0, B 600, C 700, D 800 passes through C/D. Any other format goes
            // straight to the failure message.
            switch (format)
            {                
                case pcapps_t99tableformat_t.PCAPPS_T99TABLEFORMAT_T_99:
                    if ((tone[1]) != 0) // if B is valid
                        return true;
                    if ((tone[0] != 0) && (tone[1] != 0)) // if A/B is valid
                        return true;
                    if ((tone[1] != 0) && (tone[2] != 0)) // if B/C is valid
                        return true;
                    break;

                case pcapps_t99tableformat_t.PCAPPS_T99TABLEFORMAT_T_AB_CD_SPLIT:                
                    if ( (tone[0]  != 0) && (tone[1]  != 0)) // if A/B is valid
                        return true;
                    if ((tone[0] != 0) && (tone[3] != 0)) // if A/D is valid
                        return true;
                    if ((tone[2] != 0) && (tone[3] != 0)) // if C/D is valid
                        return true;
                    break;                
            }    
            
            // none of the tones matched the expected pairings
            sMsg = Resources.TwotoneToneSetIsNotValidNoCallsCanBeDecodedPleaseReferToTheOnlineHelpSectionOnTwotoneDecodeSequences;
            tier.Messenger.Notify(sMsg);
            return false;
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using Types;
using Types.Vector;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;

namespace Tiers.T8100
{
   #region Type 99 enums
   /// <summary>
   /// Names the kinds of limit that apply to a Type 99 value.
   /// </summary>
   public enum Type99Constraint
   {
       Min,
      Max,
      DefaultValue,
      Step,
      Excluded
   }

   public enum Type99Format
   {
      Motorola,
      Cne
   }
   #endregion

   /// <summary>
   /// The Type 99 (two-tone) decode systems of item 37 (DSDBM_T99DEC): per record a table format,
   /// a custom-set flag and four sets of tones A to D, standard (T99ToneA, T99ToneB2, ...) and
   /// custom (T99CustomToneA, ...), held as text.
   /// </summary>
   internal static class Type99
   {
      public enum Items
      {
         TwoTone = dsdbm_items_main.DSDBM_T99DEC
      }

      private static readonly string[] ToneLetters = { "A", "B", "C", "D" };
      private static readonly string[] SetSuffixes = { "", "2", "3", "4" };

      /// <summary>
      /// The ids of the standard tone fields, set by set (A, B, C, D of set 1, then of set 2, ...);
      /// suffix is put after each field name.
      /// </summary>
      public static string[] GetFrequencyFields(IProvider provider, string suffix)
      {
         return GetToneFields("T99Tone", suffix);
      }

      /// <summary>The ids of the custom tone fields, in the same order as GetFrequencyFields.</summary>
      public static string[] GetCustomFrequencyFields(IProvider provider)
      {
         return GetToneFields("T99CustomTone", string.Empty);
      }

      /// <summary>
      /// The tones the record already uses in its other standard tone fields; fieldId is the id
      /// of the field being edited, which is left out. Empty tones are not listed.
      /// </summary>
      public static List<string> GetFrequenciesInUse(IProvider provider, int recordNumber, string fieldId)
      {
         var inUse = new List<string>();
         foreach (string toneFieldId in GetFrequencyFields(provider, string.Empty))
         {
            if (toneFieldId == fieldId)
            {
               continue;
            }

            string tone = provider.get_Field(toneFieldId).get_ValueString(recordNumber);
            if (!string.IsNullOrEmpty(tone))
            {
               inUse.Add(tone);
            }
         }
         return inUse;
      }

      /// <summary>
      /// The standard two-tone paging tones in Hz, lowest first (the Motorola tone groups 1 to 6,
      /// 10 and 11). Custom tones must lie within the range these span.
      /// </summary>
      private static readonly double[] StandardTones =
      {
         288.5, 296.5, 304.7, 313.0, 321.7, 330.5, 339.6, 349.0, 358.6, 368.5,
         378.6, 389.0, 399.8, 410.8, 422.1, 433.7, 445.7, 457.9, 470.5, 483.5,
         496.8, 510.5, 524.6, 539.0, 553.9, 569.1, 584.8, 600.9, 617.4, 634.5,
         651.9, 669.9, 688.3, 707.3, 726.8, 746.8, 767.4, 788.5, 810.2, 832.5,
         855.5, 879.0, 903.2, 928.1, 953.7, 979.9, 1006.9, 1034.7, 1063.2, 1092.4,
         1122.5, 1153.4, 1185.2, 1217.8, 1251.4, 1285.8, 1321.2, 1357.6, 1395.0, 1433.4,
         1472.9, 1513.5, 1555.2, 1598.0, 1642.0, 1687.2, 1733.7, 1781.5, 1830.5, 1881.0,
         1930.2, 1989.0, 2043.8, 2094.5, 2155.6, 2212.2, 2271.7, 2334.6, 2401.0, 2468.2
      };

      /// <summary>
      /// The tones offered for the standard tone fields: none for an unprogrammed table, else
      /// every standard tone, as the tone fields hold them (Hz, at most one decimal).
      /// </summary>
      public static string[] GetToneFrequencyList(pcapps_t99tableformat_t format)
      {
         if (format == pcapps_t99tableformat_t.T99TableFormat_Unprogrammed)
         {
            return new string[0];
         }
         return StandardTones.Select(ToToneText).ToArray();
      }

      /// <summary>The lowest tone (Hz) a custom tone may have.</summary>
      public static double GetFrequencyMin(pcapps_t99tableformat_t format)
      {
         return StandardTones.First();
      }

      /// <summary>The highest tone (Hz) a custom tone may have.</summary>
      public static double GetFrequencyMax(pcapps_t99tableformat_t format)
      {
         return StandardTones.Last();
      }

      /// <summary>
      /// The bands ("low-high" in Hz, both ends excluded) a custom tone of the format may not
      /// fall in within the allowed range; no table format excludes a band of its own.
      /// </summary>
      public static string[] GetFrequencyExclusions(pcapps_t99tableformat_t format)
      {
         return new string[0];
      }

      /// <summary>
      /// Puts the tones of the record back to the schema's defaults for a table format change;
      /// an unprogrammed table has no tones, so its tone fields are set to 0 (unused). A new
      /// record also gets the default custom-set flag. The tone table follows the new tones.
      /// </summary>
      public static void SetDefaultValues(IProvider provider, pcapps_t99tableformat_t format, int recordNumber, bool newRecord)
      {
         IDbItem twoTone = provider.Items[(int)Items.TwoTone];
         if (recordNumber < 1 || recordNumber > twoTone.RecordCount)
         {
            return;
         }

         foreach (string toneFieldId in GetFrequencyFields(provider, string.Empty).Concat(GetCustomFrequencyFields(provider)))
         {
            IDbField toneField = provider.get_Field(toneFieldId);
            if (format == pcapps_t99tableformat_t.T99TableFormat_Unprogrammed)
            {
               toneField.set_ValueString(recordNumber, ToToneText(0));
            }
            else
            {
               toneField.ResetToDefault(recordNumber);
            }
         }

         if (newRecord)
         {
            twoTone.Fields["T99CustomSet"].ResetToDefault(recordNumber);
         }
         SetToneFrequencies(provider, recordNumber);
      }

      /// <summary>
      /// Shows the record's tone table (T99TableFreq, tenths of Hz, sets A to D of set 1, then
      /// set 2 ...) in the custom tone fields when the custom set is used, else in the standard
      /// tone fields. A zero entry is an unused tone and is shown as 0.
      /// </summary>
      public static void GetToneFrequencies(IProvider provider, int recordNumber)
      {
         IDbItem twoTone = provider.Items[(int)Items.TwoTone];
         if (recordNumber < 1 || recordNumber > twoTone.RecordCount)
         {
            return;
         }

         var table = twoTone.Fields["T99TableFreq"].get_ValueNumList(recordNumber);
         bool custom = twoTone.Fields["T99CustomSet"].get_ValueLong(recordNumber) == 1;
         string[] fields = custom ? GetCustomFrequencyFields(provider) : GetFrequencyFields(provider, string.Empty);
         for (int i = 0; i < fields.Length; i++)
         {
            int tenthsOfHz = table != null && i < table.Count ? table[i] : 0;
            provider.get_Field(fields[i]).set_ValueString(recordNumber, ToToneText(tenthsOfHz / 10.0));
         }
      }

      /// <summary>
      /// The reverse of GetToneFrequencies: stores the custom tones when the custom set is used,
      /// else the standard tones, in the record's tone table (tenths of Hz; an empty or unreadable
      /// tone is stored as 0).
      /// </summary>
      public static void SetToneFrequencies(IProvider provider, int recordNumber)
      {
         IDbItem twoTone = provider.Items[(int)Items.TwoTone];
         if (recordNumber < 1 || recordNumber > twoTone.RecordCount)
         {
            return;
         }

         bool custom = twoTone.Fields["T99CustomSet"].get_ValueLong(recordNumber) == 1;
         string[] fields = custom ? GetCustomFrequencyFields(provider) : GetFrequencyFields(provider, string.Empty);
         var table = new VLong();
         foreach (string toneFieldId in fields)
         {
            double tone;
            string text = provider.get_Field(toneFieldId).get_ValueString(recordNumber);
            table.Add(double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out tone) ? (int)Math.Round(tone * 10) : 0);
         }
         twoTone.Fields["T99TableFreq"].set_ValueNumList(recordNumber, table);
      }

      /// <summary>A tone as the tone fields hold it, e.g. 330.5 or 1395.</summary>
      private static string ToToneText(double tone)
      {
         return Math.Round(tone, 1).ToString(CultureInfo.CurrentCulture);
      }

      private static string[] GetToneFields(string baseName, string suffix)
      {
         var fields = new List<string>();
         foreach (string set in SetSuffixes)
         {
            foreach (string letter in ToneLetters)
            {
               fields.Add((int)Items.TwoTone + "." + baseName + letter + set + suffix);
            }
         }
         return fields.ToArray();
      }
   }
}

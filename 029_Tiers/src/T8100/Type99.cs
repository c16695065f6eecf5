using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Types;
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

using System;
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
}

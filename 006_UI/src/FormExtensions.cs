/*
 * Extension helpers: one sets a form's icon by branding and scales the form up on high-DPI
 * screens; the other removes a field control whose ID the transformer interface reports as
 * missing.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Transformer;

namespace UI
{
   public static class FormExtensions
   {
      public static void CommonInitialiseForm(this Form form)
      {
         // Radon branding gets its own icon; every other branding gets the Garteno icon.
         if (ProjectGlobals.TransformerInterface.GetBranding() == BrandingType.Radon)
         {
            form.Icon = UI.Properties.Resources.Radon;
         }
         else
         {
            form.Icon = UI.Properties.Resources.GartenoIcon;
         }

         var factor = XpaCore.CommonGlobals.ScreenDpiFactor;
         // Factors of 1 or below leave the form at its designed size.
         if (factor > 1)
         {
            form.Scale(new System.Drawing.SizeF(factor, factor));
         }
      }

      public static void RemoveIfMissing(this Control.ControlCollection controls, fldBaseField other)
      {
         if (!ProjectGlobals.TransformerInterface.DoesFieldExist(other.ID))
            controls.Remove(other);
      }
   }
}

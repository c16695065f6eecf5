/*
 * Before a UI preference change is accepted, finds every function key set to CallList or
 * DialSecureToggle. If there are any, it asks the user in a Yes/No prompt that lists those keys,
 * and on Yes it sets their actions to None. It returns false only when such keys exist and the
 * answer is not Yes; with no such keys it returns true without prompting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.T8100
{
   static class UIPreferenceVal
   {
      #region Redefine Function Key
      public static bool ValidateFuncKey(ITier tier)
      {
         bool valid = false;
         string notifyString = string.Empty;
         string funcNum = string.Empty;
         string notifyFuncStrings = string.Empty;
         List<FunctionKeyAction> funcKeyToClear = new List<FunctionKeyAction>();

         valid = true;   // assume valid since not been cancelled yet (assume first case it is valid)
         var DSDBM_FUNCTION_KEYS_UI = tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI;
         foreach(FunctionKeyAction funcKeyAction in DSDBM_FUNCTION_KEYS_UI.AllActions)
         {
            FunctionKeyAction FunctionKey = funcKeyAction;
            var actionRow = FunctionKey.Row;

            // For each Function Key currently in use
            if(FunctionKey.Action == pcapps_functionKey_t.CallList || FunctionKey.Action == pcapps_functionKey_t.DialSecureToggle)
            {
               // The label is the key id's enum display text, prefixed with Conventional for
               // conventional or P25 rows and with MPT for MPT or DMR trunked rows.
               funcNum = DSDBM_FUNCTION_KEYS_UI.DSDBM_KEY_ID.GetEnumString((int)actionRow.DSDBM_KEY_ID);
               if(actionRow.IsConventionalOrP25)
               {
                  funcNum = "[Conventional] Function " + funcNum;
               }
               else if(actionRow.IsMptOrDmrTrunked)
               {
                  funcNum = "[MPT] Function " + funcNum;
               }
               else
               {
                  funcNum = "Function " + funcNum;
               }
               // Each label is prepended with ' and ', so the list starts with that five-character
               // separator, e.g. ' and Function 1 and Function 2'; the Substring(5) below drops
               // it.
               notifyFuncStrings = notifyFuncStrings + " and " + funcNum;
               // Keys are only collected here and cleared after the prompt, so declining leaves
               // every key unchanged.
               funcKeyToClear.Add(funcKeyAction);

            }

         }
         // if CallList or DialSecureToggle associated with a Function Key, warn the user
         if(funcKeyToClear.Count() != 0)
         {
            notifyString = TerminalSupportSoftwareResources.Properties.Resources.ChangingThisValueWillSet_Tk0_BackToNone_Tk1_DoYouStillWantToContinue;
            // The key list and a newline fill the message's two tokens; any result other than Yes
            // counts as cancelling.
            if(tier.Messenger.Notify(notifyString, NotifyStyle.YesNo, notifyFuncStrings.Substring(5), System.Environment.NewLine) == NotifyResult.Yes)
            {
               //set the Function Key actions to none
               funcKeyToClear.ForEach(f => f.Action = pcapps_functionKey_t.None);
            }
            else
            {
               valid = false;  // cancelled so user not at ok yet
            }
         }

         return valid;
      }
      #endregion
   }
}

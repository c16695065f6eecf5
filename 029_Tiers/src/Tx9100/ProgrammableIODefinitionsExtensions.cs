/*
 * Extension overloads that register an input action or an output event with
 * ProgrammableIODefinitions by its enum id. Input actions are passed with true as the first
 * argument and output events with false, and the id is cast to a byte. Each kind has one overload
 * that takes an explicit name and one that looks the name up through the provider as the enum
 * display text in the schema.
 */
using Garteno.DataSchema;

namespace Tiers.Tx9100
{
   #region ProgrammableIODefinitions extensions

   public static class ProgrammableIODefinitionsExtensions
   {
      public static void AddActionData(this Types.ProgrammableIODefinitions progIODefinitions, Garteno.DataSchema.uiprio_inputTriggeredActions_t actionId, string key, Types.IProvider provider, bool deactivationState = false)
      {
         // The name is taken from the activated-action field of the programmable digital I/O
         // table, so it matches the text the schema shows for that id.
         var name = provider.Torso().DSDBM_PROG_DIG_IO.DSDBM_GPIO_ACTION_ON_ACTIVATED.GetEnumString((int)actionId);
         progIODefinitions.AddActionData(true, (byte)actionId, key, name, deactivationState);
      }

      public static void AddActionData(this Types.ProgrammableIODefinitions progIODefinitions, Garteno.DataSchema.uiprio_inputTriggeredActions_t actionId, string key, string name, bool deactivationState = false)
      {
         progIODefinitions.AddActionData(true, (byte)actionId, key, name, deactivationState);
      }

      public static void AddActionData(this Types.ProgrammableIODefinitions progIODefinitions, Garteno.DataSchema.uiprio_outputTriggerEvents_t actionId, string key, Types.IProvider provider, bool deactivationState = false)
      {
         var name = provider.Torso().DSDBM_PROG_DIG_OUT.DSDBM_GPO_EVENT_ID.GetEnumString((int)actionId);
         progIODefinitions.AddActionData(false, (byte)actionId, key, name, deactivationState);
      }

      public static void AddActionData(this Types.ProgrammableIODefinitions progIODefinitions, Garteno.DataSchema.uiprio_outputTriggerEvents_t actionId, string key, string name, bool deactivationState = false)
      {
         progIODefinitions.AddActionData(false, (byte)actionId, key, name, deactivationState);
      }
   }

   #endregion ProgrammableIODefinitions extensions
}

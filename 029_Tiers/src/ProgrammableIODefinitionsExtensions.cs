using Garteno.DataSchema;
using Tiers.Common;
using Types;
using dsdbm_t_prog = Garteno.DataSchema.Torso.Torso;

namespace Tiers
{
    public static class ProgrammableIODefinitionsExtensions
    {
        /// <summary>
        /// Input action whose display name comes from the provider's schema. The name is the enum
        /// string that the activation-action field holds for this id.
        /// </summary>
        public static void AddActionData(this ProgrammableIODefinitions progIODefinitions,
            uiprio_inputTriggeredActions_t actionId, string key, IProvider provider, bool deactivationState)
        {
            // actionId is cast to byte before it is stored, so only ids from 0 to 255 are kept
            // intact.
            string name = ((dsdbm_t_prog)provider.Torso()).DSDBM_PROG_DIG_IO.DSDBM_GPIO_ACTION_ON_ACTIVATED.GetEnumString((int)actionId);
            // Note: Predefined Action
            progIODefinitions.AddActionData(inputAction: true, actionId: (byte)actionId, key: key, name: name, deactivationState: deactivationState);
        }

        /// <summary>
        /// Input action whose name is supplied by the caller instead of being looked up in the
        /// schema.
        /// </summary>
        public static void AddActionData(this ProgrammableIODefinitions progIODefinitions,
            uiprio_inputTriggeredActions_t actionId, string key, string name, bool deactivationState)
        {
            // Note: TW Defined Action
            progIODefinitions.AddActionData(inputAction: true, actionId: (byte)actionId, key: key, name: name, deactivationState: deactivationState);
        }

        /// <summary>
        /// Output event whose display name is the enum string of the GPO event-id field in the
        /// provider's schema.
        /// </summary>
        public static void AddActionData(this ProgrammableIODefinitions progIODefinitions,
            uiprio_outputTriggerEvents_t actionId, string key, IProvider provider, bool deactivationState)
        {
            string name = ((dsdbm_t_prog)provider.Torso()).DSDBM_PROG_DIG_OUT.DSDBM_GPO_EVENT_ID.GetEnumString((int)actionId);
            // Note: Predefined Event
            progIODefinitions.AddActionData(inputAction: false, actionId: (byte)actionId, key: key, name: name, deactivationState: deactivationState);
        }

        /// <summary>
        /// Output event whose name is supplied by the caller. inputAction is false, which
        /// separates it from the input overloads.
        /// </summary>
        public static void AddActionData(this ProgrammableIODefinitions progIODefinitions,
            uiprio_outputTriggerEvents_t actionId, string key, string name, bool deactivationState)
        {
            // Note: TW Defined Event
            progIODefinitions.AddActionData(inputAction: false, actionId: (byte)actionId, key: key, name: name, deactivationState: deactivationState);
        }
    }
}

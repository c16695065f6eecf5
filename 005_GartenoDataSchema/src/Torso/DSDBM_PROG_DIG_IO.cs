/*
 * Declares the schema class for another set of stored records, tied by its generic argument to
 * DSDBM_PROG_DIG_IORow. The constructor passes 55 and the partition to its base. It then looks up
 * eleven stored fields by name and keeps each IDbField handle in a readonly field.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_PROG_DIG_IO: DataSchemaItem<DSDBM_PROG_DIG_IORow>
    {
        public readonly Types.IDbField DSDBM_GPIO_SYS_LINE_ID;
        public readonly Types.IDbField DSDBM_GPIO_LABEL;
        public readonly Types.IDbField DSDBM_GPIO_DIRECTION;
        public readonly Types.IDbField DSDBM_GPIO_ACTIVE_STATE;
        public readonly Types.IDbField DSDBM_GPIO_DEBOUNCE_TIME;
        public readonly Types.IDbField DSDBM_GPIO_ACTION_ON_ACTIVATED;
        public readonly Types.IDbField DSDBM_GPIO_ACTION_ON_DEACTIVATED;
        public readonly Types.IDbField DSDBM_GPIO_MIRRORED_TO;
        public readonly Types.IDbField DSDBM_GPIO_ACTIVATION_PARAMETER1;
        public readonly Types.IDbField DSDBM_GPIO_DEACTIVATION_PARAMETER1;
        public readonly Types.IDbField DSDBM_MPT_GPIO_OP_MODE;
        
        /// <summary>
        /// The base constructor runs first, so every GetField call here happens after base setup.
        /// Stored names mostly start with DigitalIOInput, while the members use a DSDBM_GPIO_
        /// prefix.
        /// </summary>
        public DSDBM_PROG_DIG_IO(Types.IDbPartition partition):base(55, partition)
        {
            DSDBM_GPIO_SYS_LINE_ID = GetField("DigitalIOInputPinID");
            DSDBM_GPIO_LABEL = GetField("DigitalIOInputLabel");
            DSDBM_GPIO_DIRECTION = GetField("DigitalIOInputDirection");
            DSDBM_GPIO_ACTIVE_STATE = GetField("DigitalIOInputActiveState");
            DSDBM_GPIO_DEBOUNCE_TIME = GetField("DigitalIOInputDebounceTime");
            DSDBM_GPIO_ACTION_ON_ACTIVATED = GetField("DigitalIOInputActivationAction");
            DSDBM_GPIO_ACTION_ON_DEACTIVATED = GetField("DigitalIOInputDeactivationAction");
            DSDBM_GPIO_MIRRORED_TO = GetField("DigitalIOInputMirroredTo");
            // The two parameter handles use shorter stored names, GPIOActivation1 and
            // GPIODeActivation1, with that exact casing.
            DSDBM_GPIO_ACTIVATION_PARAMETER1 = GetField("GPIOActivation1");
            DSDBM_GPIO_DEACTIVATION_PARAMETER1 = GetField("GPIODeActivation1");
            DSDBM_MPT_GPIO_OP_MODE = GetField("DSDBM_MPT_GPIO_OP_MODE");
        }
    }
}

/*
 * Gives typed access to one schema item, registered with the number 1197, whose records each hold
 * a profile id, an input selector, active and inactive state codes and a trigger flag. The table
 * class resolves each column once, by name, into a readonly IDbField. The row class then reads and
 * writes a single record by passing its RecordNumber to those handles on Parent, so all rows of
 * one table share the same five field objects.
 */
using Types;
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL : DataSchemaItem<DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUALRow>
    {
        public readonly IDbField DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID;

        public readonly IDbField DSDBM_DATA_ACQUISITION_INPUT;

        public readonly IDbField DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE;

        public readonly IDbField DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE;

        public readonly IDbField DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER;

        /// <summary>
        /// The base constructor runs before this body, so the name lookups below happen only after
        /// the item for number 1197 and the given partition has been set up. Each string is the
        /// column name that gets looked up, so renaming a C# field here does not change which
        /// column it binds to.
        /// </summary>
        public DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL(IDbPartition partition)
            : base(1197, partition)
        {
            DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID = GetField("DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID");
            DSDBM_DATA_ACQUISITION_INPUT = GetField("DSDBM_DATA_ACQUISITION_INPUT");
            DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE = GetField("DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE");
            DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE = GetField("DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE");
            DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER = GetField("DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER");
        }
    }

    public class DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUALRow : Row<DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL>
    {
        public int DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID
        {
            get { return Parent.DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The stored integer is cast straight to the enum with no range check, so a stored value
        /// with no named member comes back as an unnamed enum value; the setter writes the enum's
        /// integer value back.
        /// </summary>
        public dsdbm_dataAcquisitionInput_t DSDBM_DATA_ACQUISITION_INPUT
        {
            get { return (dsdbm_dataAcquisitionInput_t) Parent.DSDBM_DATA_ACQUISITION_INPUT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DATA_ACQUISITION_INPUT.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public int DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE
        {
            get { return Parent.DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE
        {
            get { return Parent.DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Same pattern as the input selector: the stored number becomes a dsdbm_yesNo_t as it is,
        /// and setting the property stores (int) of the enum value.
        /// </summary>
        public dsdbm_yesNo_t DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER
        {
            get { return (dsdbm_yesNo_t) Parent.DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }
    }
}

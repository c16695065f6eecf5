/*
 * Maps a Bluetooth profile schema item onto typed C# members. The table class resolves nine named
 * fields once and keeps their handles. The row class turns each handle into a property for one
 * record. Each getter and setter goes straight to the parent's handle with the row's RecordNumber,
 * so the table's fields must be resolved before any row property is used.
 */
using Types;
// ReSharper disable InconsistentNaming

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_BLUETOOTH_PROFILE
        : DataSchemaItem<DSDBM_BLUETOOTH_PROFILERow>
    {

        /// <summary>
        /// Readonly, so each handle is fixed for the life of the table object, and every row that
        /// reads through it shares it.
        /// </summary>
        public readonly IDbField DSDBM_BLUETOOTH_POWER_ON_ACTION;
        public readonly IDbField DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI;
        public readonly IDbField DSDBM_BLUETOOTH_CONFIRM_BEFORE_CONNECTING;
        public readonly IDbField DSDBM_BLUETOOTH_ATTEMPT_AUTO_RECONNECT;
        public readonly IDbField DSDBM_BLUETOOTH_SPEAKER_SELECTION;
        public readonly IDbField DSDBM_BLUETOOTH_CONNECTABLE;
        public readonly IDbField DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME;
        public readonly IDbField DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME;
        public readonly IDbField DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME_VIRTUAL;

		/// <summary>
		/// C# runs the base DataSchemaItem constructor, which takes 243 and the partition, before
		/// the GetField calls below. The lookups therefore run against an already-initialized base.
		/// </summary>
		public DSDBM_BLUETOOTH_PROFILE(IDbPartition partition) : base(243, partition)
        {
            // Each lookup uses the exact column name string. Renaming the member without changing
            // the string keeps the handle bound to the old column.
            DSDBM_BLUETOOTH_POWER_ON_ACTION = GetField("DSDBM_BLUETOOTH_POWER_ON_ACTION");
            DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI = GetField("DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI");
            DSDBM_BLUETOOTH_CONFIRM_BEFORE_CONNECTING = GetField("DSDBM_BLUETOOTH_CONFIRM_BEFORE_CONNECTING");
            DSDBM_BLUETOOTH_ATTEMPT_AUTO_RECONNECT = GetField("DSDBM_BLUETOOTH_ATTEMPT_AUTO_RECONNECT");
            DSDBM_BLUETOOTH_SPEAKER_SELECTION = GetField("DSDBM_BLUETOOTH_SPEAKER_SELECTION");
            DSDBM_BLUETOOTH_CONNECTABLE = GetField("DSDBM_BLUETOOTH_CONNECTABLE");
            DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME = GetField("DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME");
            DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME = GetField("DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME");
            DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME_VIRTUAL = GetField("DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME_VIRTUAL");
        }
    }

    /// <summary>
    /// Holds no values of its own. Two rows on the same parent with the same RecordNumber see the
    /// same data, and each read calls the field accessor again.
    /// </summary>
    public class DSDBM_BLUETOOTH_PROFILERow
        : Garteno.DataSchema.Row<DSDBM_BLUETOOTH_PROFILE>
    {

        /// <summary>
        /// Enum columns are stored as integers. The setter casts to Int32, and the getter casts
        /// back without checking. A stored number with no matching dsdbm_bluetoothPowerOnAction_t
        /// member comes back as that raw value.
        /// </summary>
        public dsdbm_bluetoothPowerOnAction_t DSDBM_BLUETOOTH_POWER_ON_ACTION
        {
			get { return (dsdbm_bluetoothPowerOnAction_t)Parent.DSDBM_BLUETOOTH_POWER_ON_ACTION.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_BLUETOOTH_POWER_ON_ACTION.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        /// <summary>
        /// Same unchecked integer round trip, typed as dsdbm_enable_t. The other dsdbm_enable_t
        /// properties below work the same way.
        /// </summary>
        public dsdbm_enable_t DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI
        {
			get { return (dsdbm_enable_t)Parent.DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        public dsdbm_enable_t DSDBM_BLUETOOTH_CONFIRM_BEFORE_CONNECTING
        {
			get { return (dsdbm_enable_t)Parent.DSDBM_BLUETOOTH_CONFIRM_BEFORE_CONNECTING.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_BLUETOOTH_CONFIRM_BEFORE_CONNECTING.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        public dsdbm_enable_t DSDBM_BLUETOOTH_ATTEMPT_AUTO_RECONNECT
        {
			get { return (dsdbm_enable_t)Parent.DSDBM_BLUETOOTH_ATTEMPT_AUTO_RECONNECT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_BLUETOOTH_ATTEMPT_AUTO_RECONNECT.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        public dsdbm_bluetoothSpeakerSelection_t DSDBM_BLUETOOTH_SPEAKER_SELECTION
        {
			get { return (dsdbm_bluetoothSpeakerSelection_t)Parent.DSDBM_BLUETOOTH_SPEAKER_SELECTION.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_BLUETOOTH_SPEAKER_SELECTION.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        public dsdbm_enable_t DSDBM_BLUETOOTH_CONNECTABLE
        {
			get { return (dsdbm_enable_t)Parent.DSDBM_BLUETOOTH_CONNECTABLE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_BLUETOOTH_CONNECTABLE.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        /// <summary>
        /// Text columns skip the cast and pass the string through the field's string accessors.
        /// </summary>
        public string DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME
        {
			get { return Parent.DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME
        {
			get { return (dsdbm_enable_t)Parent.DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME.set_ValueLongUnsafe(RecordNumber, (System.Int32)value); }
        }

        /// <summary>
        /// A separate column from DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME, with its own handle. Writing
        /// one here leaves the other unchanged.
        /// </summary>
        public string DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME_VIRTUAL
        {
			get { return Parent.DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}

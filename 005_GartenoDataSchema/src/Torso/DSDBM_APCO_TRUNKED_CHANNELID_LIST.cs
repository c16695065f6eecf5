/*
 * Binds a stored table to typed C# access. The table class is built over a partition, hands the
 * number 231 and that partition to its DataSchemaItem base, then resolves every column once by
 * name into a readonly IDbField handle. The row class keeps no values of its own: each property
 * reads or writes through its Parent table's handle at the row's RecordNumber, so a row is only a
 * view onto one record and changes go straight to the stored record. Integer columns use the Long
 * accessors, the frequency column the Double ones, text columns the String ones, and the channel
 * type is an enum stored as an integer.
 */
using System;
using Garteno.DataSchema;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_APCO_TRUNKED_CHANNELID_LIST
        : DataSchemaItem<DSDBM_APCO_TRUNKED_CHANNELID_LISTRow>
    {
        /// <summary>
        /// Column handles, each set once in the constructor and shared by every row view of this
        /// table; the rows reach them through Parent.
        /// </summary>
        public readonly IDbField DSDBM_CHANNEL_PROFILE_ID;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_SPACING;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_TYPE;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_LABEL;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI;

        /// <summary>
        /// The base constructor runs first with 231 and the partition, then each GetField lookup
        /// below; every string must match the stored column name exactly, since the C# field name
        /// plays no part in the lookup.
        /// </summary>
        public DSDBM_APCO_TRUNKED_CHANNELID_LIST(IDbPartition partition)
            : base(231, partition)
        {
            DSDBM_CHANNEL_PROFILE_ID = GetField("DSDBM_CHANNEL_PROFILE_ID");
            DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER = GetField("DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER");
            DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY = GetField("DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY");
            DSDBM_APCO_TRUNKED_CHANNEL_SPACING = GetField("DSDBM_APCO_TRUNKED_CHANNEL_SPACING");
            DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET = GetField("DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET");
            DSDBM_APCO_TRUNKED_CHANNEL_TYPE = GetField("DSDBM_APCO_TRUNKED_CHANNEL_TYPE");
            DSDBM_APCO_TRUNKED_CHANNEL_LABEL = GetField("DSDBM_APCO_TRUNKED_CHANNEL_LABEL");
            // The three _UI columns are separate text columns; nothing here derives them from the
            // numeric frequency, spacing or offset values, so keeping both forms in step is up to
            // the caller.
            DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI");
            DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI");
            DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI");
        }
    }

    /// <summary>
    /// View onto one record: Parent and RecordNumber come from Row&lt;T&gt;, and two views with the
    /// same Parent and RecordNumber read and write the same stored values.
    /// </summary>
    public class DSDBM_APCO_TRUNKED_CHANNELID_LISTRow
        : Row<DSDBM_APCO_TRUNKED_CHANNELID_LIST>
    {
        public Int32 DSDBM_CHANNEL_PROFILE_ID
        {
            get
            {
                return Parent.DSDBM_CHANNEL_PROFILE_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_PROFILE_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The only column read and written through the Double accessors; the other numeric columns
        /// go through the Long accessors and are exposed as Int32.
        /// </summary>
        public Double DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY.get_ValueDoubleUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY.set_ValueDoubleUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_APCO_TRUNKED_CHANNEL_SPACING
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_CHANNEL_SPACING.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_CHANNEL_SPACING.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Stored as an integer: the getter casts it to the enum without a range check, so a stored
        /// value with no matching member comes back as an unnamed enum value, and the setter writes
        /// the enum's underlying number cast to Int32.
        /// </summary>
        public cpapcv_trunkedChannelType_t DSDBM_APCO_TRUNKED_CHANNEL_TYPE
        {
            get
            {
                return (cpapcv_trunkedChannelType_t)Parent.DSDBM_APCO_TRUNKED_CHANNEL_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_CHANNEL_TYPE.set_ValueLongUnsafe(this.RecordNumber, (Int32)value);
            }
        }

        public String DSDBM_APCO_TRUNKED_CHANNEL_LABEL
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_CHANNEL_LABEL.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_CHANNEL_LABEL.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        public String DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        public String DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        public String DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI
        {
            get
            {
                return Parent.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
    }
}

/*
 * Typed access to a channel table built like the non-virtual channel list but with base number
 * 1331 and a smaller column set: the profile and channel identifiers, the label, the three _UI
 * text columns and the channel type, without the numeric frequency, spacing and offset columns.
 * The constructor resolves each column by name into a readonly IDbField handle, and each row
 * property reads or writes its Parent's handle at the row's RecordNumber, so a row is a view
 * rather than a copy.
 */
using System;
using Garteno.DataSchema;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_APCO_VIRTUAL_TRUNKED_CHANNELID_LIST
        : DataSchemaItem<DSDBM_APCO_VIRTUAL_TRUNKED_CHANNELID_LISTRow>
    {
        public readonly IDbField DSDBM_CHANNEL_PROFILE_ID;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_LABEL;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI;
        public readonly IDbField DSDBM_APCO_TRUNKED_CHANNEL_TYPE;

        /// <summary>
        /// Uses the same column name strings as the non-virtual channel list; only the number
        /// passed to the base, 1331 rather than 231, and the set of columns differ.
        /// </summary>
        public DSDBM_APCO_VIRTUAL_TRUNKED_CHANNELID_LIST(IDbPartition partition)
            : base(1331, partition)
        {
            DSDBM_CHANNEL_PROFILE_ID = GetField("DSDBM_CHANNEL_PROFILE_ID");
            DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER = GetField("DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER");
            DSDBM_APCO_TRUNKED_CHANNEL_LABEL = GetField("DSDBM_APCO_TRUNKED_CHANNEL_LABEL");
            DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI");
            DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI");
            DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI");
            DSDBM_APCO_TRUNKED_CHANNEL_TYPE = GetField("DSDBM_APCO_TRUNKED_CHANNEL_TYPE");
        }
    }

    /// <summary>
    /// Row view whose properties are pure forwarders: no validation or conversion happens here
    /// beyond the enum cast on the channel type.
    /// </summary>
    public class DSDBM_APCO_VIRTUAL_TRUNKED_CHANNELID_LISTRow
        : Row<DSDBM_APCO_VIRTUAL_TRUNKED_CHANNELID_LIST>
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

        /// <summary>
        /// This table has no numeric frequency, spacing or offset column, so these strings are the
        /// only form of those values it holds.
        /// </summary>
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

        /// <summary>
        /// The getter casts the stored integer to the enum unchecked, so an out-of-range value
        /// yields an unnamed enum value instead of an error; the setter stores the underlying
        /// number via an Int32 cast.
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
    }
}

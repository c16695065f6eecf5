/*
 * Gives typed get and set access to one record of the repeater-setup table. Every property
 * forwards to the matching IDbField handle on Parent, indexed by the inherited RecordNumber, so a
 * row holds no values of its own. Enum-typed properties cast the stored integer to the enum on
 * read and back to int on write. Plain int properties pass the number straight through, and the
 * single string property uses the string accessors instead. The row caches nothing, so each access
 * goes back to the field.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_APCO_TERMINAL_REPEATER_SETUPRow : Garteno.DataSchema.Row<DSDBM_APCO_TERMINAL_REPEATER_SETUP>
    {
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC
        {
            get
            {
                // The cast to dsdbm_enable_t does not check the number. A stored value that is not
                // a named member comes back as an unnamed enum value rather than failing.
                return ((dsdbm_enable_t)(Parent.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                // The explicit int cast is needed because an enum does not convert implicitly to
                // the plain integer that the accessor takes.
                Parent.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        /// <summary>
        /// This is a plain integer with no enum or range applied here; whatever int is set is
        /// passed on unchanged.
        /// </summary>
        public int DSDBM_NETWORK_REPEAT_ON_NAC
        {
            get
            {
                return Parent.DSDBM_NETWORK_REPEAT_ON_NAC.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_NETWORK_REPEAT_ON_NAC.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Conventional and trunked modes are separate fields of the same dsdbm_lanRepeatMode_t
        /// type, so each can be set without touching the other.
        /// </summary>
        public Garteno.DataSchema.dsdbm_lanRepeatMode_t DSDBM_NETWORK_WAN_REPEAT_P25_CONVENTIONAL_MODE
        {
            get
            {
                return ((dsdbm_lanRepeatMode_t)(Parent.DSDBM_NETWORK_WAN_REPEAT_P25_CONVENTIONAL_MODE.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_NETWORK_WAN_REPEAT_P25_CONVENTIONAL_MODE.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        public Garteno.DataSchema.dsdbm_lanRepeatMode_t DSDBM_NETWORK_WAN_REPEAT_P25_TRUNKED_MODE
        {
            get
            {
                return ((dsdbm_lanRepeatMode_t)(Parent.DSDBM_NETWORK_WAN_REPEAT_P25_TRUNKED_MODE.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_NETWORK_WAN_REPEAT_P25_TRUNKED_MODE.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        public Garteno.DataSchema.dsdbm_enable_t DSDBM_NETWORK_REPEAT_P25_DATA
        {
            get
            {
                return ((dsdbm_enable_t)(Parent.DSDBM_NETWORK_REPEAT_P25_DATA.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_NETWORK_REPEAT_P25_DATA.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        /// <summary>
        /// No limit or sign check happens in the row, so a zero or negative count is handed to the
        /// field as it is.
        /// </summary>
        public int DSDBM_NETWORK_REPEATER_MAXIMUM_CLIENTS
        {
            get
            {
                return Parent.DSDBM_NETWORK_REPEATER_MAXIMUM_CLIENTS.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_NETWORK_REPEATER_MAXIMUM_CLIENTS.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// This property casts to tr_dcaMode_t, a different enum from the dsdbm_ ones used
        /// elsewhere in this row, with the same unchecked conversion.
        /// </summary>
        public Garteno.DataSchema.tr_dcaMode_t DSDBM_NETWORK_REPEATER_DCA_MODE
        {
            get
            {
                return ((tr_dcaMode_t)(Parent.DSDBM_NETWORK_REPEATER_DCA_MODE.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_NETWORK_REPEATER_DCA_MODE.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        /// <summary>
        /// Backoff and standby hold time are bare ints, and the row attaches no unit or bound to
        /// either.
        /// </summary>
        public int DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF
        {
            get
            {
                return Parent.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME
        {
            get
            {
                return Parent.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public Garteno.DataSchema.dsdbm_enable_t DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL
        {
            get
            {
                return ((dsdbm_enable_t)(Parent.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        public Garteno.DataSchema.dsdbm_enable_t DSDBM_NETWORK_REPEATER_MBTP_CONTROL_CHANNEL
        {
            get
            {
                return ((dsdbm_enable_t)(Parent.DSDBM_NETWORK_REPEATER_MBTP_CONTROL_CHANNEL.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_NETWORK_REPEATER_MBTP_CONTROL_CHANNEL.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        public Garteno.DataSchema.dsdbm_enable_t DSDBM_NETWORK_REPEATER_DUAL_TX
        {
            get
            {
                return ((dsdbm_enable_t)(Parent.DSDBM_NETWORK_REPEATER_DUAL_TX.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_NETWORK_REPEATER_DUAL_TX.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        /// <summary>
        /// The profile id is an unchecked int; the row does not confirm that it refers to any
        /// existing profile.
        /// </summary>
        public int DSDBM_APCO_REPEATER_PROFILE_ID
        {
            get
            {
                return Parent.DSDBM_APCO_REPEATER_PROFILE_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_APCO_REPEATER_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// This property uses the string accessors rather than the long ones. Setting it does not
        /// update DSDBM_NETWORK_REPEAT_ON_NAC, and setting that property does not update this one.
        /// </summary>
        public string DSDBM_NETWORK_REPEAT_ON_NAC_HEX
        {
            get
            {
                return Parent.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                // The row does not check that the text is hexadecimal before writing it.
                Parent.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
    }
}

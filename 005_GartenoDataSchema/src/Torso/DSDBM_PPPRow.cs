/*
 * Maps one record of the PPP table to typed properties, each a pass-through to the matching field
 * on Parent at RecordNumber. Enum and int properties share the long accessors. The enum ones cast
 * the stored integer to dsdbm_portId_t, hwscom_baudRate_t, hwscom_flowControl_t or dsdbm_enable_t,
 * and back to int on write. The two address lists use the number-list accessors with
 * Types.Vector.VLong. The row caches nothing, so every get reads the field again and every set
 * writes to it at once.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_PPPRow : Garteno.DataSchema.Row<DSDBM_PPP>
    {
        /// <summary>
        /// The cast to dsdbm_portId_t is not validated, so any stored integer is returned as that
        /// enum.
        /// </summary>
        public Garteno.DataSchema.dsdbm_portId_t DSDBM_PPP_SERIAL_PORT
        {
            get
            {
                return ((dsdbm_portId_t)(Parent.DSDBM_PPP_SERIAL_PORT.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_PPP_SERIAL_PORT.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        /// <summary>
        /// This property stores the underlying integer of the hwscom_baudRate_t member; the row
        /// does no conversion to or from an actual rate.
        /// </summary>
        public Garteno.DataSchema.hwscom_baudRate_t DSDBM_PPP_SERIAL_PORT_BAUD_RATE
        {
            get
            {
                return ((hwscom_baudRate_t)(Parent.DSDBM_PPP_SERIAL_PORT_BAUD_RATE.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_PPP_SERIAL_PORT_BAUD_RATE.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        public Garteno.DataSchema.dsdbm_enable_t DSDBM_PPP_SERIAL_PORT_ENABLED
        {
            get
            {
                return ((dsdbm_enable_t)(Parent.DSDBM_PPP_SERIAL_PORT_ENABLED.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_PPP_SERIAL_PORT_ENABLED.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        /// <summary>
        /// Returns the VLong that get_ValueNumListUnsafe gives for this record. The row sets no
        /// element count, so nothing here requires the list to hold four numbers.
        /// </summary>
        public Types.Vector.VLong DSDBM_NETWORK_PPP_IP_ADDRESS
        {
            get
            {
                return Parent.DSDBM_NETWORK_PPP_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber);
            }
            set
            {
                // Setting this list does not update DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1 through
                // NUM4, and getting it does not read them.
                Parent.DSDBM_NETWORK_PPP_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// This uses the same list form as the PPP address. Its per-number counterpart is the
        /// DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM quartet, which the row treats as unrelated
        /// columns.
        /// </summary>
        public Types.Vector.VLong DSDBM_NETWORK_MDT_IP_ADDRESS
        {
            get
            {
                return Parent.DSDBM_NETWORK_MDT_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_NETWORK_MDT_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The flow-control setting uses the same unchecked enum cast as the other enum properties
        /// in this row.
        /// </summary>
        public Garteno.DataSchema.hwscom_flowControl_t DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL
        {
            get
            {
                return ((hwscom_flowControl_t)(Parent.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        /// <summary>
        /// The timeout is a bare int. Zero or negative values pass through unchanged, and its unit
        /// and meaning are not fixed here.
        /// </summary>
        public int DSDBM_PPP_CONNECTION_TIMEOUT
        {
            get
            {
                return Parent.DSDBM_PPP_CONNECTION_TIMEOUT.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PPP_CONNECTION_TIMEOUT.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// This enum flag is paired with the timeout above by name only; it is stored and read
        /// independently of it.
        /// </summary>
        public Garteno.DataSchema.dsdbm_enable_t DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT
        {
            get
            {
                return ((dsdbm_enable_t)(Parent.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        public Garteno.DataSchema.dsdbm_enable_t DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO
        {
            get
            {
                return ((dsdbm_enable_t)(Parent.DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO.get_ValueLongUnsafe(RecordNumber)));
            }
            set
            {
                Parent.DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO.set_ValueLongUnsafe(RecordNumber, ((int)(value)));
            }
        }

        /// <summary>
        /// Profile id and record are plain ints handled one at a time. Setting both takes two
        /// separate writes, and nothing here makes them change together.
        /// </summary>
        public int DSDBM_PPP_TRU_PROFILE_ID
        {
            get
            {
                return Parent.DSDBM_PPP_TRU_PROFILE_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PPP_TRU_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_PPP_TRU_PROFILE_RECORD
        {
            get
            {
                return Parent.DSDBM_PPP_TRU_PROFILE_RECORD.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PPP_TRU_PROFILE_RECORD.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Rate and failure count are unchecked ints, and the row does not enforce that either is
        /// positive.
        /// </summary>
        public int DSDBM_PPP_LCP_ECHO_RATE
        {
            get
            {
                return Parent.DSDBM_PPP_LCP_ECHO_RATE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PPP_LCP_ECHO_RATE.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_PPP_LCP_ECHO_FAILURE_COUNT
        {
            get
            {
                return Parent.DSDBM_PPP_LCP_ECHO_FAILURE_COUNT.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_PPP_LCP_ECHO_FAILURE_COUNT.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Each of NUM1 to NUM4 is read and written by its own call. The row puts no 0 to 255 bound
        /// on them, so a value such as 300 is passed to the field as given.
        /// </summary>
        public int DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1
        {
            get
            {
                return Parent.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_NETWORK_PPP_IP_ADDRESS_NUM2
        {
            get
            {
                return Parent.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_NETWORK_PPP_IP_ADDRESS_NUM3
        {
            get
            {
                return Parent.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_NETWORK_PPP_IP_ADDRESS_NUM4
        {
            get
            {
                return Parent.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The VIRTUAL MDT quartet follows the same pattern as the PPP quartet above, with no range
        /// checks either.
        /// </summary>
        public int DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1
        {
            get
            {
                return Parent.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2
        {
            get
            {
                return Parent.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3
        {
            get
            {
                return Parent.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// This is the last of the four, so writing a whole address this way takes four separate
        /// set calls.
        /// </summary>
        public int DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4
        {
            get
            {
                return Parent.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
    }
}

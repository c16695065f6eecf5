/*
 * Exposes one record of DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS through five properties, each
 * forwarding RecordNumber to the handle of the same name on Parent. One is an int, one is cast
 * between int and pscvcc_controlChannelType_t, and three, including both frequencies, are strings
 * handled through the string accessors. This class neither parses nor formats any of them.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso {
    public class DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELSRow : Row<DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS> {
        public int DSDBM_CC_CHANNEL_LIST_ID {
            get => Parent.DSDBM_CC_CHANNEL_LIST_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_CC_CHANNEL_LIST_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public string DSDBM_APCO_CC_RX_FREQ_UI {
            // The receive frequency is read and written as text, so any numeric meaning or format
            // is up to the field or its callers.
            get => Parent.DSDBM_APCO_CC_RX_FREQ_UI.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_APCO_CC_RX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value);
        }

        public string DSDBM_APCO_CC_TX_FREQ_UI {
            get => Parent.DSDBM_APCO_CC_TX_FREQ_UI.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_APCO_CC_TX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value);
        }

        public pscvcc_controlChannelType_t DSDBM_APCO_CC_CHANNEL_TYPE_UI {
            // Any stored number converts to pscvcc_controlChannelType_t without a check, even one
            // that matches no declared member.
            get => (pscvcc_controlChannelType_t)Parent.DSDBM_APCO_CC_CHANNEL_TYPE_UI.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_APCO_CC_CHANNEL_TYPE_UI.set_ValueLongUnsafe(RecordNumber, (int)value);
        }

        public string DSDBM_APCO_CC_VFIELD_LABEL {
            get => Parent.DSDBM_APCO_CC_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_APCO_CC_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value);
        }


    }
}

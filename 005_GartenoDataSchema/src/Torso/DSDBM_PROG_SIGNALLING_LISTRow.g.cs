namespace Garteno.DataSchema.Torso
{
    public class DSDBM_PROG_SIGNALLING_LISTRow : Row<DSDBM_PROG_SIGNALLING_LIST>
    {
        public int DSDBM_PROG_SIGNALLING_LIST_NAME
        {
            get { return (Parent.DSDBM_PROG_SIGNALLING_LIST_NAME.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_PROG_SIGNALLING_LIST_NAME.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.cpcmsa_subAudibleType_t DSDBM_PROG_RX_SUBAUDIBLE_TYPE
        {
            get { return ((Garteno.DataSchema.cpcmsa_subAudibleType_t)(Parent.DSDBM_PROG_RX_SUBAUDIBLE_TYPE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_PROG_RX_SUBAUDIBLE_TYPE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_PROG_RX_SUBAUDIBLE_INDEX
        {
            get { return (Parent.DSDBM_PROG_RX_SUBAUDIBLE_INDEX.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_PROG_RX_SUBAUDIBLE_INDEX.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.cpcmsa_subAudibleType_t DSDBM_PROG_TX_SUBAUDIBLE_TYPE
        {
            get { return ((Garteno.DataSchema.cpcmsa_subAudibleType_t)(Parent.DSDBM_PROG_TX_SUBAUDIBLE_TYPE.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_PROG_TX_SUBAUDIBLE_TYPE.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public int DSDBM_PROG_TX_SUBAUDIBLE_INDEX
        {
            get { return (Parent.DSDBM_PROG_TX_SUBAUDIBLE_INDEX.get_ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_PROG_TX_SUBAUDIBLE_INDEX.set_ValueLongUnsafe(RecordNumber, (value)); }
        }
        public string DSDBM_PROG_SIGNALLING_LABEL
        {
            get { return (Parent.DSDBM_PROG_SIGNALLING_LABEL.get_ValueStringUnsafe(RecordNumber)); }
            set { Parent.DSDBM_PROG_SIGNALLING_LABEL.set_ValueStringUnsafe(RecordNumber, (value)); }
        }
        public Garteno.DataSchema.pca_ctcssDcs_t DSDBM_40_TX_SIGNALLING_UI
        {
            get { return ((Garteno.DataSchema.pca_ctcssDcs_t)(Parent.DSDBM_40_TX_SIGNALLING_UI.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_40_TX_SIGNALLING_UI.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
        public Garteno.DataSchema.pca_ctcssDcs_t DSDBM_40_RX_SIGNALLING_UI
        {
            get { return ((Garteno.DataSchema.pca_ctcssDcs_t)(Parent.DSDBM_40_RX_SIGNALLING_UI.get_ValueLongUnsafe(RecordNumber))); }
            set { Parent.DSDBM_40_RX_SIGNALLING_UI.set_ValueLongUnsafe(RecordNumber, ((int)(value))); }
        }
    }
}

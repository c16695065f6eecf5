namespace Garteno.DataSchema.Torso
{
    public class DSDBM_PROG_SIGNALLING_LIST : DataSchemaItem<DSDBM_PROG_SIGNALLING_LISTRow>
    {
        public readonly Types.IDbField DSDBM_PROG_SIGNALLING_LIST_NAME;
        public readonly Types.IDbField DSDBM_PROG_RX_SUBAUDIBLE_TYPE;
        public readonly Types.IDbField DSDBM_PROG_RX_SUBAUDIBLE_INDEX;
        public readonly Types.IDbField DSDBM_PROG_TX_SUBAUDIBLE_TYPE;
        public readonly Types.IDbField DSDBM_PROG_TX_SUBAUDIBLE_INDEX;
        public readonly Types.IDbField DSDBM_PROG_SIGNALLING_LABEL;
        public readonly Types.IDbField DSDBM_40_TX_SIGNALLING_UI;
        public readonly Types.IDbField DSDBM_40_RX_SIGNALLING_UI;
        public DSDBM_PROG_SIGNALLING_LIST(Types.IDbPartition partition)
            : base(40, partition)
        {
            this.DSDBM_PROG_SIGNALLING_LIST_NAME = this.GetField("DSDBM_PROG_SIGNALLING_LIST_NAME");
            this.DSDBM_PROG_RX_SUBAUDIBLE_TYPE = this.GetField("DSDBM_PROG_RX_SUBAUDIBLE_TYPE");
            this.DSDBM_PROG_RX_SUBAUDIBLE_INDEX = this.GetField("DSDBM_PROG_RX_SUBAUDIBLE_INDEX");
            this.DSDBM_PROG_TX_SUBAUDIBLE_TYPE = this.GetField("DSDBM_PROG_TX_SUBAUDIBLE_TYPE");
            this.DSDBM_PROG_TX_SUBAUDIBLE_INDEX = this.GetField("DSDBM_PROG_TX_SUBAUDIBLE_INDEX");
            this.DSDBM_PROG_SIGNALLING_LABEL = this.GetField("DSDBM_PROG_SIGNALLING_LABEL");
            this.DSDBM_40_TX_SIGNALLING_UI = this.GetField("DSDBM_40_TX_SIGNALLING_UI");
            this.DSDBM_40_RX_SIGNALLING_UI = this.GetField("DSDBM_40_RX_SIGNALLING_UI");
        }
    }
}

/*
 * Declares the schema item built with the number 1332 in a partition and resolves its five column
 * handles by name in the constructor. The base constructor binds the number and partition first.
 * DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELSRow is the row type parameter given to
 * DataSchemaItem.
 */
using Types;



namespace Garteno.DataSchema.Torso {


	public class DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS : DataSchemaItem<DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELSRow> {
		public readonly  IDbField DSDBM_CC_CHANNEL_LIST_ID;
		public readonly  IDbField DSDBM_APCO_CC_RX_FREQ_UI;
		public readonly  IDbField DSDBM_APCO_CC_TX_FREQ_UI;
		public readonly  IDbField DSDBM_APCO_CC_CHANNEL_TYPE_UI;
		public readonly  IDbField DSDBM_APCO_CC_VFIELD_LABEL;

		public DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS(IDbPartition partition) : base(1332, partition) {
			DSDBM_CC_CHANNEL_LIST_ID = GetField("DSDBM_CC_CHANNEL_LIST_ID");
			DSDBM_APCO_CC_RX_FREQ_UI = GetField("DSDBM_APCO_CC_RX_FREQ_UI");
			DSDBM_APCO_CC_TX_FREQ_UI = GetField("DSDBM_APCO_CC_TX_FREQ_UI");
			DSDBM_APCO_CC_CHANNEL_TYPE_UI = GetField("DSDBM_APCO_CC_CHANNEL_TYPE_UI");
			DSDBM_APCO_CC_VFIELD_LABEL = GetField("DSDBM_APCO_CC_VFIELD_LABEL");
		}

	}


}

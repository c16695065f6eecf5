/*
 * Exposes one record of the status-ID table as typed properties; every property delegates to the
 * parent's field at this row's RecordNumber, and IsRxActive derives only from the receive control.
 * It follows the same layout as the message-ID row, with status fields in place of message fields.
 */
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_STATUSIDRow : Row<DSDBM_STATUSID>
	{
		/// <summary>
		/// Uses IsAction on the receive control; the type and transmit values are not consulted.
		/// </summary>
		public bool IsRxActive
		{
			get { return this.DSDBM_STATUSID_CTRL_STATUS_RX.IsAction(); }
		}

		public int DSDBM_STATUS_ID
		{
			get { return this.Parent.DSDBM_STATUS_ID.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_STATUS_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public int DSDBM_STATUSID_MEMBER_SET_ID
		{
			get { return this.Parent.DSDBM_STATUSID_MEMBER_SET_ID.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_STATUSID_MEMBER_SET_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public int DSDBM_STATUSID_LABEL_POINTER
		{
			get { return this.Parent.DSDBM_STATUSID_LABEL_POINTER.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_STATUSID_LABEL_POINTER.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public dsdbm_controlType_t DSDBM_STATUSID_CTRL_STATUS_TYPE
		{
			get { return (dsdbm_controlType_t)this.Parent.DSDBM_STATUSID_CTRL_STATUS_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_STATUSID_CTRL_STATUS_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public dsdbm_serviceRx_t DSDBM_STATUSID_CTRL_STATUS_RX
		{
			get { return (dsdbm_serviceRx_t)this.Parent.DSDBM_STATUSID_CTRL_STATUS_RX.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_STATUSID_CTRL_STATUS_RX.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		/// <summary>
		/// Transmit uses dsdbm_serviceTx_t and receive uses dsdbm_serviceRx_t, so the two controls
		/// take different value sets.
		/// </summary>
		public dsdbm_serviceTx_t DSDBM_STATUSID_CTRL_STATUS_TX
		{
			get { return (dsdbm_serviceTx_t)this.Parent.DSDBM_STATUSID_CTRL_STATUS_TX.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_STATUSID_CTRL_STATUS_TX.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public string DSDBM_STATUSID_VFIELD_LABEL
		{
			get { return this.Parent.DSDBM_STATUSID_VFIELD_LABEL.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_STATUSID_VFIELD_LABEL.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
	}
}

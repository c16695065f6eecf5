/*
 * Exposes one record of the MPT status-message table as typed properties backed by the parent's
 * fields at this row's RecordNumber. Integer fields pass through as they are, and the control
 * fields are cast to enums. IsRxActive follows the same receive test used by the message-ID and
 * status-ID rows, so code can treat these row types alike.
 */
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_MPT_STATUS_MESSAGESRow : Row<DSDBM_MPT_STATUS_MESSAGES>
	{
		/// <summary>
		/// Only the receive control value decides this, through IsAction.
		/// </summary>
		public bool IsRxActive
		{
			get { return this.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.IsAction(); }
		}

		public int DSDBM_MPT_STATUS_VALUE
		{
			get { return this.Parent.DSDBM_MPT_STATUS_VALUE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MPT_STATUS_VALUE.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public int DSDBM_MPT_STATUS_CALL_LABEL_REF
		{
			get { return this.Parent.DSDBM_MPT_STATUS_CALL_LABEL_REF.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MPT_STATUS_CALL_LABEL_REF.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public int DSDBM_MPT_STATUS_MSGS_NETWORK_ID
		{
			get { return this.Parent.DSDBM_MPT_STATUS_MSGS_NETWORK_ID.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MPT_STATUS_MSGS_NETWORK_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public dsdbm_controlType_t DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE
		{
			get { return (dsdbm_controlType_t)this.Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public dsdbm_serviceRx_t DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX
		{
			get { return (dsdbm_serviceRx_t)this.Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		/// <summary>
		/// Unlike the message-ID and status-ID rows, the transmit control here is a plain
		/// dsdbm_enable_t, not a dsdbm_serviceTx_t, so different values are valid.
		/// </summary>
		public dsdbm_enable_t DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX
		{
			get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		/// <summary>
		/// A raw integer stored with no validation or link to other fields in this row.
		/// </summary>
		public int DSDBM_MPT_STATUS_IDTRACKER
		{
			get { return this.Parent.DSDBM_MPT_STATUS_IDTRACKER.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MPT_STATUS_IDTRACKER.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		/// <summary>
		/// The message text is stored on its own, next to the integer label reference
		/// DSDBM_MPT_STATUS_CALL_LABEL_REF, and neither setter updates the other.
		/// </summary>
		public string DSDBM_MPT_STATUS_MSG
		{
			get { return this.Parent.DSDBM_MPT_STATUS_MSG.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MPT_STATUS_MSG.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
	}
}

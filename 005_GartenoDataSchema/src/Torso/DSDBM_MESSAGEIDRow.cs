/*
 * Exposes one record of the message-ID table as typed properties; each getter and setter goes
 * straight to the parent's field at this row's RecordNumber, casting integers to and from the
 * control enums. The only derived value is IsRxActive, which depends on the receive control field
 * alone.
 */
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_MESSAGEIDRow : Row<DSDBM_MESSAGEID>
	{
		/// <summary>
		/// Takes its answer from IsAction on the receive control value. The type and transmit
		/// controls play no part, so changing them never changes this result.
		/// </summary>
		public bool IsRxActive
		{
			get { return this.DSDBM_MESSAGEID_CTRL_RX.IsAction(); }
		}

		public int DSDBM_MESSAGE_ID
		{
			get { return this.Parent.DSDBM_MESSAGE_ID.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MESSAGE_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public int DSDBM_MESSAGEID_MEMBER_SET_ID
		{
			get { return this.Parent.DSDBM_MESSAGEID_MEMBER_SET_ID.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MESSAGEID_MEMBER_SET_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		/// <summary>
		/// This holds an integer reference, kept apart from the string fields
		/// DSDBM_MESSAGEID_MESSAGE and DSDBM_MESSAGEID_VFIELD_LABEL, and nothing here keeps them in
		/// step.
		/// </summary>
		public int DSDBM_MESSAGEID_LABEL_POINTER
		{
			get { return this.Parent.DSDBM_MESSAGEID_LABEL_POINTER.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MESSAGEID_LABEL_POINTER.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public string DSDBM_MESSAGEID_MESSAGE
		{
			get { return this.Parent.DSDBM_MESSAGEID_MESSAGE.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MESSAGEID_MESSAGE.set_ValueStringUnsafe(this.RecordNumber, value); }
		}

		public dsdbm_controlType_t DSDBM_MESSAGEID_CTRL_TYPE
		{
			get { return (dsdbm_controlType_t)this.Parent.DSDBM_MESSAGEID_CTRL_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MESSAGEID_CTRL_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public dsdbm_serviceRx_t DSDBM_MESSAGEID_CTRL_RX
		{
			get { return (dsdbm_serviceRx_t)this.Parent.DSDBM_MESSAGEID_CTRL_RX.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MESSAGEID_CTRL_RX.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		/// <summary>
		/// The transmit control uses the dsdbm_serviceTx_t type, while the receive control uses
		/// dsdbm_serviceRx_t.
		/// </summary>
		public dsdbm_serviceTx_t DSDBM_MESSAGEID_CTRL_TX
		{
			get { return (dsdbm_serviceTx_t)this.Parent.DSDBM_MESSAGEID_CTRL_TX.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MESSAGEID_CTRL_TX.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public string DSDBM_MESSAGEID_VFIELD_LABEL
		{
			get { return this.Parent.DSDBM_MESSAGEID_VFIELD_LABEL.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_MESSAGEID_VFIELD_LABEL.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
	}
}

/*
 * Exposes one record of the selcall control/status table as typed properties that read and write
 * the parent's fields at this row's RecordNumber. The receive and transmit controls are on/off
 * enable values, so IsRxActive compares against DSDBM_ENABLED directly instead of using IsAction.
 */
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_SELCALL_CONTROL_STATUSRow : Row<DSDBM_SELCALL_CONTROL_STATUS>
	{
		/// <summary>
		/// An exact equality test: any stored value other than DSDBM_ENABLED, including an unnamed
		/// integer, reads as inactive.
		/// </summary>
		public bool IsRxActive
		{
			get { return this.DSDBM_SELCALL_CTRL_STATUS_RX == dsdbm_enable_t.DSDBM_ENABLED; }
		}

		public int DSDBM_SELCALL_CTRL_STATUS_SIG_SYSTEM_ID
		{
			get { return this.Parent.DSDBM_SELCALL_CTRL_STATUS_SIG_SYSTEM_ID.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_CTRL_STATUS_SIG_SYSTEM_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public int DSDBM_SELCALL_CTRL_STATUS_VALUE
		{
			get { return this.Parent.DSDBM_SELCALL_CTRL_STATUS_VALUE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_CTRL_STATUS_VALUE.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		/// <summary>
		/// This field is cast to rdclcm_controlType_t, whereas the other row types use
		/// dsdbm_controlType_t for their control type, so values from one cannot be assigned to the
		/// other without conversion.
		/// </summary>
		public rdclcm_controlType_t DSDBM_SELCALL_CTRL_STATUS_TYPE
		{
			get { return (rdclcm_controlType_t)this.Parent.DSDBM_SELCALL_CTRL_STATUS_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_CTRL_STATUS_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public dsdbm_enable_t DSDBM_SELCALL_CTRL_STATUS_RX
		{
			get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_CTRL_STATUS_RX.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_CTRL_STATUS_RX.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public dsdbm_enable_t DSDBM_SELCALL_CTRL_STATUS_TX
		{
			get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_CTRL_STATUS_TX.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_CTRL_STATUS_TX.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public int DSDBM_SELCALL_CTRL_STATUS_LABEL_REF
		{
			get { return this.Parent.DSDBM_SELCALL_CTRL_STATUS_LABEL_REF.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_CTRL_STATUS_LABEL_REF.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		/// <summary>
		/// A plain integer with no validation. This row does not use it to derive anything.
		/// </summary>
		public int DSDBM_32_VALUE_TRACKER
		{
			get { return this.Parent.DSDBM_32_VALUE_TRACKER.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_32_VALUE_TRACKER.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		/// <summary>
		/// The string label and the integer DSDBM_SELCALL_CTRL_STATUS_LABEL_REF are separate
		/// fields, and writing one leaves the other unchanged.
		/// </summary>
		public string DSDBM_SELCALL_CTRL_STATUS_LABEL
		{
			get { return this.Parent.DSDBM_SELCALL_CTRL_STATUS_LABEL.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_CTRL_STATUS_LABEL.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
	}
}

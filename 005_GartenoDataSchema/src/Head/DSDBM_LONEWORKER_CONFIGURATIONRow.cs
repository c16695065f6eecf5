/*
 * A typed view of one record in the lone worker configuration table. The row holds no values
 * itself. Each property reads or writes through the parent table's field handle at
 * this.RecordNumber, using get_ValueLongUnsafe and set_ValueLongUnsafe. Enum properties cast the
 * stored number to the enum on read, and cast the enum to int on write.
 */
namespace Garteno.DataSchema.Head
{
	public class DSDBM_LONEWORKER_CONFIGURATIONRow : Row<DSDBM_LONEWORKER_CONFIGURATION>
	{
		/// <summary>
		/// C# enum casts do not check the value, so a stored number outside the declared members
		/// comes back as an undefined enum value, not an error. Callers must handle that case.
		/// </summary>
		public uichlw_loneworkerStartup_t DSDBM_LONEWORKER_STARTUP
		{
			get
			{
				// Nothing is cached, so two reads can differ if another writer changes the record
				// in between.
				return (uichlw_loneworkerStartup_t)this.Parent.DSDBM_LONEWORKER_STARTUP.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				// The setter writes only this record's slot. It relies on RecordNumber pointing at
				// a valid record in the parent.
				this.Parent.DSDBM_LONEWORKER_STARTUP.set_ValueLongUnsafe(this.RecordNumber, (int)value);
			}
		}
		public uichlw_loneworkerEmergencyType_t DSDBM_LONEWORKER_EMERGENCY_TYPE
		{
			get
			{
				return (uichlw_loneworkerEmergencyType_t)this.Parent.DSDBM_LONEWORKER_EMERGENCY_TYPE.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_LONEWORKER_EMERGENCY_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
			}
		}
		public uichlw_loneworkerSensorType_t DSDBM_LONEWORKER_MONITOR_TYPE
		{
			get
			{
				return (uichlw_loneworkerSensorType_t)this.Parent.DSDBM_LONEWORKER_MONITOR_TYPE.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_LONEWORKER_MONITOR_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
			}
		}
		public dsdbm_enable_t DSDBM_LONEWORKER_ENABLE_DISPLAY
		{
			get
			{
				return (dsdbm_enable_t)this.Parent.DSDBM_LONEWORKER_ENABLE_DISPLAY.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_LONEWORKER_ENABLE_DISPLAY.set_ValueLongUnsafe(this.RecordNumber, (int)value);
			}
		}
		/// <summary>
		/// The plain numeric properties pass the stored number through as-is. There is no unit
		/// conversion or range check here, so any limits must be enforced elsewhere.
		/// </summary>
		public int DSDBM_LONEWORKER_CHECKING_TIME
		{
			get
			{
				return this.Parent.DSDBM_LONEWORKER_CHECKING_TIME.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_LONEWORKER_CHECKING_TIME.set_ValueLongUnsafe(this.RecordNumber, value);
			}
		}
		public int DSDBM_LONEWORKER_RESET_TIME
		{
			get
			{
				return this.Parent.DSDBM_LONEWORKER_RESET_TIME.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_LONEWORKER_RESET_TIME.set_ValueLongUnsafe(this.RecordNumber, value);
			}
		}
		public int DSDBM_LONEWORKER_DELAY_TIME
		{
			get
			{
				return this.Parent.DSDBM_LONEWORKER_DELAY_TIME.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_LONEWORKER_DELAY_TIME.set_ValueLongUnsafe(this.RecordNumber, value);
			}
		}
		public int DSDBM_MANDOWN_CHECKING_TIME
		{
			get
			{
				return this.Parent.DSDBM_MANDOWN_CHECKING_TIME.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_MANDOWN_CHECKING_TIME.set_ValueLongUnsafe(this.RecordNumber, value);
			}
		}
		public int DSDBM_MANDOWN_RESET_TIME
		{
			get
			{
				return this.Parent.DSDBM_MANDOWN_RESET_TIME.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_MANDOWN_RESET_TIME.set_ValueLongUnsafe(this.RecordNumber, value);
			}
		}
		public int DSDBM_MANDOWN_DELAY_TIME
		{
			get
			{
				return this.Parent.DSDBM_MANDOWN_DELAY_TIME.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_MANDOWN_DELAY_TIME.set_ValueLongUnsafe(this.RecordNumber, value);
			}
		}
		/// <summary>
		/// The type here is a selector setting enum from another group, even though the column is
		/// in the man-down part of the table. The cast works the same way as for the other enum
		/// properties.
		/// </summary>
		public iohp_portableSelectorSettings_t DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED
		{
			get
			{
				return (iohp_portableSelectorSettings_t)this.Parent.DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_MANDOWN_CONVENTIONAL_OR_TRUNKED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
			}
		}
		public int DSDBM_MANDOWN_ERROR_RETRY_PERIOD
		{
			get
			{
				return this.Parent.DSDBM_MANDOWN_ERROR_RETRY_PERIOD.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_MANDOWN_ERROR_RETRY_PERIOD.set_ValueLongUnsafe(this.RecordNumber, value);
			}
		}
		/// <summary>
		/// Retry attempts are stored and returned as a raw int, so zero and negative values pass
		/// through unchanged.
		/// </summary>
		public int DSDBM_MANDOWN_RETRY_ATTEMPTS
		{
			get
			{
				return this.Parent.DSDBM_MANDOWN_RETRY_ATTEMPTS.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_MANDOWN_RETRY_ATTEMPTS.set_ValueLongUnsafe(this.RecordNumber, value);
			}
		}
		/// <summary>
		/// The tilt angle is stored as an enum number, not as an angle value. Any stored integer is
		/// cast to uichlw_tiltAngle_t.
		/// </summary>
		public uichlw_tiltAngle_t DSDBM_MANDOWN_TILT_ANGLE
		{
			get
			{
				return (uichlw_tiltAngle_t)this.Parent.DSDBM_MANDOWN_TILT_ANGLE.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_MANDOWN_TILT_ANGLE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
			}
		}
		/// <summary>
		/// For example, a stored 2 reads as UICHLW_LONEWORKER_STARTUP_PREVIOUS, while a stored 3
		/// yields an undefined value. Writing OFF stores 0.
		/// </summary>
		public uichlw_loneworkerStartupMode_t DSDBM_LONEWORKER_STARTUP_MODE
		{
			get
			{
				return (uichlw_loneworkerStartupMode_t)this.Parent.DSDBM_LONEWORKER_STARTUP_MODE.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_LONEWORKER_STARTUP_MODE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
			}
		}
	}
}

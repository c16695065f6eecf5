/*
 * Exposes a diagnostics settings table as typed columns. The constructor resolves nineteen column
 * handles by name, and the row type offers one property per column that reads or writes the
 * current record through its Parent's handle. Seventeen columns are dsdbm_enable_t switches, seven
 * of them spares numbered 9 to 15. The last two hold a serial port and a baud rate, each as its
 * own enum type. Every column is stored as an integer through the long accessors, cast to its enum
 * on read and back to int on write. The constructor must complete before any row property is read,
 * because the handles are readonly and set only there.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
	#region class DSDBM_MPT_DIAGNOSTICS

    public class DSDBM_MPT_DIAGNOSTICS : DataSchemaItem<DSDBM_MPT_DIAGNOSTICSRow>
	{
		#region Constructor

        /// <summary>
        /// Passes a fixed table number and the partition to the base constructor. The base call
        /// runs before this body, so every GetField lookup below happens after base initialization.
        /// </summary>
        public DSDBM_MPT_DIAGNOSTICS(IDbPartition partition)
			: base(140, partition)
		{
DSDBM_MPT_DIAGNOSTICS_PAI = GetField("DSDBM_MPT_DIAGNOSTICS_PAI");
DSDBM_MPT_DIAGNOSTICS_ROCM = GetField("DSDBM_MPT_DIAGNOSTICS_ROCM");
DSDBM_MPT_DIAGNOSTICS_HTO = GetField("DSDBM_MPT_DIAGNOSTICS_HTO");
DSDBM_MPT_DIAGNOSTICS_CLO = GetField("DSDBM_MPT_DIAGNOSTICS_CLO");
DSDBM_MPT_DIAGNOSTICS_CLF = GetField("DSDBM_MPT_DIAGNOSTICS_CLF");
DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING = GetField("DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING");
DSDBM_MPT_DIAGNOSTICS_GPS_SIM = GetField("DSDBM_MPT_DIAGNOSTICS_GPS_SIM");
DSDBM_MPT_DIAGNOSTICS_TTO = GetField("DSDBM_MPT_DIAGNOSTICS_TTO");
DSDBM_MPT_DIAGNOSTICS_RESPONDER = GetField("DSDBM_MPT_DIAGNOSTICS_RESPONDER");
DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING = GetField("DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING");
// The spare switches are bound like the named ones, so each has a real column. If one of these
// assignments is removed but its property below is kept, that property reads an unassigned
// readonly field, which is null.
DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9 = GetField("DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9");
DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10 = GetField("DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10");
DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11 = GetField("DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11");
DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12 = GetField("DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12");
DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13 = GetField("DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13");
DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14 = GetField("DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14");
DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15 = GetField("DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15");
// The two serial-port columns come after the switches and use a DMR prefix rather than MPT. The
// lookup strings match the member names exactly.
DSDBM_DMR_DIAG_PAI_SERIAL_PORT = GetField("DSDBM_DMR_DIAG_PAI_SERIAL_PORT");
DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE = GetField("DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE");
		}
		#endregion Constructor

        #region Fields

/// <summary>
/// The handles are public and readonly: callers can reach a column through them directly, but only
/// the constructor can assign them.
/// </summary>
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_PAI;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_ROCM;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_HTO;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_CLO;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_CLF;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_GPS_SIM;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_TTO;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_RESPONDER;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14;
public readonly IDbField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15;
public readonly IDbField DSDBM_DMR_DIAG_PAI_SERIAL_PORT;
public readonly IDbField DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE;
		#endregion Fields

    }
	#endregion class DSDBM_MPT_DIAGNOSTICS

	#region class DSDBM_MPT_DIAGNOSTICSRow

    public class DSDBM_MPT_DIAGNOSTICSRow : Row<DSDBM_MPT_DIAGNOSTICS>
	{
		#region Properties
/// <summary>
/// Every switch property follows the same pattern. It reads the integer at RecordNumber and casts
/// it to dsdbm_enable_t with no range check. On write it casts the member back to int, so a value
/// written and then read returns the same member.
/// </summary>
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_PAI
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_PAI.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_PAI.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_ROCM
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_ROCM.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_ROCM.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_HTO
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_HTO.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_HTO.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_CLO
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_CLO.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_CLO.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_CLF
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_CLF.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_CLF.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_GPS_SIM
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_GPS_SIM.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_GPS_SIM.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_TTO
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_TTO.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_TTO.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_RESPONDER
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_RESPONDER.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_RESPONDER.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
/// <summary>
/// The spare switches are typed exactly like the named ones, so any dsdbm_enable_t value can be
/// stored in them and read back unchanged.
/// </summary>
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public dsdbm_enable_t DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
/// <summary>
/// The port is stored as a plain integer and cast to dsdbm_portId_t. A stored number that names no
/// member still comes back, so code that switches on the result needs a default case.
/// </summary>
public dsdbm_portId_t DSDBM_DMR_DIAG_PAI_SERIAL_PORT
{
	get { return (dsdbm_portId_t)Parent.DSDBM_DMR_DIAG_PAI_SERIAL_PORT.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_DMR_DIAG_PAI_SERIAL_PORT.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
/// <summary>
/// This uses the same integer-backed cast as the port. The stored number is the underlying value of
/// hwscom_baudRate_t; no rate is computed here.
/// </summary>
public hwscom_baudRate_t DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE
{
	get { return (hwscom_baudRate_t)Parent.DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
		#endregion Properties

    }
	#endregion class DSDBM_MPT_DIAGNOSTICSRow

}

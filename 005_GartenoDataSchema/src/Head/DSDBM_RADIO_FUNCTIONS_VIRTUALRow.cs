/*
 * Typed row view of a radio-function table that exposes the function id and its startup mode as
 * enums. Both are stored as integers in the parent table's record at RecordNumber.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	public class DSDBM_RADIO_FUNCTIONS_VIRTUALRow : Row<DSDBM_RADIO_FUNCTIONS_VIRTUAL>
	{
		public dsdbm_function_t DSDBM_FUNCTION_ID
		{
			get { return (dsdbm_function_t)(Parent.DSDBM_FUNCTION_ID.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_FUNCTION_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public dsdbm_functionStartupMode_t DSDBM_FUNCTION_STARTUP_MODE
		{
			get { return (dsdbm_functionStartupMode_t)(Parent.DSDBM_FUNCTION_STARTUP_MODE.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_FUNCTION_STARTUP_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}
}

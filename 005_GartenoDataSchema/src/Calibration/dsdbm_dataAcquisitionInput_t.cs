/*
 * Eight data acquisition inputs whose values equal the digit in their names, so an index 0 to 7
 * casts directly.
 */
using Types;
using Types.Vector;    // for vector and array types

namespace Garteno.DataSchema.Calibration
{
	public enum dsdbm_dataAcquisitionInput_t
	{
		DSDBM_DATA_ACQUISITION_INPUT_0 = 0,
		DSDBM_DATA_ACQUISITION_INPUT_1 = 1,
		DSDBM_DATA_ACQUISITION_INPUT_2 = 2,
		DSDBM_DATA_ACQUISITION_INPUT_3 = 3,
		DSDBM_DATA_ACQUISITION_INPUT_4 = 4,
		DSDBM_DATA_ACQUISITION_INPUT_5 = 5,
		DSDBM_DATA_ACQUISITION_INPUT_6 = 6,
		DSDBM_DATA_ACQUISITION_INPUT_7 = 7,
	}
}

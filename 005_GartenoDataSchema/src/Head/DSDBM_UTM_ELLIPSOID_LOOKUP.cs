/*
 * Typed lookup table of ellipsoid parameters, keyed by a GPS ellipsoid enum. The schema item
 * resolves its three column handles by name when it is constructed. Each row property reads or
 * writes the parent table at the row's RecordNumber.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	public class DSDBM_UTM_ELLIPSOID_LOOKUP : DataSchemaItem<DSDBM_UTM_ELLIPSOID_LOOKUPRow>
	{
		public readonly IDbField DSDBM_ELLIPSOID_KEY;
		public readonly IDbField DSDBM_ELLIPSOID_SEMI_MAJOR_AXIS_VALUE;
		public readonly IDbField DSDBM_ELLIPSOID_INVERSE_FLATTENING_VALUE;

		/// <summary>
		/// Column names are looked up once here and must match the stored layout exactly.
		/// </summary>
		public DSDBM_UTM_ELLIPSOID_LOOKUP(IDbPartition partition) : base((int)dsdbm_items_head.DSDBM_UTM_ELLIPSOID_LOOKUP, partition)
		{
			DSDBM_ELLIPSOID_KEY = GetField("DSDBM_ELLIPSOID_KEY");
			DSDBM_ELLIPSOID_SEMI_MAJOR_AXIS_VALUE = GetField("DSDBM_ELLIPSOID_SEMI_MAJOR_AXIS_VALUE");
			DSDBM_ELLIPSOID_INVERSE_FLATTENING_VALUE = GetField("DSDBM_ELLIPSOID_INVERSE_FLATTENING_VALUE");
		}
	}

	public class DSDBM_UTM_ELLIPSOID_LOOKUPRow : Row<DSDBM_UTM_ELLIPSOID_LOOKUP>
	{
		/// <summary>
		/// The key is stored as the enum's integer value. A number with no matching member still
		/// casts back without error.
		/// </summary>
		public pcapps_gpsEllipsoidType_t DSDBM_ELLIPSOID_KEY
		{
			get { return (pcapps_gpsEllipsoidType_t)(Parent.DSDBM_ELLIPSOID_KEY.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_ELLIPSOID_KEY.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// The axis and flattening values are stored as text, not numbers, so callers must parse
		/// them themselves; no parsing or number format is applied here.
		/// </summary>
		public string DSDBM_ELLIPSOID_SEMI_MAJOR_AXIS_VALUE
		{
			get { return Parent.DSDBM_ELLIPSOID_SEMI_MAJOR_AXIS_VALUE.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_ELLIPSOID_SEMI_MAJOR_AXIS_VALUE.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public string DSDBM_ELLIPSOID_INVERSE_FLATTENING_VALUE
		{
			get { return Parent.DSDBM_ELLIPSOID_INVERSE_FLATTENING_VALUE.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_ELLIPSOID_INVERSE_FLATTENING_VALUE.set_ValueStringUnsafe(RecordNumber, value); }
		}
	}
}

/*
 * Typed lookup table of transverse Mercator projection parameters, keyed by a GPS Mercator enum.
 * The constructor resolves the six column handles by name once. Each row property then goes
 * through them at its RecordNumber. The scale factor is kept as text, while the easting, northing,
 * central meridian and zone width columns are integers. Values written through a row go straight
 * into the stored record.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	public class DSDBM_UTM_MERCATOR_LOOKUP : DataSchemaItem<DSDBM_UTM_MERCATOR_LOOKUPRow>
	{
		public readonly IDbField DSDBM_MERCATOR_KEY;
		public readonly IDbField DSDBM_MERCATOR_CENTRAL_SCALE_FACTOR;
		public readonly IDbField DSDBM_MERCATOR_FALSE_EASTING;
		public readonly IDbField DSDBM_MERCATOR_FALSE_NORTHING;
		public readonly IDbField DSDBM_MERCATOR_CENTRAL_MERIDIAN;
		public readonly IDbField DSDBM_MERCATOR_ZONE_WIDTH;

		/// <summary>
		/// Bound to dsdbm_items_head.DSDBM_UTM_MERCATOR_LOOKUP; each GetField string must match its
		/// stored column name exactly.
		/// </summary>
		public DSDBM_UTM_MERCATOR_LOOKUP(IDbPartition partition) : base((int)dsdbm_items_head.DSDBM_UTM_MERCATOR_LOOKUP, partition)
		{
			DSDBM_MERCATOR_KEY = GetField("DSDBM_MERCATOR_KEY");
			DSDBM_MERCATOR_CENTRAL_SCALE_FACTOR = GetField("DSDBM_MERCATOR_CENTRAL_SCALE_FACTOR");
			DSDBM_MERCATOR_FALSE_EASTING = GetField("DSDBM_MERCATOR_FALSE_EASTING");
			DSDBM_MERCATOR_FALSE_NORTHING = GetField("DSDBM_MERCATOR_FALSE_NORTHING");
			DSDBM_MERCATOR_CENTRAL_MERIDIAN = GetField("DSDBM_MERCATOR_CENTRAL_MERIDIAN");
			DSDBM_MERCATOR_ZONE_WIDTH = GetField("DSDBM_MERCATOR_ZONE_WIDTH");
		}
	}

	public class DSDBM_UTM_MERCATOR_LOOKUPRow : Row<DSDBM_UTM_MERCATOR_LOOKUP>
	{
		/// <summary>
		/// The key round-trips through an int cast, so an undefined stored number comes back as a
		/// raw enum value rather than failing.
		/// </summary>
		public pcapps_gpsMercatorType_t DSDBM_MERCATOR_KEY
		{
			get { return (pcapps_gpsMercatorType_t)(Parent.DSDBM_MERCATOR_KEY.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_MERCATOR_KEY.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// The scale factor is stored as a string, so a caller who needs a number must parse it;
		/// nothing here checks its format.
		/// </summary>
		public string DSDBM_MERCATOR_CENTRAL_SCALE_FACTOR
		{
			get { return Parent.DSDBM_MERCATOR_CENTRAL_SCALE_FACTOR.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MERCATOR_CENTRAL_SCALE_FACTOR.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The integer columns hold whole numbers only, so a fractional easting, northing, meridian
		/// or width cannot be stored through these properties.
		/// </summary>
		public int DSDBM_MERCATOR_FALSE_EASTING
		{
			get { return Parent.DSDBM_MERCATOR_FALSE_EASTING.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MERCATOR_FALSE_EASTING.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_MERCATOR_FALSE_NORTHING
		{
			get { return Parent.DSDBM_MERCATOR_FALSE_NORTHING.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MERCATOR_FALSE_NORTHING.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_MERCATOR_CENTRAL_MERIDIAN
		{
			get { return Parent.DSDBM_MERCATOR_CENTRAL_MERIDIAN.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MERCATOR_CENTRAL_MERIDIAN.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_MERCATOR_ZONE_WIDTH
		{
			get { return Parent.DSDBM_MERCATOR_ZONE_WIDTH.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MERCATOR_ZONE_WIDTH.set_ValueLongUnsafe(RecordNumber, value); }
		}
	}
}

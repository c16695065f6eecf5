/*
 * Describes the zones table: the constructor binds each named field once, and FindZoneLabel
 * searches the table's rows by zone id.
 */
using System.Linq;
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_ZONES : DataSchemaItem<DSDBM_ZONESRow>
	{
		public readonly IDbField DSDBM_ZONE_ID;
		public readonly IDbField DSDBM_ZONE_LABEL_REF ;
		public readonly IDbField DSDBM_16_WAY_SELECTOR_TYPE ;
		public readonly IDbField DSDBM_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER ;
		public readonly IDbField DSDBM_ZONE_LABEL;
		public readonly IDbField DSDBM_ZONE_VA_FILENAME ;

		/// <summary>
		/// Returns the label of the first row in enumeration order whose id matches. With no match,
		/// Enumerable.First throws InvalidOperationException.
		/// </summary>
		public string FindZoneLabel( int zoneId )
		{
			return this.First( z => z.DSDBM_ZONE_ID == zoneId ).DSDBM_ZONE_LABEL ;
		}

		/// <summary>
		/// The fields are readonly, so they can only be bound here. Each is looked up by its exact
		/// schema name.
		/// </summary>
		public DSDBM_ZONES( IDbPartition partition ) : base( 8, partition )
		{
			DSDBM_ZONE_ID = GetField( "DSDBM_ZONE_ID" );
			DSDBM_ZONE_LABEL_REF = GetField( "DSDBM_ZONE_LABEL_REF" );
			DSDBM_16_WAY_SELECTOR_TYPE = GetField( "DSDBM_16_WAY_SELECTOR_TYPE" );
			DSDBM_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField( "DSDBM_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER" );
			DSDBM_ZONE_LABEL = GetField( "DSDBM_ZONE_LABEL" );
			DSDBM_ZONE_VA_FILENAME = GetField( "DSDBM_ZONE_VA_FILENAME" );
		}
	}
}

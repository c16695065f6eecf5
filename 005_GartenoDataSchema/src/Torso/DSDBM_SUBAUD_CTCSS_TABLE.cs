/*
 * Binds the single CTCSS frequency column of table 50 by the name "CTCSSFreq" and exposes it on
 * each row as an integer read or written at that row's RecordNumber.
 */
using System;
using Garteno.DataSchema;
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_SUBAUD_CTCSS_TABLE : DataSchemaItem<DSDBM_SUBAUD_CTCSS_TABLERow>
	{
		public readonly IDbField DSDBM_SUBAUD_CTCSS_FREQUENCY_TABLE;
		
		public DSDBM_SUBAUD_CTCSS_TABLE( IDbPartition partition )
			: base( 50, partition )
		{
			DSDBM_SUBAUD_CTCSS_FREQUENCY_TABLE = GetField( "CTCSSFreq" );
		}
		
	}	// class DSDBM_SUBAUD_CTCSS_TABLE
	
	public class DSDBM_SUBAUD_CTCSS_TABLERow : Row<DSDBM_SUBAUD_CTCSS_TABLE>
	{
		/// <summary>
		/// Despite the "TABLE" in its name, this is one integer per record, not a list; a set of
		/// frequencies spans several records.
		/// </summary>
		public Int32 DSDBM_SUBAUD_CTCSS_FREQUENCY_TABLE
		{
			get { return this.Parent.DSDBM_SUBAUD_CTCSS_FREQUENCY_TABLE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SUBAUD_CTCSS_FREQUENCY_TABLE.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
	}	// class DSDBM_SUBAUD_CTCSS_TABLERow
}	// namespace Garteno.DataSchema.Torso

/*
 * Provides the row accessor for the preset-call item whose handles carry the 1121 prefix. It has
 * six string properties, each forwarding its get and set to the same-named handle on Parent at
 * this row's RecordNumber. The row holds no value, so a read returns whatever the parent field
 * currently stores for that record.
 */
#pragma warning disable 1591

namespace Garteno.DataSchema.Torso
{
	
	/// <summary>
	/// Unlike the 1122 row, this one has no zone or channel properties, only four burst IDs, a call
	/// string and a label.
	/// </summary>
	public class DSDBM_NETWORK_PRESET_CALLSRow : Garteno.DataSchema.Row<DSDBM_NETWORK_PRESET_CALLS>
	{
		public string DSDBM_1121_BURST_1ID
		{
			get { return Parent.DSDBM_1121_BURST_1ID.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1121_BURST_1ID.ValueStringUnsafe(RecordNumber, value); }
		}
		
		public string DSDBM_1121_BURST_2ID
		{
			get { return Parent.DSDBM_1121_BURST_2ID.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1121_BURST_2ID.ValueStringUnsafe(RecordNumber, value); }
		}
		
		public string DSDBM_1121_BURST_3ID
		{
			get { return Parent.DSDBM_1121_BURST_3ID.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1121_BURST_3ID.ValueStringUnsafe(RecordNumber, value); }
		}
		
		public string DSDBM_1121_BURST_4ID
		{
			get { return Parent.DSDBM_1121_BURST_4ID.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1121_BURST_4ID.ValueStringUnsafe(RecordNumber, value); }
		}
		
		public string DSDBM_1121_CALL_STRING
		{
			get { return Parent.DSDBM_1121_CALL_STRING.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1121_CALL_STRING.ValueStringUnsafe(RecordNumber, value); }
		}
		
		/// <summary>
		/// This is the last accessor. Any property added here needs a same-named handle on
		/// DSDBM_NETWORK_PRESET_CALLS, because each body names that handle directly.
		/// </summary>
		public string DSDBM_1121_LABEL
		{
			get { return Parent.DSDBM_1121_LABEL.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1121_LABEL.ValueStringUnsafe(RecordNumber, value); }
		}
	}
}
#pragma warning restore 1591

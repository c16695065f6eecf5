/*
 * Defines schema item 1122, with eight fields and the row class that reads and writes them as
 * strings. The item's constructor binds each IDbField handle by key through GetField. A row
 * property then forwards every get and set to the matching handle on its Parent, passing the row's
 * RecordNumber. The row therefore stores no values itself, and two rows differ only in record
 * number.
 */
#pragma warning disable 1591

namespace Garteno.DataSchema.Torso
{
	using Types;
	
	/// <summary>
	/// Row&lt;DSDBM_GLOBAL_PRESET_CALLS&gt; types Parent as this item, which lets each property
	/// below reach the item's public handles by name.
	/// </summary>
	public class DSDBM_GLOBAL_PRESET_CALLSRow : Garteno.DataSchema.Row<DSDBM_GLOBAL_PRESET_CALLS>
	{
		/// <summary>
		/// The getter and setter both pass RecordNumber, so a value written through this row is
		/// read back from the same record. Every property in this class follows this pattern.
		/// </summary>
		public string DSDBM_1122_BURST_1ID
		{
			get { return Parent.DSDBM_1122_BURST_1ID.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1122_BURST_1ID.ValueStringUnsafe(RecordNumber, value); }
		}
		
		public string DSDBM_1122_BURST_2ID
		{
			get { return Parent.DSDBM_1122_BURST_2ID.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1122_BURST_2ID.ValueStringUnsafe(RecordNumber, value); }
		}
		
		public string DSDBM_1122_BURST_3ID
		{
			get { return Parent.DSDBM_1122_BURST_3ID.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1122_BURST_3ID.ValueStringUnsafe(RecordNumber, value); }
		}
		
		public string DSDBM_1122_BURST_4ID
		{
			get { return Parent.DSDBM_1122_BURST_4ID.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1122_BURST_4ID.ValueStringUnsafe(RecordNumber, value); }
		}
		
		public string DSDBM_1122_CALL_STRING
		{
			get { return Parent.DSDBM_1122_CALL_STRING.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1122_CALL_STRING.ValueStringUnsafe(RecordNumber, value); }
		}
		
		public string DSDBM_1122_LABEL
		{
			get { return Parent.DSDBM_1122_LABEL.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_1122_LABEL.ValueStringUnsafe(RecordNumber, value); }
		}
		
		/// <summary>
		/// DSDBM_ZONE and DSDBM_CHANNEL are exposed as strings, the same as the burst IDs, call
		/// string and label.
		/// </summary>
		public string DSDBM_ZONE
		{
			get { return Parent.DSDBM_ZONE.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_ZONE.ValueStringUnsafe(RecordNumber, value); }
		}
		
		public string DSDBM_CHANNEL
		{
			get { return Parent.DSDBM_CHANNEL.ValueStringUnsafe(RecordNumber);  }
			set { Parent.DSDBM_CHANNEL.ValueStringUnsafe(RecordNumber, value); }
		}
	}
	
	public class DSDBM_GLOBAL_PRESET_CALLS : DataSchemaItem<DSDBM_GLOBAL_PRESET_CALLSRow>
	{
		public readonly IDbField DSDBM_1122_BURST_1ID;
		public readonly IDbField DSDBM_1122_BURST_2ID;
		public readonly IDbField DSDBM_1122_BURST_3ID;
		public readonly IDbField DSDBM_1122_BURST_4ID;
		public readonly IDbField DSDBM_1122_CALL_STRING;
		public readonly IDbField DSDBM_1122_LABEL;
		public readonly IDbField DSDBM_ZONE;
		public readonly IDbField DSDBM_CHANNEL;
		
		/// <summary>
		/// Lookups use PascalCase keys such as Burst1ID rather than the C# names. Changing a key
		/// string rebinds the handle that the row's same-named property reads and writes.
		/// </summary>
		public DSDBM_GLOBAL_PRESET_CALLS(IDbPartition partition) : base(1122, partition)
		{
			DSDBM_1122_BURST_1ID = GetField("Burst1ID");
			DSDBM_1122_BURST_2ID = GetField("Burst2ID");
			DSDBM_1122_BURST_3ID = GetField("Burst3ID");
			DSDBM_1122_BURST_4ID = GetField("Burst4ID");
			DSDBM_1122_CALL_STRING = GetField("CallString");
			DSDBM_1122_LABEL = GetField("Label");
			DSDBM_ZONE = GetField("Zone");
			DSDBM_CHANNEL = GetField("Channel");
		}
	}
}
#pragma warning restore 1591

/*
 * Gives typed access to one schema table. When the table class is built over a partition, it
 * resolves a handle for each of its five columns by name. The row class exposes one property per
 * column, and each property reads and writes the current record through those handles. A row holds
 * no column values of its own: every get and set goes through its Parent's handle at the row's
 * RecordNumber. The table object therefore has to be constructed before any row property is used.
 * The columns mix integers, a number list and strings.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
	#region class DSDBM_CONV_ANI_DECODE_LOOKUP

    public class DSDBM_CONV_ANI_DECODE_LOOKUP : DataSchemaItem<DSDBM_CONV_ANI_DECODE_LOOKUPRow>
	{
		#region Constructor

        public DSDBM_CONV_ANI_DECODE_LOOKUP(IDbPartition partition)
			: base(143, partition)
		{
// Each lookup string matches the name of the member it fills. Renaming a member does not change
// which column it binds to; the string has to be changed as well for the binding to follow.
DSDBM_CONV_ANI_DECODE_NETWORK_ID = GetField("DSDBM_CONV_ANI_DECODE_NETWORK_ID");
DSDBM_CONV_ANI_DECODE_SEQUENCE = GetField("DSDBM_CONV_ANI_DECODE_SEQUENCE");
DSDBM_CONV_ANI_DECODE_ALPHA_LABEL_REF = GetField("DSDBM_CONV_ANI_DECODE_ALPHA_LABEL_REF");
DSDBM_CONV_ANI_DECODE_SEQUENCE_UI = GetField("DSDBM_CONV_ANI_DECODE_SEQUENCE_UI");
DSDBM_CONV_ANI_DECODE_LABEL = GetField("DSDBM_CONV_ANI_DECODE_LABEL");
		}
		#endregion Constructor

        #region Fields

public readonly IDbField DSDBM_CONV_ANI_DECODE_NETWORK_ID;
public readonly IDbField DSDBM_CONV_ANI_DECODE_SEQUENCE;
public readonly IDbField DSDBM_CONV_ANI_DECODE_ALPHA_LABEL_REF;
public readonly IDbField DSDBM_CONV_ANI_DECODE_SEQUENCE_UI;
public readonly IDbField DSDBM_CONV_ANI_DECODE_LABEL;
		#endregion Fields

    }
	#endregion class DSDBM_CONV_ANI_DECODE_LOOKUP

	#region class DSDBM_CONV_ANI_DECODE_LOOKUPRow

    public class DSDBM_CONV_ANI_DECODE_LOOKUPRow : Row<DSDBM_CONV_ANI_DECODE_LOOKUP>
	{
		#region Properties
public int DSDBM_CONV_ANI_DECODE_NETWORK_ID
{
	get { return Parent.DSDBM_CONV_ANI_DECODE_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_CONV_ANI_DECODE_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
}
/// <summary>
/// This is the number-list column. Unlike the scalar columns, it goes through the NumList accessors
/// and comes back as a VLong rather than an int.
/// </summary>
public VLong DSDBM_CONV_ANI_DECODE_SEQUENCE
{
	get { return Parent.DSDBM_CONV_ANI_DECODE_SEQUENCE.get_ValueNumListUnsafe(RecordNumber); }
	set { Parent.DSDBM_CONV_ANI_DECODE_SEQUENCE.set_ValueNumListUnsafe(RecordNumber, value); }
}
public int DSDBM_CONV_ANI_DECODE_ALPHA_LABEL_REF
{
	get { return Parent.DSDBM_CONV_ANI_DECODE_ALPHA_LABEL_REF.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_CONV_ANI_DECODE_ALPHA_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
}
public string DSDBM_CONV_ANI_DECODE_SEQUENCE_UI
{
	get { return Parent.DSDBM_CONV_ANI_DECODE_SEQUENCE_UI.get_ValueStringUnsafe(RecordNumber); }
	set { Parent.DSDBM_CONV_ANI_DECODE_SEQUENCE_UI.set_ValueStringUnsafe(RecordNumber, value); }
}
public string DSDBM_CONV_ANI_DECODE_LABEL
{
	get { return Parent.DSDBM_CONV_ANI_DECODE_LABEL.get_ValueStringUnsafe(RecordNumber); }
	set { Parent.DSDBM_CONV_ANI_DECODE_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
}
		#endregion Properties

    }
	#endregion class DSDBM_CONV_ANI_DECODE_LOOKUPRow

}

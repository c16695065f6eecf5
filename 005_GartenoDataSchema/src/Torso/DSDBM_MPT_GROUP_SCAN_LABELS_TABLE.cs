/*
 * Gives typed access to a four-column label table. The constructor binds each column handle by
 * name, and the row type reads and writes the current record through those handles at its
 * RecordNumber. Three columns are integers and one is a string, each using the matching long or
 * string accessor.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
	#region class DSDBM_MPT_GROUP_SCAN_LABELS

    public class DSDBM_MPT_GROUP_SCAN_LABELS : DataSchemaItem<DSDBM_MPT_GROUP_SCAN_LABELSRow>
	{
		#region Constructor

        public DSDBM_MPT_GROUP_SCAN_LABELS(IDbPartition partition)
			: base(136, partition)
		{
DSDBM_MPT_GROUP_SCAN_VALUE = GetField("DSDBM_MPT_GROUP_SCAN_VALUE");
// The label reference is bound by its own lookup string, separate from the string label column.
// The row type does not tie the reference and the label together.
DSDBM_MPT_GROUP_SCAN_LABEL_REF = GetField("DSDBM_MPT_GROUP_SCAN_LABEL_REF");
DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID = GetField("DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID");
DSDBM_SCAN_GROUP_LABEL = GetField("DSDBM_SCAN_GROUP_LABEL");
		}
		#endregion Constructor

        #region Fields

public readonly IDbField DSDBM_MPT_GROUP_SCAN_VALUE;
public readonly IDbField DSDBM_MPT_GROUP_SCAN_LABEL_REF;
public readonly IDbField DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID;
public readonly IDbField DSDBM_SCAN_GROUP_LABEL;
		#endregion Fields

    }
	#endregion class DSDBM_MPT_GROUP_SCAN_LABELS

	#region class DSDBM_MPT_GROUP_SCAN_LABELSRow

    public class DSDBM_MPT_GROUP_SCAN_LABELSRow : Row<DSDBM_MPT_GROUP_SCAN_LABELS>
	{
		#region Properties
public int DSDBM_MPT_GROUP_SCAN_VALUE
{
	get { return Parent.DSDBM_MPT_GROUP_SCAN_VALUE.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_GROUP_SCAN_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
}
public int DSDBM_MPT_GROUP_SCAN_LABEL_REF
{
	get { return Parent.DSDBM_MPT_GROUP_SCAN_LABEL_REF.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_GROUP_SCAN_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
}
public int DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID
{
	get { return Parent.DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
}
/// <summary>
/// This is the only string column in the table. Unlike the other three, its member name has no MPT
/// prefix, which matches its lookup string.
/// </summary>
public string DSDBM_SCAN_GROUP_LABEL
{
	get { return Parent.DSDBM_SCAN_GROUP_LABEL.get_ValueStringUnsafe(RecordNumber); }
	set { Parent.DSDBM_SCAN_GROUP_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
}
		#endregion Properties

    }
	#endregion class DSDBM_MPT_GROUP_SCAN_LABELSRow

}

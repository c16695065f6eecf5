/*
 * Maps one stored table to typed C# members. The schema class binds three field handles once in
 * its constructor. Each row object reads and writes a single record by passing its RecordNumber to
 * those handles on its Parent. The network ID is held as an integer; the sequence and the label
 * are held as text.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_CURRENT_ANI_DECODE_SEQUENCES : DataSchemaItem<DSDBM_CURRENT_ANI_DECODE_SEQUENCESRow> 
    {
        public readonly IDbField DSDBM_CONV_ANI_DECODE_NETWORK_ID;
		public readonly IDbField DSDBM_CONV_ANI_DECODE_SEQUENCE_UI;
		public readonly IDbField DSDBM_CONV_ANI_DECODE_LABEL;
    
        /// <summary>
        /// The field handles are readonly and bound only here, so every row accessor relies on this
        /// constructor having finished. Each GetField string repeats the name of the member it
        /// fills.
        /// </summary>
        public DSDBM_CURRENT_ANI_DECODE_SEQUENCES(IDbPartition partition)
            : base(1143, partition)
        {
            DSDBM_CONV_ANI_DECODE_NETWORK_ID = GetField("DSDBM_CONV_ANI_DECODE_NETWORK_ID");
			DSDBM_CONV_ANI_DECODE_SEQUENCE_UI = GetField("DSDBM_CONV_ANI_DECODE_SEQUENCE_UI");
			DSDBM_CONV_ANI_DECODE_LABEL = GetField("DSDBM_CONV_ANI_DECODE_LABEL");
        }
    }

    public class DSDBM_CURRENT_ANI_DECODE_SEQUENCESRow : Row<DSDBM_CURRENT_ANI_DECODE_SEQUENCES> 
    {
        /// <summary> Network ID </summary>
		public int DSDBM_CONV_ANI_DECODE_NETWORK_ID 
		{ 
            get { return Parent.DSDBM_CONV_ANI_DECODE_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_CONV_ANI_DECODE_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Sequence UI </summary>
		public string DSDBM_CONV_ANI_DECODE_SEQUENCE_UI 
		{ 
            get { return Parent.DSDBM_CONV_ANI_DECODE_SEQUENCE_UI.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_CONV_ANI_DECODE_SEQUENCE_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Label </summary>
		public string DSDBM_CONV_ANI_DECODE_LABEL 
		{ 
            get { return Parent.DSDBM_CONV_ANI_DECODE_LABEL.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_CONV_ANI_DECODE_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

    }
}

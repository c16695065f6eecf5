/*
 * Binds the two text columns of a list of hex IDs and labels. The constructor fetches both field
 * handles, and each row object forwards reads and writes for its own record number to them.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MDC_VIRTUAL_ANILIST : DataSchemaItem<DSDBM_MDC_VIRTUAL_ANILISTRow> 
    {
        public readonly IDbField DSDBM_MDC_VIRTUAL_ANI_ID_HEX;
		public readonly IDbField DSDBM_MDC_VIRTUAL_ANIID_LABEL;
    
        public DSDBM_MDC_VIRTUAL_ANILIST(IDbPartition partition)
            : base(1150, partition)
        {
            DSDBM_MDC_VIRTUAL_ANI_ID_HEX = GetField("DSDBM_MDC_VIRTUAL_ANI_ID_HEX");
			DSDBM_MDC_VIRTUAL_ANIID_LABEL = GetField("DSDBM_MDC_VIRTUAL_ANIID_LABEL");
        }
    }

    public class DSDBM_MDC_VIRTUAL_ANILISTRow : Row<DSDBM_MDC_VIRTUAL_ANILIST> 
    {
        /// <summary> Hex </summary>
		public string DSDBM_MDC_VIRTUAL_ANI_ID_HEX 
		{ 
            // The hex ID is kept as a string, so no hex parsing or format check happens in this
            // accessor.
            get { return Parent.DSDBM_MDC_VIRTUAL_ANI_ID_HEX.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MDC_VIRTUAL_ANI_ID_HEX.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Label </summary>
		public string DSDBM_MDC_VIRTUAL_ANIID_LABEL 
		{ 
            get { return Parent.DSDBM_MDC_VIRTUAL_ANIID_LABEL.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MDC_VIRTUAL_ANIID_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

    }
}

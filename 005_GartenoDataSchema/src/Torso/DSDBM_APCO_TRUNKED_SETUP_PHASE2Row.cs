/*
 * Binds the phase 2 trunked setup table to three named fields and exposes each record through a
 * typed row. The operation flag comes back as an enable enum, while the burst limit and profile ID
 * are plain integers.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_APCO_TRUNKED_SETUP_PHASE2 : DataSchemaItem<DSDBM_APCO_TRUNKED_SETUP_PHASE2Row>
    {
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_PHASE2_OPERATION;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID;
    
        /// <summary>
        /// 229 goes to the base constructor with the partition, and the three fields are looked up
        /// by their exact stored names.
        /// </summary>
        public DSDBM_APCO_TRUNKED_SETUP_PHASE2(Types.IDbPartition partition)
            : base(229, partition)
        {
            DSDBM_APCO_TRUNKED_PHASE2_OPERATION = GetField("DSDBM_APCO_TRUNKED_PHASE2_OPERATION");
            DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT = GetField("DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT");
            DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID = GetField("DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID");
        }
    }
    
    public class DSDBM_APCO_TRUNKED_SETUP_PHASE2Row : Row<DSDBM_APCO_TRUNKED_SETUP_PHASE2>
    {
        public DataSchema.dsdbm_enable_t DSDBM_APCO_TRUNKED_PHASE2_OPERATION { get { return (DataSchema.dsdbm_enable_t) (Parent.DSDBM_APCO_TRUNKED_PHASE2_OPERATION.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_TRUNKED_PHASE2_OPERATION.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        /// <summary>
        /// The limit passes through unchanged in both directions. This class checks no bounds, so a
        /// negative or oversized value is stored as given.
        /// </summary>
        public Int32 DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT { get { return Parent.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT.set_ValueLongUnsafe(RecordNumber, value); } }
        public Int32 DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID { get { return Parent.DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); } }
    }
}

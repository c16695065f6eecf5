/*
 * Maps the external-calls table to typed objects. DSDBM_MPT_EXTERNAL_CALLS looks up eleven columns
 * by name from a partition when it is constructed, and DSDBM_MPT_EXTERNAL_CALLSRow exposes one
 * record of them as properties. A row keeps no values itself and reads and writes through its
 * Parent's handles at its own RecordNumber on every access. The schema item must therefore be
 * constructed before its rows are used. Integer, enum and string columns differ only in the
 * accessor pair and the casts each property uses.
 */
using System;
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_EXTERNAL_CALLS : DataSchemaItem<DSDBM_MPT_EXTERNAL_CALLSRow>
    {
        public readonly IDbField DSDBM_MPT_ECR_CALL_STRING;
        public readonly IDbField DSDBM_MPT_ECR_CALL_CLEAR;
        public readonly IDbField DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS;
        public readonly IDbField DSDBM_MPT_SOS_NUM_RETRIES;
        public readonly IDbField DSDBM_MPT_SOS_CALL_TIME_LIMIT;
        public readonly IDbField DSDBM_MPT_SOS_TX_TIME;
        public readonly IDbField DSDBM_MPT_SOS_RX_TIME;
        public readonly IDbField DSDBM_MPT_SOS_MUTE;
        public readonly IDbField DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID;
        public readonly IDbField DSDBM_MPT_PTT_PRESET_CALL_STRING;
        public readonly IDbField DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT;

        /// <summary>
        /// The base constructor runs first with 129 and the partition. Each GetField call then
        /// binds one readonly handle; a handle left unassigned here would stay null and make its
        /// row property throw.
        /// </summary>
        public DSDBM_MPT_EXTERNAL_CALLS(IDbPartition partition) : base(129, partition)
        {
            this.DSDBM_MPT_ECR_CALL_STRING = this.GetField("DSDBM_MPT_ECR_CALL_STRING");
            this.DSDBM_MPT_ECR_CALL_CLEAR = this.GetField("DSDBM_MPT_ECR_CALL_CLEAR");
            this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS = this.GetField("DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS");
            this.DSDBM_MPT_SOS_NUM_RETRIES = this.GetField("DSDBM_MPT_SOS_NUM_RETRIES");
            this.DSDBM_MPT_SOS_CALL_TIME_LIMIT = this.GetField("DSDBM_MPT_SOS_CALL_TIME_LIMIT");
            this.DSDBM_MPT_SOS_TX_TIME = this.GetField("DSDBM_MPT_SOS_TX_TIME");
            this.DSDBM_MPT_SOS_RX_TIME = this.GetField("DSDBM_MPT_SOS_RX_TIME");
            this.DSDBM_MPT_SOS_MUTE = this.GetField("DSDBM_MPT_SOS_MUTE");
            this.DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID = this.GetField("DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID");
            this.DSDBM_MPT_PTT_PRESET_CALL_STRING = this.GetField("DSDBM_MPT_PTT_PRESET_CALL_STRING");
            this.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT = this.GetField("DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT");
        }
    }

    /// <summary>
    /// Each property reaches storage through this.Parent, so a row is only usable once its Parent
    /// is a fully constructed DSDBM_MPT_EXTERNAL_CALLS.
    /// </summary>
    public class DSDBM_MPT_EXTERNAL_CALLSRow : Row<DSDBM_MPT_EXTERNAL_CALLS>
    {
        /// <summary>
        /// String columns use the string accessor pair. This class passes the value through
        /// unchanged in both directions, with no trimming or length check.
        /// </summary>
        public string DSDBM_MPT_ECR_CALL_STRING
        {
            get { return this.Parent.DSDBM_MPT_ECR_CALL_STRING.get_ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_ECR_CALL_STRING.set_ValueStringUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// dsdbm_enable_t is stored as an Int32: the setter casts the enum down and the getter
        /// casts the stored integer back. Because C# enum casts do not validate, an integer with no
        /// named member is returned as-is rather than rejected. DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS,
        /// DSDBM_MPT_SOS_MUTE and DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT follow the same pattern.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_ECR_CALL_CLEAR
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ECR_CALL_CLEAR.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_ECR_CALL_CLEAR.set_ValueLongUnsafe(this.RecordNumber, ((Int32)value)); }
        }

        public dsdbm_enable_t DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.set_ValueLongUnsafe(this.RecordNumber, ((Int32)value)); }
        }

        /// <summary>
        /// Plain integer columns, such as the retry count and the time values below, pass the Int32
        /// through with no cast and no range check in this class.
        /// </summary>
        public Int32 DSDBM_MPT_SOS_NUM_RETRIES
        {
            get { return this.Parent.DSDBM_MPT_SOS_NUM_RETRIES.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_SOS_NUM_RETRIES.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public Int32 DSDBM_MPT_SOS_CALL_TIME_LIMIT
        {
            get { return this.Parent.DSDBM_MPT_SOS_CALL_TIME_LIMIT.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_SOS_CALL_TIME_LIMIT.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public Int32 DSDBM_MPT_SOS_TX_TIME
        {
            get { return this.Parent.DSDBM_MPT_SOS_TX_TIME.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_SOS_TX_TIME.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public Int32 DSDBM_MPT_SOS_RX_TIME
        {
            get { return this.Parent.DSDBM_MPT_SOS_RX_TIME.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_SOS_RX_TIME.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_MPT_SOS_MUTE
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_SOS_MUTE.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_SOS_MUTE.set_ValueLongUnsafe(this.RecordNumber, ((Int32)value)); }
        }

        public Int32 DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID
        {
            get { return this.Parent.DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// This is a second string column in the same row. Setting it does not touch
        /// DSDBM_MPT_ECR_CALL_STRING, because each property goes through its own handle.
        /// </summary>
        public string DSDBM_MPT_PTT_PRESET_CALL_STRING
        {
            get { return this.Parent.DSDBM_MPT_PTT_PRESET_CALL_STRING.get_ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_PTT_PRESET_CALL_STRING.set_ValueStringUnsafe(this.RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT.set_ValueLongUnsafe(this.RecordNumber, ((Int32)value)); }
        }
    }
}

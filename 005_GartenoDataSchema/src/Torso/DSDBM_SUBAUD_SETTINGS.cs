/*
 * Gives typed access to a table of sub-audible signalling settings. DSDBM_SUBAUD_SETTINGS looks up
 * each of its eleven stored columns by name once, in its constructor over a partition.
 * DSDBM_SUBAUD_SETTINGSRow turns each handle into a property that reads or writes its Parent's
 * field at the row's RecordNumber. Five columns are enum-typed, stored as integers and cast on
 * each access; the other six are plain ints passed through unchanged.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    //This file has been automatically generated, DO NOT MODIFY

    /// <summary>
    /// The schema item
    /// </summary>
    public class DSDBM_SUBAUD_SETTINGS : DataSchemaItem<DSDBM_SUBAUD_SETTINGSRow>
    {
        public readonly IDbField DSDBM_SUBAUD_VALIDATE_WHEN_CALL_RECEIVED;
        public readonly IDbField DSDBM_SUBAUD_FILTER_ENABLED;
        public readonly IDbField DSDBM_SUBAUD_DCS_TX_POLARITY;
        public readonly IDbField DSDBM_SUBAUD_DCS_RX_POLARITY;
        public readonly IDbField DSDBM_SUBAUD_CTCSS_RTB_PHASE_SHIFT;
        public readonly IDbField DSDBM_SUBAUD_CTCSS_LEAD_OUT_DELAY;
        public readonly IDbField DSDBM_SUBAUD_DCS_LEAD_OUT_DELAY;
        public readonly IDbField DSDBM_SUBAUD_CTCSS_RTB_DURATION;
        public readonly IDbField DSDBM_SUBAUD_DCS_STOP_TONE_DURATION;
        public readonly IDbField DSDBM_SUBAUD_INVALID_CONFIRMATION_DELAY;
        public readonly IDbField DSDBM_SUBAUD_SIGNALLING_NETWORK_ID;

        /// <summary>
        /// Passes 36 and the partition to the base constructor, which C# runs before this body. The
        /// base is therefore ready before any lookup below. The readonly handles can be assigned
        /// only here.
        /// </summary>
        public DSDBM_SUBAUD_SETTINGS(IDbPartition partition) : base(36, partition)
        {
            // These lookups use short stored names that differ from the field names, while the
            // last one uses the field name itself. The string, not the C# name, selects the
            // column.
            DSDBM_SUBAUD_VALIDATE_WHEN_CALL_RECEIVED = GetField("SubaudValidate");
            DSDBM_SUBAUD_FILTER_ENABLED = GetField("SubaudFilter");
            DSDBM_SUBAUD_DCS_TX_POLARITY = GetField("DCSTxPolarity");
            DSDBM_SUBAUD_DCS_RX_POLARITY = GetField("DCSRxPolarity");
            DSDBM_SUBAUD_CTCSS_RTB_PHASE_SHIFT = GetField("RTBPhaseShift");
            DSDBM_SUBAUD_CTCSS_LEAD_OUT_DELAY = GetField("CTCSSLeadOutDelay");
            DSDBM_SUBAUD_DCS_LEAD_OUT_DELAY = GetField("DCSLeadOutDelay");
            DSDBM_SUBAUD_CTCSS_RTB_DURATION = GetField("ReverseToneBurstDuration");
            DSDBM_SUBAUD_DCS_STOP_TONE_DURATION = GetField("DCSStopToneDuration");
            DSDBM_SUBAUD_INVALID_CONFIRMATION_DELAY = GetField("SubaudInvalidConfDelay");
            DSDBM_SUBAUD_SIGNALLING_NETWORK_ID = GetField("DSDBM_SUBAUD_SIGNALLING_NETWORK_ID");
        }
    }

    /// <summary>
    /// The schema item row
    /// </summary>
    public class DSDBM_SUBAUD_SETTINGSRow : Row<DSDBM_SUBAUD_SETTINGS>
    {
        /// <summary>
        /// The setter casts the enum to int and the getter casts the stored integer back with no
        /// range check. A stored value that matches no defined member is returned as an undefined
        /// enum value rather than failing.
        /// </summary>
        public dsdbm_enable_t DSDBM_SUBAUD_VALIDATE_WHEN_CALL_RECEIVED
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_SUBAUD_VALIDATE_WHEN_CALL_RECEIVED.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_VALIDATE_WHEN_CALL_RECEIVED.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public cpcvsa_subAudibleFilterEnable_t DSDBM_SUBAUD_FILTER_ENABLED
        {
            get { return (cpcvsa_subAudibleFilterEnable_t)Parent.DSDBM_SUBAUD_FILTER_ENABLED.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_FILTER_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        /// <summary>
        /// Shares its enum type with DSDBM_SUBAUD_DCS_RX_POLARITY, but each is a separate column.
        /// Setting transmit polarity leaves receive polarity unchanged.
        /// </summary>
        public cpcvsa_subAudiblePolarity_t DSDBM_SUBAUD_DCS_TX_POLARITY
        {
            get { return (cpcvsa_subAudiblePolarity_t)Parent.DSDBM_SUBAUD_DCS_TX_POLARITY.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_DCS_TX_POLARITY.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public cpcvsa_subAudiblePolarity_t DSDBM_SUBAUD_DCS_RX_POLARITY
        {
            get { return (cpcvsa_subAudiblePolarity_t)Parent.DSDBM_SUBAUD_DCS_RX_POLARITY.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_DCS_RX_POLARITY.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public cpcvsa_subAudibleRTBPhase_t DSDBM_SUBAUD_CTCSS_RTB_PHASE_SHIFT
        {
            get { return (cpcvsa_subAudibleRTBPhase_t)Parent.DSDBM_SUBAUD_CTCSS_RTB_PHASE_SHIFT.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_CTCSS_RTB_PHASE_SHIFT.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        /// <summary>
        /// Plain int columns: the value passes through with no cast or range check, so any int,
        /// including a negative one, is written as given.
        /// </summary>
        public int DSDBM_SUBAUD_CTCSS_LEAD_OUT_DELAY
        {
            get { return Parent.DSDBM_SUBAUD_CTCSS_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_CTCSS_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value);}
        }
        public int DSDBM_SUBAUD_DCS_LEAD_OUT_DELAY
        {
            get { return Parent.DSDBM_SUBAUD_DCS_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_DCS_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value);}
        }
        public int DSDBM_SUBAUD_CTCSS_RTB_DURATION
        {
            get { return Parent.DSDBM_SUBAUD_CTCSS_RTB_DURATION.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_CTCSS_RTB_DURATION.set_ValueLongUnsafe(RecordNumber, value);}
        }
        public int DSDBM_SUBAUD_DCS_STOP_TONE_DURATION
        {
            get { return Parent.DSDBM_SUBAUD_DCS_STOP_TONE_DURATION.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_DCS_STOP_TONE_DURATION.set_ValueLongUnsafe(RecordNumber, value);}
        }
        public int DSDBM_SUBAUD_INVALID_CONFIRMATION_DELAY
        {
            get { return Parent.DSDBM_SUBAUD_INVALID_CONFIRMATION_DELAY.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_INVALID_CONFIRMATION_DELAY.set_ValueLongUnsafe(RecordNumber, value);}
        }
        public int DSDBM_SUBAUD_SIGNALLING_NETWORK_ID
        {
            get { return Parent.DSDBM_SUBAUD_SIGNALLING_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SUBAUD_SIGNALLING_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);}
        }
    }
}

/*
 * Exposes schema item 75, a single in-band tone setup with fourteen columns, as typed members. The
 * constructor binds each readonly field to a column, usually under a different name:
 * DSDBM_SIBT_TYPE reads "SIBTRawEnabled", and DSDBM_SIBT_FREQUENCY_UI reads "SIBTFrequency". Each
 * row property forwards to the parent's handle for its RecordNumber. The type, tone position,
 * bandwidth and enabled values are enums stored in integer columns. The other values are plain
 * integers.
 */
using Types;

namespace Garteno.DataSchema.Torso {
    public class DSDBM_SINGLE_IN_BAND_TONE : DataSchemaItem<DSDBM_SINGLE_IN_BAND_TONERow> {
        #region Public Fields
        public readonly IDbField DSDBM_SIBT_TYPE;
        public readonly IDbField DSDBM_SIBT_FREQUENCY;
        public readonly IDbField DSDBM_SIBT_LOWER_BOUND;
        public readonly IDbField DSDBM_SIBT_UPPER_BOUND;
        public readonly IDbField DSDBM_SIBT_MIXING_FREQUENCY;
        public readonly IDbField DSDBM_SIBT_BANDWIDTH;
        public readonly IDbField DSDBM_SIBT_ENCODE_DURATION;
        public readonly IDbField DSDBM_SIBT_LEAD_IN_DELAY;
        public readonly IDbField DSDBM_SIBT_LEAD_OUT_DELAY;
        public readonly IDbField DSDBM_SIBT_MINIMUM_DECODE_DURATION;
        public readonly IDbField DSDBM_SIBT_NETWORK_ID;
        public readonly IDbField DSDBM_SIBT_ENABLED;
        public readonly IDbField DSDBM_SIBT_TONE_POSITION;
        public readonly IDbField DSDBM_SIBT_FREQUENCY_UI;

        #endregion Public Fields

        #region Constructors
        /// <summary>
        /// It passes 75 to the base class and resolves every column once. Only DSDBM_SIBT_FREQUENCY
        /// is looked up by its own member name; every other string is a camel-case column name.
        /// </summary>
        public DSDBM_SINGLE_IN_BAND_TONE(IDbPartition partition)
            : base(75, partition) {
            // The member named TYPE is bound to the "SIBTRawEnabled" column. It is a separate
            // column from "SIBTEnabled", which DSDBM_SIBT_ENABLED uses.
            DSDBM_SIBT_TYPE = GetField("SIBTRawEnabled");
            // DSDBM_SIBT_FREQUENCY and DSDBM_SIBT_FREQUENCY_UI are bound to two different columns,
            // "DSDBM_SIBT_FREQUENCY" and "SIBTFrequency". Nothing in this code copies one into the
            // other, so a write to one leaves the other unchanged.
            DSDBM_SIBT_FREQUENCY = GetField("DSDBM_SIBT_FREQUENCY");
            DSDBM_SIBT_LOWER_BOUND = GetField("SIBTLowerBound");
            DSDBM_SIBT_UPPER_BOUND = GetField("SIBTUpperBound");
            DSDBM_SIBT_MIXING_FREQUENCY = GetField("SIBTMixingFrequency");
            DSDBM_SIBT_BANDWIDTH = GetField("SIBTToneBandwidth");
            DSDBM_SIBT_ENCODE_DURATION = GetField("SIBTToneEncodeDuration");
            DSDBM_SIBT_LEAD_IN_DELAY = GetField("SIBTToneLeadInDelay");
            DSDBM_SIBT_LEAD_OUT_DELAY = GetField("SIBTToneLeadOutDelay");
            DSDBM_SIBT_MINIMUM_DECODE_DURATION = GetField("SIBTMinimumDecodeDuration");
            DSDBM_SIBT_NETWORK_ID = GetField("SIBTNetworkID");
            DSDBM_SIBT_ENABLED = GetField("SIBTEnabled");
            DSDBM_SIBT_TONE_POSITION = GetField("SIBTTonePosition");
            DSDBM_SIBT_FREQUENCY_UI = GetField("SIBTFrequency");
        }

        #endregion Constructors
    }

    /// <summary>
    /// Each property casts or forwards a value with no range check. A write goes straight to the
    /// parent's column for this row's RecordNumber.
    /// </summary>
    public class DSDBM_SINGLE_IN_BAND_TONERow : Row<DSDBM_SINGLE_IN_BAND_TONE> {
        #region Public Properties
        /// <summary>
        /// The integer is cast to the signalling-type enum on read and cast back to int on write.
        /// Storing a member whose underlying value is 2 writes 2 and reads back that same member.
        /// </summary>
        public cpcasi_singleInBandToneSignallingType_t DSDBM_SIBT_TYPE {
            get { return (cpcasi_singleInBandToneSignallingType_t) Parent.DSDBM_SIBT_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public int DSDBM_SIBT_FREQUENCY {
            get { return Parent.DSDBM_SIBT_FREQUENCY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_FREQUENCY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_SIBT_LOWER_BOUND {
            get { return Parent.DSDBM_SIBT_LOWER_BOUND.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_LOWER_BOUND.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_SIBT_UPPER_BOUND {
            get { return Parent.DSDBM_SIBT_UPPER_BOUND.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_UPPER_BOUND.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_SIBT_MIXING_FREQUENCY {
            get { return Parent.DSDBM_SIBT_MIXING_FREQUENCY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_MIXING_FREQUENCY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The bandwidth comes from an integer column, cast to and from spsl_bandwidth_t. An
        /// undefined stored number comes back unchanged.
        /// </summary>
        public spsl_bandwidth_t DSDBM_SIBT_BANDWIDTH {
            get { return (spsl_bandwidth_t) Parent.DSDBM_SIBT_BANDWIDTH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_BANDWIDTH.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public int DSDBM_SIBT_ENCODE_DURATION {
            get { return Parent.DSDBM_SIBT_ENCODE_DURATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_ENCODE_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_SIBT_LEAD_IN_DELAY {
            get { return Parent.DSDBM_SIBT_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_SIBT_LEAD_OUT_DELAY {
            get { return Parent.DSDBM_SIBT_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_SIBT_MINIMUM_DECODE_DURATION {
            get { return Parent.DSDBM_SIBT_MINIMUM_DECODE_DURATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_MINIMUM_DECODE_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_SIBT_NETWORK_ID {
            get { return Parent.DSDBM_SIBT_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The enabled flag is stored as an int cast of dsdbm_enable_t. It is not the same column
        /// as DSDBM_SIBT_TYPE, which uses the "SIBTRawEnabled" column.
        /// </summary>
        public dsdbm_enable_t DSDBM_SIBT_ENABLED {
            get { return (dsdbm_enable_t) Parent.DSDBM_SIBT_ENABLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_ENABLED.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Tone position is decoded with the same enum type as DSDBM_SIBT_TYPE, but it reads its
        /// own "SIBTTonePosition" column.
        /// </summary>
        public cpcasi_singleInBandToneSignallingType_t DSDBM_SIBT_TONE_POSITION {
            get { return (cpcasi_singleInBandToneSignallingType_t) Parent.DSDBM_SIBT_TONE_POSITION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_TONE_POSITION.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// This property reads and writes the "SIBTFrequency" column, separate from
        /// DSDBM_SIBT_FREQUENCY.
        /// </summary>
        public int DSDBM_SIBT_FREQUENCY_UI {
            get { return Parent.DSDBM_SIBT_FREQUENCY_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SIBT_FREQUENCY_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }

        #endregion Public Properties
    }
}

/*
 * Exposes schema item 72 as typed C# members. The table holds eight integer settings for tone
 * timing and a network id. The constructor binds each readonly field to a database column. Most
 * column names differ from the member names, so a column has to be found by the string passed to
 * GetField, not by its C# name. Each row property reads or writes its own record by passing
 * RecordNumber to the parent's handle.
 */
using Types;

namespace Garteno.DataSchema.Torso {
    public class DSDBM_DTMF_PATCH_TONE_SETUP : DataSchemaItem<DSDBM_DTMF_PATCH_TONE_SETUPRow> {
        #region Public Fields
        public readonly IDbField DSDBM_DTMF_PATCH_STANDARD_TONE_PERIOD;
        public readonly IDbField DSDBM_DTMF_PATCH_SPECIAL_TONE_PERIOD;
        public readonly IDbField DSDBM_DTMF_PATCH_INTERTONE_GAP_PERIOD;
        public readonly IDbField DSDBM_DTMF_PATCH_LEAD_IN_DELAY;
        public readonly IDbField DSDBM_DTMF_PATCH_FIRST_TONE_PERIOD_MULTIPLIER;
        public readonly IDbField DSDBM_DTMF_PATCH_LEAD_OUT_DELAY;
        public readonly IDbField DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME;
        public readonly IDbField DSDBM_DTMFPATCH_TONES_NETWORK_ID;

        #endregion Public Fields

        #region Constructors
        /// <summary>
        /// Every column is looked up once, here. Most lookups use the camel-case names that begin
        /// with "DTMFPatchTones", and the strings must match the schema's field names exactly.
        /// </summary>
        public DSDBM_DTMF_PATCH_TONE_SETUP(IDbPartition partition)
            : base(72, partition) {
            DSDBM_DTMF_PATCH_STANDARD_TONE_PERIOD = GetField("DTMFPatchTonesStandardTonePeriod");
            DSDBM_DTMF_PATCH_SPECIAL_TONE_PERIOD = GetField("DTMFPatchTonesSpecialTonePeriod");
            DSDBM_DTMF_PATCH_INTERTONE_GAP_PERIOD = GetField("DTMFPatchTonesIntertoneGapPeriod");
            DSDBM_DTMF_PATCH_LEAD_IN_DELAY = GetField("DTMFPatchTonesLeadInDelay");
            DSDBM_DTMF_PATCH_FIRST_TONE_PERIOD_MULTIPLIER = GetField("DTMFPatchTonesFirstTonePeriodMultiplier");
            DSDBM_DTMF_PATCH_LEAD_OUT_DELAY = GetField("DTMFPatchTonesLeadOutDelay");
            // This lookup uses the same uppercase name as its member, unlike the lines around it.
            // Changing it to follow the camel-case pattern would bind to whatever column has that
            // other name.
            DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME = GetField("DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME");
            DSDBM_DTMFPATCH_TONES_NETWORK_ID = GetField("DTMFPatchTonesNetworkID");
        }

        #endregion Constructors
    }

    /// <summary>
    /// Each property forwards to the parent's field with this row's RecordNumber. No property
    /// scales or checks a value, so every number is stored just as it is given.
    /// </summary>
    public class DSDBM_DTMF_PATCH_TONE_SETUPRow : Row<DSDBM_DTMF_PATCH_TONE_SETUP> {
        #region Public Properties
        public int DSDBM_DTMF_PATCH_STANDARD_TONE_PERIOD {
            get { return Parent.DSDBM_DTMF_PATCH_STANDARD_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_STANDARD_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_DTMF_PATCH_SPECIAL_TONE_PERIOD {
            get { return Parent.DSDBM_DTMF_PATCH_SPECIAL_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_SPECIAL_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_DTMF_PATCH_INTERTONE_GAP_PERIOD {
            get { return Parent.DSDBM_DTMF_PATCH_INTERTONE_GAP_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_INTERTONE_GAP_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_DTMF_PATCH_LEAD_IN_DELAY {
            get { return Parent.DSDBM_DTMF_PATCH_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The multiplier is a plain integer column. Nothing here multiplies the tone period by it;
        /// this property only stores and returns the number.
        /// </summary>
        public int DSDBM_DTMF_PATCH_FIRST_TONE_PERIOD_MULTIPLIER {
            get { return Parent.DSDBM_DTMF_PATCH_FIRST_TONE_PERIOD_MULTIPLIER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_FIRST_TONE_PERIOD_MULTIPLIER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_DTMF_PATCH_LEAD_OUT_DELAY {
            get { return Parent.DSDBM_DTMF_PATCH_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME {
            get { return Parent.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This is the same read and write pass-through as the other properties, only laid out over
        /// more lines.
        /// </summary>
        public int DSDBM_DTMFPATCH_TONES_NETWORK_ID {
            get {
                return Parent.DSDBM_DTMFPATCH_TONES_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_DTMFPATCH_TONES_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        #endregion Public Properties
    }
}

/*
 * Describes the schema item registered with the number 194, a table of transmit tag profiles with
 * one row per profile id, a label pointer, a virtual label column, an RSSI age limit and a grid of
 * tag columns. The grid covers six message kinds (voice, AVL message, startup, data acquisition,
 * external and fixed text) times five tag kinds (operational data, AVL, data acquisition,
 * diagnostics, operating mode), which gives thirty tag columns and thirty-four fields in all. Each
 * field is a readonly IDbField handle that the constructor finds once by name; later record access
 * through this table goes through those shared handles.
 */
using Types;
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_TX_TAG_PROFILES : DataSchemaItem<DSDBM_TX_TAG_PROFILESRow>
    {
        /// <summary>
        /// Handle for the key column. Like every handle here, it stands for the whole column, and a
        /// single record is chosen by passing a record number to it, as the row class of the data
        /// acquisition input table does.
        /// </summary>
        public readonly IDbField DSDBM_TX_TAG_PROFILE_ID;

        /// <summary>
        /// The label is reached two ways: through this pointer column and through
        /// DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL at the end of the list. They are separate columns,
        /// each resolved by its own name.
        /// </summary>
        public readonly IDbField DSDBM_TX_TAG_PROFILE_LABEL_POINTER;

        /// <summary>
        /// First of the thirty tag columns. They run in blocks of five, one block per message kind,
        /// always in the order operational data, AVL, data acquisition, diagnostics, operating
        /// mode. Adding a message kind means five new fields and five matching GetField lines that
        /// follow the same naming.
        /// </summary>
        public readonly IDbField DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG;

        public readonly IDbField DSDBM_TX_TAG_VOICE_AVL_TAG;

        public readonly IDbField DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG;

        public readonly IDbField DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG;

        public readonly IDbField DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG;

        public readonly IDbField DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG;

        public readonly IDbField DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG;

        public readonly IDbField DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG;

        public readonly IDbField DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG;

        public readonly IDbField DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG;

        public readonly IDbField DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG;

        public readonly IDbField DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG;

        public readonly IDbField DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG;

        public readonly IDbField DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG;

        public readonly IDbField DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG;

        public readonly IDbField DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG;

        public readonly IDbField DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG;

        public readonly IDbField DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG;

        public readonly IDbField DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG;

        public readonly IDbField DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG;

        public readonly IDbField DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG;

        public readonly IDbField DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG;

        public readonly IDbField DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG;

        public readonly IDbField DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG;

        public readonly IDbField DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG;

        public readonly IDbField DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG;

        public readonly IDbField DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG;

        public readonly IDbField DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG;

        public readonly IDbField DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG;

        public readonly IDbField DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG;

        /// <summary>
        /// Sits outside the tag grid and holds one value per profile, not one per message kind.
        /// </summary>
        public readonly IDbField DSDBM_TX_TAG_RSSI_AGE_LIMIT;

        public readonly IDbField DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL;

        /// <summary>
        /// Passes the fixed item number 194 and the partition to the base class, which runs before
        /// any GetField call below; the body then looks up all thirty-four columns in declaration
        /// order. Because the fields are readonly, this constructor is the only place they can be
        /// assigned. Each string literal must spell the column name exactly, since the compiler
        /// does not tie a C# field name to the name that is looked up.
        /// </summary>
        public DSDBM_TX_TAG_PROFILES(IDbPartition partition)
            : base(194, partition)
        {
            DSDBM_TX_TAG_PROFILE_ID = GetField("DSDBM_TX_TAG_PROFILE_ID");
            DSDBM_TX_TAG_PROFILE_LABEL_POINTER = GetField("DSDBM_TX_TAG_PROFILE_LABEL_POINTER");
            DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG = GetField("DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG");
            DSDBM_TX_TAG_VOICE_AVL_TAG = GetField("DSDBM_TX_TAG_VOICE_AVL_TAG");
            DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG = GetField("DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG");
            DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG = GetField("DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG");
            DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG = GetField("DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG");
            DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG = GetField("DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG");
            DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG = GetField("DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG");
            DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG = GetField("DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG");
            DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG = GetField("DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG");
            DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG = GetField("DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG");
            DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG = GetField("DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG");
            DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG = GetField("DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG");
            DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG = GetField("DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG");
            DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG = GetField("DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG");
            DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG = GetField("DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG");
            DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG = GetField("DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG");
            DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG = GetField("DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG");
            DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG = GetField("DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG");
            DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG = GetField("DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG");
            DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG = GetField("DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG");
            DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG = GetField("DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG");
            DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG = GetField("DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG");
            DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG = GetField("DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG");
            DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG = GetField("DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG");
            DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG = GetField("DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG");
            DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG = GetField("DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG");
            DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG = GetField("DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG");
            DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG = GetField("DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG");
            DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG = GetField("DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG");
            DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG = GetField("DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG");
            DSDBM_TX_TAG_RSSI_AGE_LIMIT = GetField("DSDBM_TX_TAG_RSSI_AGE_LIMIT");
            // Last lookup. For example, adding a profile column takes a readonly declaration
            // above, a GetField line here, and the same name string in both places.
            DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL = GetField("DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL");
        }
    }
}

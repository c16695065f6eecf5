/*
 * Typed access to a six-column table over a given partition. The constructor passes 119 and the
 * partition to the DataSchemaItem base and looks each column up by name once, keeping the IDbField
 * handles in readonly fields. Row properties forward every read and write to the Parent's handle
 * at the row's RecordNumber, so rows are views onto stored records rather than copies. Five
 * columns are integers via the Long accessors and the last is text.
 */
using System;
using Garteno.DataSchema;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_ANN_INTER_PREFIX_LOOKUP
        : DataSchemaItem<DSDBM_MPT_ANN_INTER_PREFIX_LOOKUPRow>
    {
        /// <summary>
        /// The C# field names repeat the column names exactly, but the constructor's GetField
        /// strings are what bind each handle, so renaming a field here does not rename the column.
        /// </summary>
        public readonly IDbField DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT;
        public readonly IDbField DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT;
        public readonly IDbField DSDBM_MPT_ANN_INTER_PREFIX_PREFIX;
        public readonly IDbField DSDBM_MPT_ANN_INTER_PREFIX_FLEET;
        public readonly IDbField DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID;
        public readonly IDbField DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING;

        /// <summary>
        /// The base constructor runs first with 119 and the partition; every handle is assigned
        /// here and cannot change afterwards.
        /// </summary>
        public DSDBM_MPT_ANN_INTER_PREFIX_LOOKUP(IDbPartition partition)
            : base(119, partition)
        {
            DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT = GetField("DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT");
            DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT = GetField("DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT");
            DSDBM_MPT_ANN_INTER_PREFIX_PREFIX = GetField("DSDBM_MPT_ANN_INTER_PREFIX_PREFIX");
            DSDBM_MPT_ANN_INTER_PREFIX_FLEET = GetField("DSDBM_MPT_ANN_INTER_PREFIX_FLEET");
            DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID = GetField("DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID");
            DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING = GetField("DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING");
        }
    }

    /// <summary>
    /// Rows hold no values; two rows with the same Parent and RecordNumber read and write the same
    /// stored fields.
    /// </summary>
    public class DSDBM_MPT_ANN_INTER_PREFIX_LOOKUPRow
        : Row<DSDBM_MPT_ANN_INTER_PREFIX_LOOKUP>
    {
        /// <summary>
        /// Read and written as Int32 through the Long accessors, like the other four integer
        /// columns.
        /// </summary>
        public Int32 DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Integer form of the prefix; the text form lives in
        /// DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING and is stored separately, with nothing here
        /// keeping the two equal.
        /// </summary>
        public Int32 DSDBM_MPT_ANN_INTER_PREFIX_PREFIX
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_INTER_PREFIX_PREFIX.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_INTER_PREFIX_PREFIX.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_MPT_ANN_INTER_PREFIX_FLEET
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_INTER_PREFIX_FLEET.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_INTER_PREFIX_FLEET.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public String DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
    }
}

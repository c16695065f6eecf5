/*
 * Typed access to a seven-column table over a given partition. The constructor hands 117 and the
 * partition to the DataSchemaItem base, then resolves each column by name into a readonly IDbField
 * handle shared by all rows. Row properties forward to the Parent's handle at the row's
 * RecordNumber, so reading or writing a property touches the stored record directly. Five columns
 * are integers through the Long accessors and two are text.
 */
using System;
using Garteno.DataSchema;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_ANN_INTERFLEET
        : DataSchemaItem<DSDBM_MPT_ANN_INTERFLEETRow>
    {
        public readonly IDbField DSDBM_MPT_ANN_LEAD;
        public readonly IDbField DSDBM_MPT_ANN_PREFIX;
        public readonly IDbField DSDBM_MPT_ANN_FLEET;
        public readonly IDbField DSDBM_MPT_ANN_UNIT_ID;
        public readonly IDbField DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID;
        /// <summary>
        /// The prefix and fleet exist both as integers and as separate _UI text columns; the code
        /// keeps no link between the two forms, so updating one leaves the other as it was.
        /// </summary>
        public readonly IDbField DSDBM_MPT_ANN_PREFIX_UI;
        public readonly IDbField DSDBM_MPT_ANN_FLEET_UI;

        /// <summary>
        /// Each GetField string must equal the stored column name exactly; the lookups run after
        /// the base constructor has taken the partition.
        /// </summary>
        public DSDBM_MPT_ANN_INTERFLEET(IDbPartition partition)
            : base(117, partition)
        {
            DSDBM_MPT_ANN_LEAD = GetField("DSDBM_MPT_ANN_LEAD");
            DSDBM_MPT_ANN_PREFIX = GetField("DSDBM_MPT_ANN_PREFIX");
            DSDBM_MPT_ANN_FLEET = GetField("DSDBM_MPT_ANN_FLEET");
            DSDBM_MPT_ANN_UNIT_ID = GetField("DSDBM_MPT_ANN_UNIT_ID");
            DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID = GetField("DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID");
            DSDBM_MPT_ANN_PREFIX_UI = GetField("DSDBM_MPT_ANN_PREFIX_UI");
            DSDBM_MPT_ANN_FLEET_UI = GetField("DSDBM_MPT_ANN_FLEET_UI");
        }
    }

    /// <summary>
    /// Holds no data: Parent and RecordNumber, inherited from Row&lt;T&gt;, pick the table and
    /// record that every property reads and writes.
    /// </summary>
    public class DSDBM_MPT_ANN_INTERFLEETRow
        : Row<DSDBM_MPT_ANN_INTERFLEET>
    {
        public Int32 DSDBM_MPT_ANN_LEAD
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_LEAD.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_LEAD.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_MPT_ANN_PREFIX
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_PREFIX.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_PREFIX.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_MPT_ANN_FLEET
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_FLEET.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_FLEET.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_MPT_ANN_UNIT_ID
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_UNIT_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_UNIT_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public Int32 DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Text counterpart of DSDBM_MPT_ANN_PREFIX; setting it does not change the integer prefix.
        /// </summary>
        public String DSDBM_MPT_ANN_PREFIX_UI
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_PREFIX_UI.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_PREFIX_UI.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        public String DSDBM_MPT_ANN_FLEET_UI
        {
            get
            {
                return Parent.DSDBM_MPT_ANN_FLEET_UI.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_MPT_ANN_FLEET_UI.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
    }
}

/*
 * Binds a five-digit lookup table to its storage. The schema item looks up each column by name
 * from the partition once, in its constructor, and keeps the handle. The row class turns those
 * handles into typed properties for a single record. Callers build the schema item first and then
 * work through row objects whose Parent is that item and whose RecordNumber selects the record.
 * Every property read or write goes straight to the parent's column handle, so a row holds no copy
 * of the data.
 */
using System;
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_5_DIGIT_LOOKUP : DataSchemaItem<DSDBM_MPT_5_DIGIT_LOOKUPRow>
    {
        /// <summary>
        /// Each handle is readonly, so it can only be set in the constructor below. A handle
        /// declared here but not assigned there stays null, and the matching row property would
        /// throw NullReferenceException.
        /// </summary>
        public readonly IDbField DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX;
        public readonly IDbField DSDBM_MPT_5_DIGIT_LOOKUP_FLEET;
        public readonly IDbField DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE;
        public readonly IDbField DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER;
        public readonly IDbField DSDBM_MPT_5_DIGIT_LOOKUP_NUMBER_DIGITS;
        public readonly IDbField DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID;
        public readonly IDbField DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING;
        public readonly IDbField DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI;
        public readonly IDbField DSDBM_MPT_5D_HIGH_NUM_UI;

        /// <summary>
        /// By C# rules the base constructor, given 128 and the partition, finishes before this body
        /// runs, so whatever it sets up is in place before the GetField calls. Each string literal
        /// is what gets looked up, so renaming a C# field alone still binds the same column.
        /// </summary>
        public DSDBM_MPT_5_DIGIT_LOOKUP(IDbPartition partition) : base(128, partition)
        {
            this.DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX = this.GetField("DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX");
            this.DSDBM_MPT_5_DIGIT_LOOKUP_FLEET = this.GetField("DSDBM_MPT_5_DIGIT_LOOKUP_FLEET");
            this.DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE = this.GetField("DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE");
            this.DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER = this.GetField("DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER");
            this.DSDBM_MPT_5_DIGIT_LOOKUP_NUMBER_DIGITS = this.GetField("DSDBM_MPT_5_DIGIT_LOOKUP_NUMBER_DIGITS");
            this.DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID = this.GetField("DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID");
            this.DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING = this.GetField("DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING");
            this.DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI = this.GetField("DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI");
            this.DSDBM_MPT_5D_HIGH_NUM_UI = this.GetField("DSDBM_MPT_5D_HIGH_NUM_UI");
        }
    }

    /// <summary>
    /// The row exposes one record: each property forwards to the parent's handle at this row's
    /// RecordNumber. The parent must have finished construction before any property is used.
    /// </summary>
    public class DSDBM_MPT_5_DIGIT_LOOKUPRow : Row<DSDBM_MPT_5_DIGIT_LOOKUP>
    {
        public Int32 DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX
        {
            get { return this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public Int32 DSDBM_MPT_5_DIGIT_LOOKUP_FLEET
        {
            get { return this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_FLEET.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_FLEET.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// The column holds a plain integer. The getter casts it to dsdbm_fleetType_t without a
        /// range check, so a stored value with no matching member still comes back as that numeric
        /// enum value. The setter writes the enum's Int32 value unchanged.
        /// DSDBM_MPT_5_DIGIT_LOOKUP_NUMBER_DIGITS below works the same way with
        /// dsdbm_fleetNumberDigits_t.
        /// </summary>
        public dsdbm_fleetType_t DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE
        {
            get { return (dsdbm_fleetType_t)this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE.set_ValueLongUnsafe(this.RecordNumber, ((Int32)value)); }
        }

        public Int32 DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER
        {
            get { return this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public dsdbm_fleetNumberDigits_t DSDBM_MPT_5_DIGIT_LOOKUP_NUMBER_DIGITS
        {
            get { return (dsdbm_fleetNumberDigits_t)this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_NUMBER_DIGITS.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_NUMBER_DIGITS.set_ValueLongUnsafe(this.RecordNumber, ((Int32)value)); }
        }

        public Int32 DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID
        {
            get { return this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// This is the only string column in the row, so it uses the string accessor pair instead
        /// of the integer pair used by every other property here.
        /// </summary>
        public string DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING
        {
            get { return this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING.get_ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING.set_ValueStringUnsafe(this.RecordNumber, value); }
        }

        public Int32 DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI
        {
            get { return this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public Int32 DSDBM_MPT_5D_HIGH_NUM_UI
        {
            get { return this.Parent.DSDBM_MPT_5D_HIGH_NUM_UI.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_5D_HIGH_NUM_UI.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}

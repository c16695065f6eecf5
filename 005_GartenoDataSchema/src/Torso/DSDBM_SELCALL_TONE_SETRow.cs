/*
 * Gives typed, per-record access to selective-call tone set data held by a DSDBM_SELCALL_TONE_SET
 * table. Each property forwards to the parent field of the same member name at this row's
 * RecordNumber, so the row itself stores nothing. Columns are a mix of enum-typed integers, plain
 * integers and numeric lists, and sixteen scalar columns hold one derived custom frequency each,
 * suffixed 0 to 9 and then A to F.
 */
using System;
using Garteno.DataSchema;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Parent must expose a field for every property below; a property here with no matching field
	/// on the parent would not compile.
	/// </summary>
	public class DSDBM_SELCALL_TONE_SETRow : Row<DSDBM_SELCALL_TONE_SET>
	{
		public cpcvsl_toneset_t DSDBM_SELCALL_TONE_SET_TYPE
		{
			// Tone set type is stored as an int and cast to cpcvsl_toneset_t without a range
			// check.
			get { return (cpcvsl_toneset_t) this.Parent.DSDBM_SELCALL_TONE_SET_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_TONE_SET_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Types.Vector.VLong DSDBM_SELCALL_TONE_SET_FREQUENCIES
		{
			// The frequency list is read and written as one VLong through the NumList accessors.
			get { return this.Parent.DSDBM_SELCALL_TONE_SET_FREQUENCIES.get_ValueNumListUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_TONE_SET_FREQUENCIES.set_ValueNumListUnsafe(this.RecordNumber, value); }
		}
		public Types.Vector.VLong DSDBM_SELCALL_TONE_SET_REMAP_TABLE
		{
			// The remap table is another whole-list column; its entries are numbers, and this
			// class attaches no meaning to them.
			get { return this.Parent.DSDBM_SELCALL_TONE_SET_REMAP_TABLE.get_ValueNumListUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_TONE_SET_REMAP_TABLE.set_ValueNumListUnsafe(this.RecordNumber, value); }
		}
		public Types.Vector.VLong DSDBM_SELCALL_TONE_SET_LOW_FREQ
		{
			// Low and high frequency columns are separate lists, and this class does not check
			// that they have the same length or that low is below high.
			get { return this.Parent.DSDBM_SELCALL_TONE_SET_LOW_FREQ.get_ValueNumListUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_TONE_SET_LOW_FREQ.set_ValueNumListUnsafe(this.RecordNumber, value); }
		}
		public Types.Vector.VLong DSDBM_SELCALL_TONE_SET_HIGH_FREQ
		{
			get { return this.Parent.DSDBM_SELCALL_TONE_SET_HIGH_FREQ.get_ValueNumListUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_TONE_SET_HIGH_FREQ.set_ValueNumListUnsafe(this.RecordNumber, value); }
		}
		public spsl_bandwidth_t DSDBM_SELCALL_TONE_SET_BANDWIDTH
		{
			// Bandwidth uses the spsl_bandwidth_t enum, cast to and from the stored int.
			get { return (spsl_bandwidth_t) this.Parent.DSDBM_SELCALL_TONE_SET_BANDWIDTH.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_TONE_SET_BANDWIDTH.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Int32 DSDBM_SELCALL_TONE_SET_MIXING_FREQUENCY
		{
			// Mixing frequency is a plain integer with no unit conversion here.
			get { return this.Parent.DSDBM_SELCALL_TONE_SET_MIXING_FREQUENCY.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_TONE_SET_MIXING_FREQUENCY.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public cpcvsl_toneset_t DSDBM_DERIVED_SELCALL_TONE_SET
		{
			// This column uses the same enum type as DSDBM_SELCALL_TONE_SET_TYPE but is a separate
			// field, so setting one does not change the other.
			get { return (cpcvsl_toneset_t) this.Parent.DSDBM_DERIVED_SELCALL_TONE_SET.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_SELCALL_TONE_SET.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public pcapps_tonesetAll_t DSDBM_BASED_ON_TONE_SET
		{
			// Stored as an int and exposed as pcapps_tonesetAll_t, an enum type distinct from
			// cpcvsl_toneset_t above.
			get { return (pcapps_tonesetAll_t) this.Parent.DSDBM_BASED_ON_TONE_SET.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_BASED_ON_TONE_SET.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_0
		{
			// Sixteen single-integer properties follow, one per suffix 0 to 9 and A to F; each
			// reads and writes its own field, so for example writing to _A for RecordNumber 4
			// calls DSDBM_DERIVED_CUSTOM_FREQUENCIES_A.set_ValueLongUnsafe(4, value).
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_0.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_0.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_1
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_1.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_1.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_2
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_2.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_2.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_3
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_3.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_3.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_4
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_4.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_4.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_5
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_5.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_5.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_6
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_6.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_6.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_7
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_7.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_7.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_8
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_8.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_8.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_9
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_9.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_9.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_A
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_A.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_A.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_B
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_B.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_B.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_C
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_C.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_C.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_D
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_D.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_D.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_E
		{
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_E.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_E.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_DERIVED_CUSTOM_FREQUENCIES_F
		{
			// Last of the sixteen; if a column is added, the parent must gain a field of the same
			// name.
			get { return this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_F.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_DERIVED_CUSTOM_FREQUENCIES_F.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
	}	// class DSDBM_SELCALL_TONE_SETRow
}	// namespace Garteno.DataSchema.Torso

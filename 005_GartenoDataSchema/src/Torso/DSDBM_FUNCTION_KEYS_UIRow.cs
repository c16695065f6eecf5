/*
 * Exposes one record of the function-key table as typed properties; each property reads or writes
 * the parent table's matching field at this row's RecordNumber, casting the stored integer to or
 * from an enum type where one applies. Derived properties sit on top of these fields: a mode test,
 * a blank test, a one-based key number, and FunctionKeyAction wrappers for the short and long
 * press. A wrapper copies no values and routes every access back to this row's properties, so
 * edits made through it land in the same table fields.
 */
using System.Collections.Generic;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_FUNCTION_KEYS_UIRow : Row<DSDBM_FUNCTION_KEYS_UI>
	{
		/// <summary>
		/// True only when the key type equals DSDBM_UIOM_MPT; every other stored value, including
		/// integers with no enum name, counts as conventional through IsConventionalOrP25.
		/// </summary>
		public bool IsMptOrDmrTrunked
		{
			get { return this.DSDBM_KEY_TYPE == rdclcm_uiOpMode_t.DSDBM_UIOM_MPT; }
		}

		public bool IsConventionalOrP25
		{
			get { return !this.IsMptOrDmrTrunked; }
		}

		/// <summary>
		/// Both the primary and the long-press action must be PCAPPS_FK_NONE. Parameters and the
		/// label are not checked, so a key that has a label but no actions still counts as blank.
		/// </summary>
		public bool IsBlank
		{
			get { return (this.DSDBM_PRIMARY_ACTION == pcapps_functionKey_t.PCAPPS_FK_NONE) && (this.DSDBM_LONGPRESS_ACTION == pcapps_functionKey_t.PCAPPS_FK_NONE); }
		}

		/// <summary>
		/// The stored key id is zero-based here. A DSDBM_KEY_ID whose integer value is 0 gives key
		/// number 1, and 5 gives 6.
		/// </summary>
		public int KeyNumber
		{
			get { return (int)DSDBM_KEY_ID + 1; }
		}

		/// <summary>
		/// Yields exactly two wrappers, the primary action first and then the long press. Each
		/// access builds new instances, so compare them with KeyAssignmentIsSameAs, not by
		/// reference.
		/// </summary>
		public IEnumerable<FunctionKeyAction> Actions
		{
			get { return new FunctionKeyAction[2] { this.PrimaryAction, this.LongPressAction }; }
		}

		public FunctionKeyAction PrimaryAction
		{
			get { return new FunctionKeyAction(this, false); }
		}

		public FunctionKeyAction LongPressAction
		{
			get { return new FunctionKeyAction(this, true); }
		}

		/// <summary>
		/// The enum casts do no range check, so an unlisted integer read from the table comes back
		/// as an unnamed enum value rather than failing.
		/// </summary>
		public dsdbm_enable_t DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION
		{
			get { return (dsdbm_enable_t)this.Parent.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public int DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION
		{
			get { return this.Parent.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		/// <summary>
		/// KeyNumber derives from this value, so changing it renumbers the key as shown to users.
		/// </summary>
		public rdclcm_uiRequestSource_t DSDBM_KEY_ID
		{
			get { return (rdclcm_uiRequestSource_t)this.Parent.DSDBM_KEY_ID.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_KEY_ID.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public rdclcm_uiOpMode_t DSDBM_KEY_TYPE
		{
			get { return (rdclcm_uiOpMode_t)this.Parent.DSDBM_KEY_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_KEY_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public pcapps_functionKey_t DSDBM_PRIMARY_ACTION
		{
			get { return (pcapps_functionKey_t)this.Parent.DSDBM_PRIMARY_ACTION.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_PRIMARY_ACTION.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public pcapps_functionKey_t DSDBM_LONGPRESS_ACTION
		{
			get { return (pcapps_functionKey_t)this.Parent.DSDBM_LONGPRESS_ACTION.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_LONGPRESS_ACTION.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}

		public string DSDBM_PRIMARY_ACTION_PARAMETER_1
		{
			get { return this.Parent.DSDBM_PRIMARY_ACTION_PARAMETER_1.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_PRIMARY_ACTION_PARAMETER_1.set_ValueStringUnsafe(this.RecordNumber, value); }
		}

		public int DSDBM_PRIMARY_ACTION_PARAMETER_2
		{
			get { return this.Parent.DSDBM_PRIMARY_ACTION_PARAMETER_2.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_PRIMARY_ACTION_PARAMETER_2.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public string DSDBM_LONGPRESS_ACTION_PARAMETER_1
		{
			get { return this.Parent.DSDBM_LONGPRESS_ACTION_PARAMETER_1.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_LONGPRESS_ACTION_PARAMETER_1.set_ValueStringUnsafe(this.RecordNumber, value); }
		}

		public int DSDBM_LONGPRESS_ACTION_PARAMETER_2
		{
			get { return this.Parent.DSDBM_LONGPRESS_ACTION_PARAMETER_2.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_LONGPRESS_ACTION_PARAMETER_2.set_ValueLongUnsafe(this.RecordNumber, value); }
		}

		public string DSDBM_FN_KEY_LABEL
		{
			get { return this.Parent.DSDBM_FN_KEY_LABEL.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_FN_KEY_LABEL.set_ValueStringUnsafe(this.RecordNumber, value); }
		}

		public dsdbm_colourDef_t DSDBM_FN_KEY_LABEL_BG_COLOUR
		{
			get { return (dsdbm_colourDef_t)this.Parent.DSDBM_FN_KEY_LABEL_BG_COLOUR.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_FN_KEY_LABEL_BG_COLOUR.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
		}
	}
}

/*
 * Wraps one press type of a function-key row, either short or long, behind a single
 * Action/Parameter1/Parameter2 interface, so callers need not choose between the primary and
 * long-press fields. The constructor picks the accessor delegates once; after that, every read and
 * write passes straight through to the row, so values are never cached. The class also resets
 * parameters to the table defaults, compares key assignments, and builds a display string.
 */
using System;
using Types;

namespace Garteno.DataSchema.Torso
{
	public class FunctionKeyAction
	{
		private Func<pcapps_functionKey_t> _getAction;
		private Func<string> _getParameter1;
		private Func<int> _getParameter2;
		private Action<pcapps_functionKey_t> _setAction;
		private Action<string> _setParameter1;
		private Action<int> _setParameter2;

		/// <summary>
		/// The delegates capture the row, so a wrapper always reflects the row's current values.
		/// IsLongPress fixes which field set is used for the life of the object.
		/// </summary>
		public FunctionKeyAction(DSDBM_FUNCTION_KEYS_UIRow row, bool isLongPress)
		{
			Row = row;
			IsLongPress = isLongPress;

			if (isLongPress)
			{
				_getAction = () => row.DSDBM_LONGPRESS_ACTION;
				_getParameter1 = () => row.DSDBM_LONGPRESS_ACTION_PARAMETER_1;
				_getParameter2 = () => row.DSDBM_LONGPRESS_ACTION_PARAMETER_2;
				_setAction = (value) => row.DSDBM_LONGPRESS_ACTION = value;
				_setParameter1 = (value) => row.DSDBM_LONGPRESS_ACTION_PARAMETER_1 = value;
				_setParameter2 = (value) => row.DSDBM_LONGPRESS_ACTION_PARAMETER_2 = value;
			}
			else
			{
				_getAction = () => row.DSDBM_PRIMARY_ACTION;
				_getParameter1 = () => row.DSDBM_PRIMARY_ACTION_PARAMETER_1;
				_getParameter2 = () => row.DSDBM_PRIMARY_ACTION_PARAMETER_2;
				_setAction = (value) => row.DSDBM_PRIMARY_ACTION = value;
				_setParameter1 = (value) => row.DSDBM_PRIMARY_ACTION_PARAMETER_1 = value;
				_setParameter2 = (value) => row.DSDBM_PRIMARY_ACTION_PARAMETER_2 = value;
			}
		}

		public DSDBM_FUNCTION_KEYS_UIRow Row { get; private set; }

		public bool IsLongPress { get; private set; }

		public pcapps_functionKey_t Action
		{
			get { return _getAction(); }
			set { _setAction(value); }
		}

		public string Parameter1
		{
			get { return _getParameter1(); }
			set { _setParameter1(value); }
		}

		public int Parameter2
		{
			get { return _getParameter2(); }
			set { _setParameter2(value); }
		}

		/// <summary>
		/// Writes the table's default values into both parameters for this press type. The action
		/// itself is left unchanged.
		/// </summary>
		public void ResetParameters()
		{
			this.Parameter1 = this.IsLongPress ? this.Row.Parent.DSDBM_LONGPRESS_ACTION_PARAMETER_1.DefaultValueString : this.Row.Parent.DSDBM_PRIMARY_ACTION_PARAMETER_1.DefaultValueString;
			this.Parameter2 = this.IsLongPress ? this.Row.Parent.DSDBM_LONGPRESS_ACTION_PARAMETER_2.DefaultValueLong : this.Row.Parent.DSDBM_PRIMARY_ACTION_PARAMETER_2.DefaultValueLong;
		}

		/// <summary>
		/// Compares the record number and the press type, not the action values. Two wrappers for
		/// the same key and press type therefore match even when they are separate instances.
		/// </summary>
		public bool KeyAssignmentIsSameAs(FunctionKeyAction cmp)
		{
			return (this.Row.RecordNumber == cmp.Row.RecordNumber) && (this.IsLongPress == cmp.IsLongPress);
		}

		/// <summary>
		/// keyNum is compared with RecordNumber, not with the one-based KeyNumber, so callers must
		/// pass the record index.
		/// </summary>
		public bool KeyAssignmentIsSameAs(int keyNum, bool isLongPress)
		{
			return (this.Row.RecordNumber == keyNum) && (this.IsLongPress == isLongPress);
		}

		/// <summary>
		/// For example, a long-press wrapper on key number 3 gives "3 (" followed by the
		/// messenger's label for DSDBM_LONGPRESS_ACTION and then ")".
		/// </summary>
		public string KeyAssignmentToString(IMessenger messenger)
		{
			var fieldName = this.IsLongPress ? "DSDBM_LONGPRESS_ACTION" : "DSDBM_PRIMARY_ACTION";
			return this.Row.KeyNumber.ToString() + " (" + messenger.GetFieldLabel(fieldName) + ")";
		}
	}
}

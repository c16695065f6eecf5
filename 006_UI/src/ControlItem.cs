using System;
using System.ComponentModel;
using System.Windows.Forms;
using Garteno.Utilities;

namespace UI
{
    /// <summary>
    /// Wraps one field control of a form for its FormEnabler: it holds the field and its type name,
    /// and passes the field's events (focus, change, click, validation, grid and navigator
    /// requests) on to the enabler's Notify_ methods. Disposing it unhooks the events.
    /// </summary>
    public class ControlItem : IDisposable
    {
        private readonly FormEnabler _enabler;
        private bool _disposed;

        public ControlItem(Control control, FormEnabler enabler)
        {
            Control = control;
            _enabler = enabler;
            Hook(true);
        }

        /// <summary>
        /// The field control itself.
        /// </summary>
        public Control Control { get; private set; }

        /// <summary>
        /// The control as a field.
        /// </summary>
        public IField Field
        {
            get { return Control as IField; }
        }

        /// <summary>
        /// The control as a navigator, or null when it is not one.
        /// </summary>
        public INavigator Navigator
        {
            get { return Control as INavigator; }
        }

        /// <summary>
        /// The control's class name, as the enabler switches on it.
        /// </summary>
        public string FieldTypeName { get; set; }

        private void Hook(bool add)
        {
            IField field = Field;
            if (field == null)
            {
                return;
            }

            if (add)
            {
                Control.Enter += Control_Enter;
                Control.Leave += Control_Leave;
                field.Clicked += Field_Clicked;
                field.Change += Field_Change;
                field.Escape += Field_Escape;
                field.ManualValidate += Field_ManualValidate;
                field.DisplayUiid += Field_DisplayUiid;
            }
            else
            {
                Control.Enter -= Control_Enter;
                Control.Leave -= Control_Leave;
                field.Clicked -= Field_Clicked;
                field.Change -= Field_Change;
                field.Escape -= Field_Escape;
                field.ManualValidate -= Field_ManualValidate;
                field.DisplayUiid -= Field_DisplayUiid;
            }

            var combo = field as IComboField;
            if (combo != null)
            {
                if (add) combo.SelectionChangeCommitted += Combo_SelectionChangeCommitted;
                else combo.SelectionChangeCommitted -= Combo_SelectionChangeCommitted;
            }

            var grid = field as IGrid;
            if (grid != null)
            {
                if (add)
                {
                    grid.SelectedRowChanged += Grid_SelectedRowChanged;
                    grid.AddRecord += Grid_AddRecord;
                    grid.DeleteRecord += Grid_DeleteRecord;
                    grid.InsertRecord += Grid_InsertRecord;
                    grid.RepeatRecord += Grid_RepeatRecord;
                    grid.SortColumnByUiid += Grid_SortColumnByUiid;
                    grid.ExportRecords += Grid_ExportRecords;
                    grid.ImportRecordByPaste += Grid_ImportRecordByPaste;
                    grid.GetValidationString += Grid_GetValidationString;
                    grid.GetLabel += Grid_GetLabel;
                    grid.GetCellEnabledDisabledStates += Grid_GetCellEnabledDisabledStates;
                    grid.GetColumnVisibilityStates += Grid_GetColumnVisibilityStates;
                }
                else
                {
                    grid.SelectedRowChanged -= Grid_SelectedRowChanged;
                    grid.AddRecord -= Grid_AddRecord;
                    grid.DeleteRecord -= Grid_DeleteRecord;
                    grid.InsertRecord -= Grid_InsertRecord;
                    grid.RepeatRecord -= Grid_RepeatRecord;
                    grid.SortColumnByUiid -= Grid_SortColumnByUiid;
                    grid.ExportRecords -= Grid_ExportRecords;
                    grid.ImportRecordByPaste -= Grid_ImportRecordByPaste;
                    grid.GetValidationString -= Grid_GetValidationString;
                    grid.GetLabel -= Grid_GetLabel;
                    grid.GetCellEnabledDisabledStates -= Grid_GetCellEnabledDisabledStates;
                    grid.GetColumnVisibilityStates -= Grid_GetColumnVisibilityStates;
                }
            }

            var navigator = field as INavigator;
            if (navigator != null)
            {
                if (add)
                {
                    navigator.AddRecordNavigator += Navigator_AddRecordNavigator;
                    navigator.DeleteRecordNavigator += Navigator_DeleteRecordNavigator;
                    navigator.RepeatRecordNavigator += Navigator_RepeatRecordNavigator;
                    navigator.PositionChanged += Navigator_PositionChanged;
                    navigator.ChangePositionStorage += Navigator_ChangePositionStorage;
                    navigator.ValidateForm += Navigator_ValidateForm;
                }
                else
                {
                    navigator.AddRecordNavigator -= Navigator_AddRecordNavigator;
                    navigator.DeleteRecordNavigator -= Navigator_DeleteRecordNavigator;
                    navigator.RepeatRecordNavigator -= Navigator_RepeatRecordNavigator;
                    navigator.PositionChanged -= Navigator_PositionChanged;
                    navigator.ChangePositionStorage -= Navigator_ChangePositionStorage;
                    navigator.ValidateForm -= Navigator_ValidateForm;
                }
            }
        }

        #region Field events

        private void Control_Enter(object sender, System.EventArgs e)
        {
            _enabler.Notify_GotFocus(this);
        }

        private void Control_Leave(object sender, System.EventArgs e)
        {
            _enabler.Notify_LostFocus(this);
        }

        private void Field_Clicked(object sender, System.EventArgs e)
        {
            _enabler.Notify_Click(this, true);
        }

        private void Field_Change(object sender, System.EventArgs e)
        {
            _enabler.Notify_Change(this);
        }

        private void Combo_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            _enabler.Notify_Change(this);
        }

        private void Field_Escape(object sender, System.EventArgs e)
        {
            _enabler.Notify_Escape(this);
        }

        private void Field_ManualValidate(object sender, ManualValidateEventArgs e)
        {
            _enabler.Notify_ManualValidate(this, e);
        }

        private void Field_DisplayUiid(object sender, EventArgs<string[]> e)
        {
            _enabler.Notify_DisplayUiid(this, e);
        }

        #endregion

        #region Grid events

        private void Grid_SelectedRowChanged(object sender, RecordEventArgs e)
        {
            _enabler.Notify_RowSelectionChanged(this, e);
        }

        private void Grid_AddRecord(object sender, System.EventArgs e)
        {
            _enabler.Notify_AddRecord(this);
        }

        private void Grid_DeleteRecord(object sender, RecordEventArgs e)
        {
            _enabler.Notify_DeleteRecord(this, e);
        }

        private void Grid_InsertRecord(object sender, RecordEventArgs e)
        {
            _enabler.Notify_InsertRecord(this, e);
        }

        private void Grid_RepeatRecord(object sender, RecordEventArgs e)
        {
            _enabler.Notify_RepeatRecord(this, e);
        }

        private void Grid_SortColumnByUiid(object sender, EventArgs<string> e)
        {
            _enabler.Notify_SortColumnByUIID(this, e);
        }

        private void Grid_ExportRecords(object sender, ImportExportRecordsEventArgs e)
        {
            _enabler.Notify_ExportRecords(this, e);
        }

        private void Grid_ImportRecordByPaste(object sender, ImportExportRecordsEventArgs e)
        {
            _enabler.Notify_ImportRecordByPaste(this, e);
        }

        private void Grid_GetValidationString(object sender, GetStringEventArgs e)
        {
            _enabler.Notify_GetValidationString(this, e);
        }

        private void Grid_GetLabel(object sender, GetLabelEventArgs e)
        {
            _enabler.Notify_GetLabel(e);
        }

        private void Grid_GetCellEnabledDisabledStates(object sender, GetCellEnabledDisabledEventArgs e)
        {
            _enabler.NotifyGetCellEnabledDisabled(this, e);
        }

        private void Grid_GetColumnVisibilityStates(object sender, GetColumnVisibilityStateEventArgs e)
        {
            _enabler.NotifyGetColumnVisibilityState(this, e);
        }

        #endregion

        #region Navigator events

        private void Navigator_AddRecordNavigator(object sender, NavigatorEventArgs e)
        {
            _enabler.Notify_AddRecordNavigator(e);
        }

        private void Navigator_DeleteRecordNavigator(object sender, NavigatorEventArgs e)
        {
            _enabler.Notify_DeleteRecordNavigator(e);
        }

        private void Navigator_RepeatRecordNavigator(object sender, NavigatorEventArgs e)
        {
            _enabler.Notify_RepeatRecordNavigator(e);
        }

        private void Navigator_PositionChanged(object sender, EventArgs<string> e)
        {
            _enabler.Notify_ChangedPosition(this);
        }

        private void Navigator_ChangePositionStorage(object sender, NavigatorEventArgs e)
        {
            _enabler.Notify_ChangePositionStorage(this, e);
        }

        private void Navigator_ValidateForm(object sender, CancelEventArgs e)
        {
            bool result = true;
            _enabler.Notify_ValidateForm(ref result);
            e.Cancel = !result;
        }

        #endregion

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            Hook(false);
        }
    }
}

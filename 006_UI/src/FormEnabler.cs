/*
 * Connects the IField controls of the form that hosts this control to
 * ProjectGlobals.TransformerInterface, reading and writing values by UIID and record number. The
 * first time they are needed, the form's controls are collected into ControlItem wrappers, along
 * with two navigator lookups: one by navigator stream and one by sub-navigator UIID. Control
 * events arrive through the Notify_ methods (focus, change, validate, escape, record
 * add/insert/delete/repeat and navigation). Each pushes values to the transformer and then usually
 * calls Notify_Validated, which re-reads the enabled state of every control. InitialiseFields
 * loads labels, values, states and navigator positions while ProjectGlobals.InitialisingFields is
 * set, so values pushed into controls are not taken as user edits. The shared _formatEdit,
 * _valueWhenGotFocus, _lastControl and _okToLeaveForm carry state from one event to the next.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Garteno.DataSchema;
using Garteno.Utilities;
using EventArgs = System.EventArgs;
using Types;
using Transformer;
using XpaCore;
using Garteno.Utilities.Full;

namespace UI
{
    /// <summary>
    /// Can be dropped onto a form in the designer. The controls it manages are the IField controls
    /// of its Parent, which must implement IUserForm; they are not its own children Frame1 and
    /// Label1.
    /// </summary>
    [ToolboxItem(true)]
    public class FormEnabler : UserControl, IEnabler
    {
        #region Constructor

        [DebuggerStepThrough]
        public FormEnabler()
        {
            InitializeComponent();
            // Starts true, so a form on which no validation has yet failed can be left; each
            // Notify_Validate overwrites it.
            _okToLeaveForm = true;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Handles only grids. The transformer sorts the grid's records by the given column UIID
        /// and may move the selected record, returning its new number through the ref argument. For
        /// example, if selected record 3 becomes record 1 after the sort, the grid is rebound and
        /// row 1 is selected.
        /// </summary>
        internal void Notify_SortColumnByUIID(ControlItem item, EventArgs<string> e)
        {
            if (item.FieldTypeName == "fldGridField")
            {
                string uiid = e.Data;
                fldGridField grid = (fldGridField)item.Field;
                int recordNumber = grid.RecordNumber;
                ProjectGlobals.TransformerInterface.SortByUIID(uiid, ref recordNumber);
                PopulateGrid(grid, recordNumber);
                //UIVALIDATE not run so need to do the following
                ProjectGlobals.TransformerInterface.RaiseFieldHasChanged(false);
                // Record order changed underneath the linked navigators, so each one is set again
                // to its own position to refresh its drop-down label.
                foreach (INavigator navigator in GetGridNavigators(grid.ID))
                {
                    navigator.SetPositionAndUpdateDropDown(navigator.Position);
                }
            }
        }

        /// <summary>
        /// Commits a control's current value to the transformer and returns false when the
        /// transformer rejects it. Page navigators always pass. Combo fields pass without writing
        /// while the main form is changing forms.
        /// </summary>
        internal bool Notify_Validate(ControlItem item, bool logChange = true)
        {
            if (item.FieldTypeName == "fldPageNavigator" || (item.Field is fldComboField && ProjectGlobals.MainForm.ChangingForms))
            {
                return true;
            }

            bool returnValue = true;

            if (!item.Field.GetUiidNotFound) //This occurs if UIID doesn't exist in loaded Transformer.
            {
                // A null value or the text "Undefined" means there is nothing to commit, so the
                // transformer is not touched and the result stays true.
                object value = item.Field.GetValue();
                if (value != null && value.ToString() != "Undefined")
                {
                    string uiid = item.Field.GetUiid();
                    // Compares trimmed string forms of both sides, so a value that only differs by
                    // surrounding spaces is neither logged nor written again.
                    if (ProjectGlobals.TransformerInterface.GetValueByUIID(uiid, item.Field.RecordNumber).ToString().Trim() != value.ToString().Trim())
                    {
                        // Hex text skips _formatEdit.ProcessValue and is passed to the transformer
                        // unchanged, with the hex flag set on the call.
                        bool hexText = GetHexOnUI(item.Field, uiid);
                        if (logChange) 
                        {
                            UserLog.LogSetValue(item.Field.GetName(), item.Field.RecordNumber, item.Field.GetTextValue());
                        }

                        if(!hexText)
                        {
                            value = _formatEdit.ProcessValue(value.ToString());
                        }

                        // The transformer's answer becomes both this method's result and the
                        // OKToLeaveForm state.
                        returnValue = ProjectGlobals.TransformerInterface.SetValueByUIID(uiid, value, item.Field.RecordNumber, true, false, true, hexText);
                    }
                }
            }

            // Reflects only the most recent validation. A field whose value did not change sets it
            // back to true even if an earlier field failed.
            _okToLeaveForm = returnValue;

            // Only an accepted value triggers the enabled-state refresh of every control, because
            // rules in the transformer may depend on the new value.
            if (returnValue)
            {
                // switch all controls enabled/disabled as per their UIID except the control that just got validated.
                Notify_Validated(item, false);
            }

            return returnValue;
        }

        /// <summary>
        /// Decides whether the value of the given UIID is edited as hex. For a grid, the column
        /// whose UIID matches is looked up; First throws InvalidOperationException if no column
        /// matches.
        /// </summary>
        private bool GetHexOnUI(IField field, string uiid)
        {
            var grid = field as fldGridField;
            if (grid != null)
            {
                return grid.FieldList.First(f => f.Uiid == uiid).IsHex;
            }

            // Apart from grid columns, only text fields with DisplayAsHex set count as hex; every
            // other field type gives false.
            var textField = field as fldTextField;

            return textField != null && textField.DisplayAsHex;
        }

        /// <summary>
        /// Escape discards the edit by restoring the control from the transformer or from the value
        /// saved on focus; see RevertControl.
        /// </summary>
        internal void Notify_Escape(ControlItem item)
        {
            RevertControl(item);
        }

        /// <summary>
        /// Returns false outside fleet configuration mode. Otherwise the mapping key is built from
        /// the UIID, the record and the navigator chain of the field's stream (that navigator plus
        /// its parent), and the transformer reports whether that key is mapped. A stream without a
        /// navigator gives a key of only UIID and record.
        /// </summary>
        public bool IsFieldInFleetConfiguration(ControlItem item, string uiid, int recordNumber)
        {
            INavigator navigator = GetNavigator(item.Field.NavigatorStream);
            if (!ProjectGlobals.TransformerInterface.FleetPro.InFleetConfigurationMode)
            {
                return false;
            }

            return ProjectGlobals.TransformerInterface.FleetPro.FleetConfigurationFieldIsMapped(GenerateFieldMappingInfo(uiid, recordNumber, ListNavigators(navigator)));
        }

        /// <summary>
        /// Public entry to the enabled-state refresh for a plain value change, not a record
        /// operation.
        /// </summary>
        public void ItemValidated(ControlItem item)
        {
            Notify_Validated(item, false);
        }

        /// <summary>
        /// Re-reads the enabled state of every control from the transformer. The flag says the
        /// refresh follows an add, insert, delete or repeat; a grid that raised such a refresh
        /// skips its own state reset, and a DMR matrix is redrawn instead of re-enabled. Nothing
        /// happens when the item has no field.
        /// </summary>
        internal void Notify_Validated(ControlItem item, bool addDeleteRepeatOrInsert)
        {
            if (item.Field == null)
            {
                return;
            }

            foreach (ControlItem controlField in _controlItems)
            {
                switch (controlField.FieldTypeName)
                {
                    case "fldTreeField":
                        // A tree holds many UIIDs joined by '|'. Each one is refreshed for every
                        // record from 1 to its record count, so the cost grows with both.
                        string[] uiids = ((ITree)controlField.Field).UiidList.Split('|');
                        for (int i = 0; i< uiids.Length; i++)
                            {
                                string treeUiid = uiids[i];
                                var count = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(treeUiid);
                                for (int j = 1; j <= count; j++)
                                {
                                    bool enabled = ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(treeUiid, j);
                                    SetEnableDisableByUIID(controlField, treeUiid, enabled, j);                           
                            }
                        }
                        break;

                    case "fldGridField":
                        // After a record operation on this grid, its rows were already updated by
                        // the caller, so its enabled state is not reset here.
                        if (item.Equals(controlField) && addDeleteRepeatOrInsert)
                        {
                            break;
                        }

                        fldGridField grid = (fldGridField)controlField.Field;
                         var navigator = item.Field as fldPageNavigator;
 
                        // When a navigator moved, the grid bound to that navigator keeps its
                        // state; other grids are refreshed.
                        if (navigator != null && navigator.GridControl != null && grid.GetGridId() == navigator.GridControl.ID)
                        {
                            break;
                        }
                        grid.SetEnabledState();
                        break;

                    case "fldTrigger":
                        SetTriggerEnabledState(controlField.Field);
                        break;

                    case "fldPageNavigator":
                        SetNavigatorEnabledState(controlField.Navigator);
                        break;

                    // On an ordinary validation, a DMR matrix is treated like a single-value field
                    // through the default branch.
                    case "fldDmrMatrix":
                        if(!addDeleteRepeatOrInsert)
                        {
                            goto default;
                        }

                        // After a record operation, the matrix is redrawn only while UI updates on
                        // field change are switched on, as they are off during a paste import.
                        if(ProjectGlobals.TransformerInterface.UpdateUIOnFieldChange)
                        {
                            var dmr = controlField.Field as fldDmrMatrix;

                            if(dmr != null)
                            {
                                dmr.RefreshGridDisplay();
                            }
                        }

                        break;

                    // Single-value fields are re-read at their own record number, so only the
                    // record each control shows is affected.
                    default:
                        IField field = controlField.Field;
                        string uiid = field.GetUiid();
                        int recordNumber = field.RecordNumber;
                        SetEnableDisableByUIID(controlField, uiid, ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(uiid, recordNumber), recordNumber);
                        break;
                }
            }
        }

        /// <summary>
        /// Prepares a control for editing. Text fields get the shared _formatEdit attached to their
        /// text box with a mask and a width. Check boxes, combos and ID trackers remember the
        /// transformer value for a later revert. Sliders tell the transformer that focus entered.
        /// Every field then reports focus to the transformer.
        /// </summary>
        internal void Notify_GotFocus(ControlItem item)
        {
            fldTextField textfield = null;
            string validationString = string.Empty;
            bool hex = false;

            switch (item.FieldTypeName)
            {
                case "fldTextField":
                case "EncryptionKeyField":
                    textfield = (fldTextField)item.Field;
                    _formatEdit.UpperCase = true;
                    validationString = ProjectGlobals.TransformerInterface.GetUIValidationByUIID(item.Field.GetUiid());
                    hex = textfield.DisplayAsHex;
                    // The mask is cleared first, so a field with no validation string does not
                    // inherit the previous field's mask.
                    _formatEdit.FormatMask = string.Empty;
                    if (!validationString.IsNullOrEmptyOrUndefined())
                    {
                        // Hex fields are limited to the 16 hex digit characters whatever the
                        // validation string says; other fields use the transformer's validation
                        // string as the mask.
                        _formatEdit.FormatMask = hex ? "0123456789ABCDEF" : validationString;
                        _formatEdit.UpperCase = true;
                    }

                    _formatEdit.TextBox = textfield.TextBox;
                    // Hex display needs more characters than the stored value, so the width comes
                    // from the field's own maximum hex length rather than from the transformer.
                    if (hex)
                    {
                        item.Field.SetUIWidth(textfield.GetMaxHexLength());
                    }
                    else
                    {
                        item.Field.SetUIWidth(ProjectGlobals.TransformerInterface.GetUIWidthByUIID(item.Field.GetUiid(), item.Field.RecordNumber));
                    }
                    break;
                case "fldCheckboxField":
                case "fldComboField":
                    // Saved so that RevertControl can write this value back if the user presses
                    // Escape after changing the selection.
                    _valueWhenGotFocus = ProjectGlobals.TransformerInterface.GetValueByUIID(item.Field.GetUiid(), item.Field.RecordNumber);
                    item.Field.SetUIWidth(ProjectGlobals.TransformerInterface.GetUIWidthByUIID(item.Field.GetUiid(), item.Field.RecordNumber));
                    break;
                case "fldIdTrackerField":
                case "fldIdTrackerFieldLegacy":
                    _formatEdit.UpperCase = true;
                    validationString = ProjectGlobals.TransformerInterface.GetUIValidationByUIID(item.Field.GetUiid());
                    _formatEdit.FormatMask = string.Empty;
                    if (!validationString.IsNullOrEmptyOrUndefined())
                    {
                        _formatEdit.FormatMask = validationString;
                    }

                    // Both ID tracker types expose a Combo1, but as different classes, so the cast
                    // is chosen by type name before the combo is given to _formatEdit.
                    if (item.FieldTypeName == "fldIdTrackerFieldLegacy")
                    {
                        _formatEdit.ComboBox = ((fldIdTrackerFieldLegacy)item.Field).Combo1;
                    }
                    else
                    {
                        _formatEdit.ComboBox = ((fldIdTrackerField)item.Field).Combo1;
                    }
                    _valueWhenGotFocus = ProjectGlobals.TransformerInterface.GetValueByUIID(item.Field.GetUiid(), item.Field.RecordNumber);
                    item.Field.SetUIWidth(ProjectGlobals.TransformerInterface.GetUIWidthByUIID(item.Field.GetUiid(), item.Field.RecordNumber));
                    break;
                case "fldSliderField":
                    ProjectGlobals.TransformerInterface.EnterFocusByUIID(item.Field.GetUiid(), item.Field.GetValue(), item.Field.RecordNumber);
                    break;
            }

            // Sent for every field type, including types that have no case above. The hex flag is
            // true only for hex text fields.
            ProjectGlobals.TransformerInterface.GotFocus(item.Field.GetUiid(), item.Field.RecordNumber, item.Field.GetEnabled(), hex);
            
            // Triggers and page navigators are not edited in place, so receiving focus is reported
            // to the transformer as a field change with false.
            if (item.FieldTypeName == "fldTrigger" || item.FieldTypeName == "fldPageNavigator")
            {
                ProjectGlobals.TransformerInterface.RaiseFieldHasChanged(false);
            }
        }

        /// <summary>
        /// Remembers the control for GetLastControl and undoes the per-type focus set-up before
        /// reporting focus loss to the transformer.
        /// </summary>
        internal void Notify_LostFocus(ControlItem item)
        {
            _lastControl = item;

            switch (item.FieldTypeName)
            {
                case "fldTextField":
                case "EncryptionKeyField":
                    // Detaches the text box so _formatEdit stops acting on a control that no
                    // longer has focus.
                    _formatEdit.TextBox = null;
                    break;
                case "fldGridField":
                    var grid = (IGrid)item.Field;
                    // A grid leaves focus as a whole, identified by its grid ID, with no value and
                    // record -1.
                    ProjectGlobals.TransformerInterface.ExitFocusByUIID(grid.GetGridId(), null, -1);
                    break;
                case "fldSliderField":
                    ProjectGlobals.TransformerInterface.ExitFocusByUIID(item.Field.GetUiid(), item.Field.GetValue(), item.Field.RecordNumber);
                    break;
            }
            ProjectGlobals.TransformerInterface.LostFocus(item.Field.GetUiid());
        }

        /// <summary>
        /// Clicks on disabled controls are ignored; otherwise the click goes through Notify_Change
        /// marked with its origin.
        /// </summary>
        internal void Notify_Click(ControlItem item, bool fromClick)
        {
            if (!item.Field.GetEnabled())
            {
                return;
            }

            Notify_Change(item, fromClick);
        }

        /// <summary>
        /// Reacts to a change in a control. Nothing happens while the control is disabled or while
        /// fields are being initialised. Grids and typed text only raise the transformer's
        /// field-changed flag; triggers run only on a click; value controls write straight to the
        /// transformer. Every path that does not return early ends with the enabled-state refresh.
        /// </summary>
        public void Notify_Change(ControlItem item, bool fromClick = false, bool logChange = true)
        {
            object value = null;

            if (!item.Field.GetEnabled())
            {
                return;
            }

            if(ProjectGlobals.InitialisingFields)
            {
                return;
            }

            switch (item.FieldTypeName)
            {
                case "fldGridField":
                    ProjectGlobals.TransformerInterface.RaiseFieldHasChanged(false);
                    break;

                case "fldTextField":
                case "EncryptionKeyField":
                    // A click into a text field is not an edit, so only a change that did not come
                    // from a click raises the flag, passing true.
                    if (!fromClick)
                    {
                        ProjectGlobals.TransformerInterface.RaiseFieldHasChanged(true);
                    }
                    break;

                case "fldTrigger":
                    // Triggers execute only on a real click, so a forced save through
                    // ForceSaveToCurrentField never fires them.
                    if (fromClick)
                    {
                        XpaCore.UserLog.LogInfo("Executing trigger '{0}'.", item.Field.GetName());
                        ProjectGlobals.TransformerInterface.ExecuteTrigger(item.Field.GetUiid(), item.Field.RecordNumber);
                    }
                    break;
                    
                case "fldCheckboxField":
                case "fldComboField":
                case "fldIdTrackerField":
                case "fldIdTrackerFieldLegacy":
                case "fldSliderField":
                    value = item.Field.GetValue();
                    if (value == null)
                    {
                        return;
                    }

                    // Logging happens only for a real difference, but the value is written to the
                    // transformer in every case.
                    if(ProjectGlobals.TransformerInterface.GetValueByUIID(item.Field.GetUiid(), item.Field.RecordNumber).ToString().Trim() != value.ToString().Trim())
                    {
                        if (logChange) 
                        {
                            UserLog.LogSetValue(item.Field.GetName(), item.Field.RecordNumber, item.Field.GetTextValue());
                        }
                    }

                    // When the transformer refuses the value, the control is reset to the
                    // transformer's value and the method returns without refreshing enabled
                    // states.
                    if (!ProjectGlobals.TransformerInterface.SetValueByUIID(item.Field.GetUiid(), value, item.Field.RecordNumber))
                    {
                        item.Field.SetValue(ProjectGlobals.TransformerInterface.GetValueByUIID(item.Field.GetUiid(), item.Field.RecordNumber));
                        return;
                    }

                    break;     
            }
            Notify_Validated(item, false);
        }

        /// <summary>
        /// Copies grid records to the clipboard. With AllFields set, the grid's visible columns are
        /// extended by the other fields on the grid navigator's stream.
        /// </summary>
        internal void Notify_ExportRecords(ControlItem item, ImportExportRecordsEventArgs importArgs)
        {
            if (item.FieldTypeName == "fldGridField")
            {
                var grid = (fldGridField) item.Field;

                var gridFields = importArgs.AllFields ? BuildFieldList(grid.GridNavigator.NavigatorStream, importArgs.VisibleFields) : importArgs.VisibleFields;
                
                SmartClipboard.SetText(ProjectGlobals.TransformerInterface.ExportRecords(gridFields, importArgs.SelectedRecords));
            }
        }

        /// <summary>
        /// Pastes clipboard text into a grid as records. The import runs asynchronously, so UI
        /// updates on field change are switched off and the main form is disabled before it starts.
        /// The callback restores both on the UI thread in a finally block, so they come back even
        /// if the refresh throws.
        /// </summary>
        internal void Notify_ImportRecordByPaste(ControlItem item, ImportExportRecordsEventArgs importArgs)
        {
            if (item.FieldTypeName == "fldGridField")
            {
                var grid = (fldGridField)item.Field;

                // With no text on the clipboard, the method returns before anything is disabled.
                if (!Clipboard.ContainsText())
                {
                    return;
                }

                // Captures the form's current state, so the callback restores it instead of
                // forcing it to enabled.
                bool oldEnabledValue = ProjectGlobals.MainForm.Enabled;

                Action callback = () => this.InvokeIfRequired(() =>
                {
                    var gridSelectedRow = grid.SelectedRow;

                    //Sets the displayed row if paste overflows
                    if (gridSelectedRow != null && gridSelectedRow.Index == grid.RowCount - 1 && grid.RowCount > 1)
                    {
                        grid.FirstDisplayedScrollingRowIndex = gridSelectedRow.Index;
                    }

                    try
                    {
                        // New records can change enabled states and record counts, so both are
                        // refreshed before UI updates are switched back on.
                        Notify_Validated(item, false);
                        UpdateNavigatorByGridId(grid.GetGridId());
                    }
                    finally
                    {
                        this.InvokeIfRequired(() => ProjectGlobals.MainForm.Enabled = oldEnabledValue);

                        Notify_SetProviderUpdateUIOnFieldChange(true);
                    }
                });

                Notify_SetProviderUpdateUIOnFieldChange(false);
                this.InvokeIfRequired(() => ProjectGlobals.MainForm.Enabled = false);

                var gridFields = importArgs.AllFields ? BuildFieldList(grid.GridNavigator.NavigatorStream, importArgs.VisibleFields) : importArgs.VisibleFields;

                ProjectGlobals.TransformerInterface.BeginImportRecordByPaste(grid.ID, gridFields, Clipboard.GetText(), importArgs.SelectedRecords, callback);
            }
        }

        /// <summary>
        /// For each navigator whose GridID matches, the record count is re-read and the current
        /// position is applied again, which refreshes its drop-down.
        /// </summary>
        public void UpdateNavigatorByGridId(string gridId)
        {
            foreach (ControlItem controlField in ControlItems())
            {
                if (controlField.FieldTypeName != "fldPageNavigator")
                {
                    continue;
                }

                var navigator = controlField.Navigator;
                if (navigator.GridID == gridId)
                {
                  navigator.NumberRecords = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(navigator.GuideUIID);
                  navigator.SetPositionAndUpdateDropDown(navigator.Position);
                }
            }
        }

        /// <summary>
        /// Builds the column list used for export and paste. Fields on the given navigator stream
        /// are added when they are not grids, triggers or navigators and their UIID is not already
        /// in gridFields, compared case-insensitively. For example, gridFields [A] with stream
        /// fields a and B gives [A, B]. The given fields come first, the others follow in tab
        /// order.
        /// </summary>
        internal IEnumerable<IPasteColumn> BuildFieldList(int navigatorStream, IEnumerable<IPasteColumn> gridFields)
        {
            var fieldsIds = new List<IPasteColumn>();

            foreach (var control in ControlItems())
            {
                if (control.Field.NavigatorStream == navigatorStream 
                    && !(control.Field is fldGridField) 
                    && !(control.Field is fldTrigger)
                    && !(control.Field is fldPageNavigator))
                {
                    if (gridFields.Any(f => f.Uiid.Equals(control.Field.GetUiid(), StringComparison.InvariantCultureIgnoreCase)))
                    {
                        continue;
                    }

                    fieldsIds.Add(BuildColumn(control.Field));
                }
            }

            return gridFields.Concat(fieldsIds).ToArray();
        }
      
        /// <summary>
        /// A non-grid field becomes a paste column holding only its UIID. Text fields also carry
        /// their initial read-only state, so a paste can leave them unchanged.
        /// </summary>
        private IPasteColumn BuildColumn(IField field)
        {
            var column = new GridField { Uiid = field.GetUiid() };

            var textField = field as fldTextField;
            if (textField != null)
            {
                    column.ReadOnly = textField.InitialReadOnly;
            }

            return column;
        }
        
        /// <summary>
        /// Requests a new record after the last one, so 4 records give record number 5. The
        /// transformer may return a different number through the ref argument. On success the count
        /// is re-read and the navigator moves to the new record.
        /// </summary>
        internal void Notify_AddRecordNavigator(NavigatorEventArgs e)
        {
            int recordNumber = 0;
            INavigator navigator = e.Data;
            recordNumber = navigator.NumberRecords + 1;
            XpaCore.UserLog.LogInfo("Adding record to '{0}'.", navigator.ComboLabel);
            if (ProjectGlobals.TransformerInterface.AddRecordByUIID(navigator.GuideUIID, navigator.GridID, ref recordNumber))
            {
                navigator.NumberRecords = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(navigator.GuideUIID);
                navigator.SetPositionAndUpdateDropDown(recordNumber);
            }
        }

        /// <summary>
        /// Adds a record to a grid. The record number starts at 0 and is chosen by the transformer.
        /// RebindOccured is cleared before the call: when it is still clear afterwards, only the
        /// new row's values and per-cell enabled states are fetched and appended; when it was set,
        /// the grid already holds the record and is only moved to it.
        /// </summary>
        internal void Notify_AddRecord(ControlItem item)
        {
            int recordNumber = 0;
            DataRow values = null;
            List<List<bool>> enabledStates = new List<List<bool>>();

            if (item.FieldTypeName == "fldGridField")
            {
                var grid = (fldGridField)item.Field;
                XpaCore.UserLog.LogInfo("Adding record to '{0}'.", grid.GetGridId());
                grid.RebindOccured = false;
                if (ProjectGlobals.TransformerInterface.AddRecordByUIID(item.Field.GetUiid(), grid.ID, ref recordNumber))
                {
                    if (!grid.RebindOccured)
                    {
                        values = grid.NewRow();
                        if (ProjectGlobals.TransformerInterface.GetArrayValues(grid.GetUiidList(), values, ref enabledStates, grid.GetEnableByCellCollection(), recordNumber))
                        {
                            grid.AppendRow(values, enabledStates, recordNumber);
                        }
                    }
                    else
                    {
                        grid.SetSelectedRow(recordNumber);
                    }

                    // Linked navigators take the new count and move to the last record, which is
                    // where the add placed it.
                    foreach(INavigator navigator in GetGridNavigators(grid.GetGridId()))
                    {
                        navigator.NumberRecords = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(navigator.GuideUIID);
                        navigator.SetPositionAndUpdateDropDown(navigator.NumberRecords);
                    }
                }
            }
            // Runs for non-grid items too, with the record-operation flag set.
            Notify_Validated(item, true);
        }

        /// <summary>
        /// Returns the page navigators whose GridControl ID equals the given grid ID, or an empty
        /// list when none are linked.
        /// </summary>
        private IEnumerable<INavigator> GetGridNavigators(string gridId)
        {
            List<INavigator> linkedNavigators = new List<INavigator>();
            foreach (ControlItem controlField in ControlItems())
            {                
                if (controlField.FieldTypeName == "fldPageNavigator")
                {
                    var navigator = (fldPageNavigator)controlField.Navigator;
                    if (navigator.GridControl != null && navigator.GridControl.ID == gridId)
                    {
                        linkedNavigators.Add(navigator);
                    }
                }
            }
            return linkedNavigators;
        }

        /// <summary>
        /// Inserts a record into a grid at the selected record. Record 0 means no selection and
        /// becomes record 1. Records are 1-based and rows 0-based, so record 3 goes to row index 2.
        /// </summary>
        internal void Notify_InsertRecord(ControlItem item, RecordEventArgs e)
        {
            int recordNumber = 0;
            DataRow values = null;
            List<List<bool>> enabledStates = new List<List<bool>>();

            if (item.FieldTypeName == "fldGridField")
            {
                var grid = (fldGridField)item.Field;
                recordNumber = e.RecordNumber;
                if(recordNumber == 0)
                {
                    recordNumber = 1;
                }

                XpaCore.UserLog.LogInfo("Inserting record to '{0}' at record '{1}'.", grid.GetGridId(), recordNumber);
                grid.RebindOccured = false;
                if (ProjectGlobals.TransformerInterface.InsertRecordByUIID(item.Field.GetUiid(), grid.ID, ref recordNumber))
                {
                    if (!grid.RebindOccured)
                    {
                        values = grid.NewRow();
                        if (ProjectGlobals.TransformerInterface.GetArrayValues(grid.GetUiidList(), values, ref enabledStates, grid.GetEnableByCellCollection(), recordNumber))
                        {
                            grid.InsertRow(values, enabledStates, recordNumber - 1);
                        }
                    }
                    else
                    {
                        grid.SetSelectedRow(recordNumber);
                    }

                    // Linked navigators only take the new record count; their position is left
                    // where it was.
                    foreach (ControlItem navigatorField in ControlItems())
                    {                  
                        if (navigatorField.FieldTypeName == "fldPageNavigator")
                        {
                            var navigator = (fldPageNavigator)navigatorField.Navigator;
                            if (navigator.GridControl != null && navigator.GridControl.ID == grid.GetGridId())
                            {
                                navigator.NumberRecords = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(navigator.GuideUIID);
                            }
                        }
                    }
                }
            }
            Notify_Validated(item, true);
        }

        /// <summary>
        /// Deletes the navigator's current record. e.Result is set true before the delete, so it is
        /// true whether or not the transformer deletes anything. While UI updates are on, every
        /// grid on the form is rebound, not only a linked one.
        /// </summary>
        internal void Notify_DeleteRecordNavigator(NavigatorEventArgs e)
        {
            int recordNumber = 0;
            INavigator navigator = e.Data;
            e.Result = true;
            recordNumber = navigator.Position;

            XpaCore.UserLog.LogInfo("Deleting record '{0}' from '{1}'.", recordNumber, navigator.ComboLabel);
            if (ProjectGlobals.TransformerInterface.DeleteRecordsByUIID(navigator.GuideUIID, navigator.GridID, new int[] { recordNumber }))
            {
                if (ProjectGlobals.TransformerInterface.UpdateUIOnFieldChange)
                {
                    foreach (ControlItem field in ControlItems())
                    {
                        if (field.FieldTypeName == "fldGridField")
                        {
                            var grid = (IGrid)field.Field;
                            PopulateGrid(grid);
                        }
                    }
                }
                // The position is applied again after the count drops, which refreshes the
                // drop-down for the record now in that place.
                navigator.NumberRecords = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(navigator.GuideUIID);
                navigator.SetPositionAndUpdateDropDown(navigator.Position);
                // With no records left, every non-navigator field on this navigator's stream is
                // disabled, since there is no record to show.
                if (navigator.NumberRecords == 0)
                {
                    foreach (ControlItem controlField in ControlItems())
                    {
                        IField field = controlField.Field;
                        if (field.NavigatorStream == navigator.NavigatorStream && controlField.FieldTypeName != "fldPageNavigator")
                        {
                            field.SetDisabled();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a grid record. e.Result is true when the record was deleted while UI updates are
        /// on, or always when UI updates are off; in the latter case linked navigators are not
        /// updated either.
        /// </summary>
        internal void Notify_DeleteRecord(ControlItem item, RecordEventArgs e)
        {
            bool deleted = false;

            if (item.FieldTypeName == "fldGridField")
            {
                var grid = (fldGridField) item.Field;
                XpaCore.UserLog.LogInfo("Deleting record '{0}' from '{1}'.", e.RecordNumber, grid.ID);

                deleted = ProjectGlobals.TransformerInterface.DeleteRecordsByUIID(item.Field.GetUiid(), grid.ID, new int[] { e.RecordNumber });
               
                if (ProjectGlobals.TransformerInterface.UpdateUIOnFieldChange)
                {
                    if (deleted)
                    {
                        e.Result = true;

                        foreach(INavigator navigator in GetGridNavigators(grid.GetGridId()))
                        {
                            navigator.NumberRecords = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(navigator.GuideUIID);
                            navigator.SetPositionAndUpdateDropDown(navigator.Position);
                            var navigatorStream = navigator.NavigatorStream;
                            // A navigator with no records left disables every non-navigator field
                            // on its stream.
                            if (navigator.NumberRecords == 0)
                            {
                                foreach (ControlItem controlField in ControlItems())
                                {                                  
                                    IField field = controlField.Field;
                                    if (field.NavigatorStream == navigatorStream && controlField.FieldTypeName != "fldPageNavigator")
                                    {
                                        field.SetDisabled();
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    e.Result = true;
                }
            }

            Notify_Validated(item, true);
        }

        /// <summary>
        /// Duplicates the selected grid record. Record 0 means no selection, and the method returns
        /// without even the enabled-state refresh. The transformer returns the copy's record number
        /// through the ref argument; the row is inserted at that number minus one, and linked
        /// navigators move to it.
        /// </summary>
        internal void Notify_RepeatRecord(ControlItem item, RecordEventArgs e)
        {
            int recordNumber = 0;
            DataRow values = null;
            List<List<bool>> enabledStates = new List<List<bool>>();

            if (item.FieldTypeName == "fldGridField")
            {
                var grid = (fldGridField)item.Field;
                recordNumber = e.RecordNumber;
                if(recordNumber == 0)
                {
                    return;
                }

                XpaCore.UserLog.LogInfo("Repeating record '{0}' of '{1}'.", recordNumber, grid.GetGridId());
                grid.RebindOccured = false;
                if (ProjectGlobals.TransformerInterface.RepeatRecordByUIID(item.Field.GetUiid(), grid.ID, ref recordNumber))
                {
                    if (!grid.RebindOccured)
                    {
                        values = grid.NewRow();
                        if (ProjectGlobals.TransformerInterface.GetArrayValues(grid.GetUiidList(), values, ref enabledStates, grid.GetEnableByCellCollection(), recordNumber))
                        {
                            grid.InsertRow(values, enabledStates, recordNumber - 1);
                        }
                    }
                    else
                    {
                        grid.SetSelectedRow(recordNumber);
                    }

                    foreach(INavigator navigator in GetGridNavigators(grid.GetGridId()))
                    {
                        navigator.NumberRecords = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(navigator.GuideUIID);
                        navigator.SetPositionAndUpdateDropDown(recordNumber);
                    }
                }
            }

            Notify_Validated(item, true);           
        }
        
        /// <summary>
        /// Duplicates the navigator's current record and moves to the record number the transformer
        /// returns for the copy.
        /// </summary>
        internal void Notify_RepeatRecordNavigator(NavigatorEventArgs e)
        {
            int recordNumber = 0;
            INavigator navigator = e.Data;
            recordNumber = navigator.Position;
            XpaCore.UserLog.LogInfo("Repeating record '{0}' of '{1}'.", recordNumber, navigator.ComboLabel);
            if (ProjectGlobals.TransformerInterface.RepeatRecordByUIID(navigator.GuideUIID, navigator.GridID, ref recordNumber))
            {
                navigator.NumberRecords = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(navigator.GuideUIID);
                navigator.SetPositionAndUpdateDropDown(recordNumber);
            }
        }

        #endregion

        #region Fleetpro private methods
        /// <summary>
        /// Maps a field to a spreadsheet column chosen by the user. The dialog is shown only when a
        /// fleet configuration spreadsheet exists, and cancelling it stops here; without a
        /// spreadsheet, the column name is read from the dialog object without showing it. An empty
        /// name adds nothing.
        /// </summary>
        public void AddFieldToSpreadsheet(ControlItem item, string uiid, int recordNumber)
        {
            AddToSpreadsheet addToSpreadsheet = new AddToSpreadsheet(ProjectGlobals.TransformerInterface, uiid, recordNumber);

            if (ProjectGlobals.TransformerInterface.FleetPro.FleetConfigurationSpreadsheetExists() && addToSpreadsheet.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string spreadsheetColumnKey = addToSpreadsheet.UserDefinedFieldName;

            if (string.IsNullOrEmpty(spreadsheetColumnKey))
            {
                return;
            }

            INavigator navigator = GetNavigator(item.Field.NavigatorStream);
            string label = ProjectGlobals.TransformerInterface.GetFieldLabel(uiid);
            XpaCore.UserLog.LogInfo("Adding FleetPro mapping for '{0}' to '{1}[{2}]'...", spreadsheetColumnKey, label, recordNumber);
            ProjectGlobals.TransformerInterface.FleetPro.AddMapping(spreadsheetColumnKey,
                GenerateFieldMappingInfo(uiid, recordNumber, ListNavigators(navigator)));
        }

        /// <summary>
        /// Lazily yields the navigator of the field's stream (the print stream when one is set),
        /// then each parent in turn, found through the sub-navigator lookup by GuideUIID, until no
        /// parent is found.
        /// </summary>
        public IEnumerable<INavigator> GetNavigators(ControlItem item)
        {
            INavigator navigator = GetNavigator(item.Field.GetNavigatorStreamForPrintIfSet());
            while(navigator != null)
            {
                yield return navigator;

                navigator = GetNavigatorParent(navigator.GuideUIID);
            }
        }

        /// <summary>
        /// Removes the mapping whose key is built exactly as in AddFieldToSpreadsheet and
        /// IsFieldInFleetConfiguration, so the three must produce the same key for the same field
        /// and record.
        /// </summary>
        public void RemoveFieldFromSpreadsheet(ControlItem item, string uiid, int recordNumber)
        {
            INavigator navigator = GetNavigator(item.Field.NavigatorStream);
            string label = ProjectGlobals.TransformerInterface.GetFieldLabel(uiid);
            XpaCore.UserLog.LogInfo("Removing FleetPro mapping from '{0}[{1}]'...", label, recordNumber);
            ProjectGlobals.TransformerInterface.FleetPro.FleetConfigurationRemoveMapping(GenerateFieldMappingInfo(uiid, recordNumber, ListNavigators(navigator)));
        }

        /// <summary>
        /// Builds the mapping key: UIID and record number, then one triple per navigator made of
        /// guide UIID, position storage UIID and position. The first navigator uses the given
        /// record number and the others their own Position. With two navigators, record 5 and a
        /// parent at 2, the result is [uiid, "5", g0, p0, "5", g1, p1, "2"], 8 entries.
        /// </summary>
        private string[] GenerateFieldMappingInfo(string uiid, int recordNumber, INavigator[] navigators)
        {
            int paramsIndex = 0;
            string[] fieldMappingInfo = null;
            int i = 0;

            fieldMappingInfo = new string[2];
            fieldMappingInfo[0] = uiid;
            fieldMappingInfo[1] = recordNumber.ToString();

            if (navigators == null || navigators.Length == 0)
            {
                return fieldMappingInfo;
            }

            // paramsIndex points at the last filled slot. It starts at 1 and grows by 3 for each
            // navigator, and the array is resized to paramsIndex + 1 before the triple is written.
            paramsIndex = 1;
            for (i = 0; i <= navigators.Length - 1; i++)
            {
                paramsIndex += 3;
                Array.Resize(ref fieldMappingInfo, paramsIndex + 1);
                INavigator navigator = navigators[i];
                fieldMappingInfo[paramsIndex - 2] = navigator.GuideUIID;//Record Label UIID
                fieldMappingInfo[paramsIndex - 1] = navigator.PositionStorageUIID;
                fieldMappingInfo[paramsIndex] = i == 0 ? recordNumber.ToString() : navigator.Position.ToString();
            }
            return fieldMappingInfo;
        }

        /// <summary>
        /// Returns the navigator and at most its direct parent, never more than two entries, or
        /// null for a null navigator.
        /// </summary>
        internal INavigator[] ListNavigators(INavigator navigator)
        {
            if (navigator == null)
            {
                return null;
            }

            var navigators = new List<INavigator>();

            navigators.Add(navigator);
            INavigator parent = GetNavigatorParent(navigator.GuideUIID);
            if (parent != null)
            {
                navigators.Add(parent);
            }

            return navigators.ToArray();
        }

        #endregion

        #region Dictionary helper methods

        /// <summary>
        /// Returns null when the stream has no navigator. The lookup is built once by
        /// PopulateCollections.
        /// </summary>
        internal INavigator GetNavigator(int navigatorStream)
        {
            INavigator navigator = null;
            NavigatorsByStream().TryGetValue(navigatorStream, out navigator);
            return navigator;
        }

        /// <summary>
        /// Get the parent navigator for a given child navigator.
        /// </summary>
        /// <param name="childNavigatorUiid"></param>
        /// <returns></returns>
        public INavigator GetNavigatorParent(string childNavigatorUiid)
        {
            // Keys are the SubNavigator values of parent navigators, so the parent is the
            // navigator whose SubNavigator equals the given UIID; null when none matches.
            INavigator navigator = null;
            NavigatorsByChild().TryGetValue(childNavigatorUiid, out navigator);
            return navigator;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Cancels the request when the active value is rejected by Notify_Validate.
        /// </summary>
        internal void Notify_ManualValidate(ControlItem item, ManualValidateEventArgs e)
        {
            e.Cancel = !Notify_Validate(item);
        }

        /// <summary>
        /// Works only in factory mode or alpha builds. e.Data[0] is the label and e.Data[1] the
        /// UIID copied to the clipboard. The message shows the record as key and the value as data:
        /// "&lt;no record&gt;" for record 0, the value once if it equals its text, otherwise
        /// "value/text". Trees show their label ID and check-box value instead, and navigators show
        /// key 1.
        /// </summary>
        internal void Notify_DisplayUiid(ControlItem item, EventArgs<string[]> e)
        {
            var transformer = ProjectGlobals.TransformerInterface;
            if (transformer.FactoryMode || Transformer.Branding.IsAlphaBuild)
            {
                SmartClipboard.SetText(e.Data[1]);  // UIID

                var keyValue = item.Field.RecordNumber.ToString();
                var dataValue = "<no record>";
                if (item.Field.RecordNumber != 0)
                {
                    var value = item.Field.GetValue().ToString();
                    var textValue = item.Field.GetTextValue();
                    dataValue = value == textValue ? value : value + "/" + textValue;
                }

                var treeField = item.Field as fldTreeField;
                if (treeField != null)
                {
                    // Finds the tree record whose label equals e.Data[0]; GetTreeRecord throws
                    // when none does.
                    int record = GetTreeRecord(treeField.LabelUiid, e.Data[0]);
                    var id = transformer.GetValueByUIID(treeField.LabelIdFieldName, record);
                    keyValue = string.Format("'{0}|{1}'", treeField.LabelIdFieldName, id);
                    dataValue = transformer.GetValueByUIID(treeField.CheckBoxUiid, record).ToString();
                }
                else if (item.Field is fldPageNavigator)
                {
                    keyValue = "1";
                }

                GartenoMessageBox.ShowInfo(string.Format(TerminalSupportSoftwareResources.Properties.Resources.Info_ShowTagFormat, e.Data[0], e.Data[1], Environment.NewLine, keyValue, dataValue));
            }
        }

        /// <summary>
        /// Linear search over records 1 to the label count for an exact string match of the label;
        /// the count is re-read on each pass. Throws ArgumentOutOfRangeException when no record
        /// matches.
        /// </summary>
        private int GetTreeRecord(string labelUiid, string label)
        {
            var transformer = ProjectGlobals.TransformerInterface;
            for (int i = 1; i <= transformer.GetRecordCountByUIID(labelUiid); i++)
            {
                if (transformer.GetValueByUIID(labelUiid, i).ToString() == label)
                {
                    return i;
                }
            }
            throw new ArgumentOutOfRangeException("label");
        }

        internal void Notify_GetValidationString(ControlItem item, GetStringEventArgs args)
        {
            // Supplies the transformer's UI validation string for the field's UIID, which may be
            // undefined.
            args.Value = ProjectGlobals.TransformerInterface.GetUIValidationByUIID(item.Field.GetUiid());
        }

        internal void Notify_GetLabel(GetLabelEventArgs args)
        {
            // Supplies the transformer's label for the requested UIID.
            args.FieldLabel = ProjectGlobals.TransformerInterface.GetFieldLabel(args.UIID);
        }

        /// <summary>
        /// Reloads the form after a navigator moved. Fields on its stream take the new record's
        /// value and enabled state, linked navigators follow, child navigators are reset, grids are
        /// re-enabled by grid ID and the linked grid selects the row, triggers are re-enabled, and
        /// every DMR matrix is redrawn.
        /// </summary>
        internal void Notify_ChangedPosition(ControlItem item)
        {
            INavigator navigator = item.Navigator;
            IField field = null;
            INavigator fieldNavigator = null;

            object value = null;
            // InitialisingFields suppresses Notify_Change while values are pushed into controls,
            // so loading a record is not treated as a user edit. It must be reset at the end to
            // what it was (a page being set up, InitialiseFields, keeps it set: on Mono a
            // navigator's slider moves while the page is set up). An exception in between leaves it set.
            var initialisingFields = ProjectGlobals.InitialisingFields;
            ProjectGlobals.InitialisingFields = true;
            XpaCore.UserLog.LogInfo("Navigated to record '{0}' of '{1}'.", navigator.Position, navigator.ComboLabel);

            foreach (ControlItem controlField in ControlItems())
            {
                field = controlField.Field;
                switch (controlField.FieldTypeName)
                {
                    case "fldTextField":
                    case "EncryptionKeyField":
                    case "fldComboField":
                    case "fldCheckboxField":
                    case "fldSliderField":
                        if (field.NavigatorStream != navigator.NavigatorStream)
                        {
                            break;
                        }

                        // The record number is set on the field before its value, so later writes
                        // from this control go to the record now shown.
                        value = ProjectGlobals.TransformerInterface.GetValueByUIID(field.GetUiid(), navigator.Position);
                        field.RecordNumber = navigator.Position;
                        field.SetValue(value);
                        if (ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(field.GetUiid(), navigator.Position))
                        {
                            field.SetEnabled();
                        }
                        else
                        {
                            field.SetDisabled();
                        }

                        fldTextField maskableField = field as fldTextField;
                        // Masked text fields with a visible-mask record list show the mask button
                        // only when the new record is in that list.
                        if(maskableField != null && maskableField.IsTextMasked && maskableField.VisibleMaskButtonRecords.Any())
                        {
                            maskableField.SetMaskButtonVisibility(maskableField.VisibleMaskButtonRecords.Contains(navigator.Position));
                        }
                        break; 

                    case "fldIdTrackerField":
                    case "fldIdTrackerFieldLegacy":
                        if (field.NavigatorStream != navigator.NavigatorStream)
                        {
                            break;
                        }

                        value = ProjectGlobals.TransformerInterface.GetValueByUIID(field.GetUiid(), navigator.Position);
                        field.RecordNumber = navigator.Position;
                        field.SetValue(value);

                        // initialise so it re-enables if the enabled state has changed
                        InitialiseField(controlField, field.RecordNumber);
                        break;

                    case "fldPageNavigator":
                        // A navigator on the same stream, including the one that moved, takes the
                        // new position without the child reset below.
                        if (field.NavigatorStream == navigator.NavigatorStream)
                        {
                            fieldNavigator = controlField.Navigator;
                            fieldNavigator.Position = navigator.Position;
                            break;
                        }

                        // the FormMenu should have a UIID that equals its parents SubNavigator property
                        fieldNavigator = controlField.Navigator;
                        // A child navigator is identified by its UIID matching this navigator's
                        // SubNavigator. The child is reset to its first record whenever the parent
                        // moves, but not while the page is set up: the parent's slider set to its
                        // stored record (on Mono first to record 1) is no move, and the child
                        // keeps its own stored record.
                        if (controlField.Field.GetUiid() == navigator.SubNavigator && !initialisingFields)
                        {
                            InitialiseField(controlField, 1);
                            fieldNavigator.Position = -1; // setting position to -1 will force position storage to update
                            fieldNavigator.SetPositionAndUpdateDropDown(1);
                        }
                        break;

                    case "fldGridField":
                        var gridField = (IGrid)controlField.Field;
                        // Grids are handled whatever their stream. An enabled grid is switched on
                        // unless it is the grid bound to this navigator, which is left as it is; a
                        // disabled grid is switched off in every case.
                        var pageNavigator = (fldPageNavigator)navigator;

                        if (ProjectGlobals.TransformerInterface.GetEnabledDisabledByGridId(gridField.GetGridId()))
                        {
                            if (pageNavigator.GridControl == null || gridField.GetGridId() != pageNavigator.GridControl.ID)
                            {
                                controlField.Field.SetEnabled();
                            }
                        }
                        else
                        {
                            controlField.Field.SetDisabled();
                        }

                        if (pageNavigator.GridControl != null && gridField.GetGridId() == pageNavigator.GridControl.ID)
                        {
                            // The bound grid follows the navigator by selecting the same record.
                            gridField.SetSelectedRow(navigator.Position);
                        }

                        pageNavigator = null;
                        break;

                    case "fldTrigger":
                        if (field.NavigatorStream != navigator.NavigatorStream)
                        {
                            break;
                        }
                        // Triggers act on the current record, so their record number is updated
                        // before their enabled state is read by trigger ID.
                        field.RecordNumber = navigator.Position;
                        if (ProjectGlobals.TransformerInterface.GetEnabledDisabledByTriggerId(field.GetUiid(), field.RecordNumber))
                        {
                            controlField.Field.SetEnabled();
                        }
                        else
                        {
                            controlField.Field.SetDisabled();
                        }
                        break;

                    case "fldDmrMatrix":
                        var dmrMatrix = controlField.Field as fldDmrMatrix;
                        if (dmrMatrix != null)
                        {
                            dmrMatrix.InitialiseGridDisplay();
                        }
                        break;
                }
            }
            ProjectGlobals.InitialisingFields = initialisingFields;
        }

        /// <summary>
        /// Called before a navigator commits a move. navigator.Position already holds the target,
        /// which is stored into the position storage UIID only when the form validates. If the
        /// stored position is 0 or already equal to the target, or form validation is suppressed,
        /// no validation runs and the move is allowed.
        /// </summary>
        internal void Notify_ChangePositionStorage(ControlItem item, NavigatorEventArgs e)
        {
            INavigator navigator = e.Data;
            e.Result = true;

            int oldValue = navigator.Position;

            XpaCore.UserLog.LogInfo("Navigating to record '{0}' of '{1}'.", navigator.Position, navigator.ComboLabel);

            int storedValue = Convert.ToInt32(ProjectGlobals.TransformerInterface.GetValueByUIID(navigator.PositionStorageUIID, 1));
            if (storedValue != 0)
            {
                if (storedValue != oldValue)
                {
                    if (!navigator.SuppressFormValidation)
                    {
                        // A navigator with a sub-navigator validates as a transition, others
                        // without sub-forms.
                        e.Result = ValidateForm(!string.IsNullOrEmpty(navigator.SubNavigator) ? FormValidationType.Transition : FormValidationType.NoSubForms);
                    }
                }
            }

            if (e.Result == true)
            {
                ProjectGlobals.TransformerInterface.SetValueByUIID(navigator.PositionStorageUIID, oldValue);
                this.Notify_Validated(item, false);
            }

            // On a rejected move, the bound grid selects the still-stored record again. For
            // example, with record 2 stored and a move to 4 refused, row 2 is selected.
            if (e.Result == false)
            {
                var nav = (fldPageNavigator)navigator;
                if (nav.GridControl != null)
                {
                    nav.GridControl.SetSelectedRow(Convert.ToInt32(ProjectGlobals.TransformerInterface.GetValueByUIID(navigator.PositionStorageUIID, 1)));
                }
            }
        }

        internal void Notify_RowSelectionChanged(object sender, RecordEventArgs e)
        {
            // Record 0 means no row is selected, so linked navigators keep their position. So do
            // they while the page is set up: the grid bound again goes to its first row, and the
            // navigators are then put on their stored records.
            if(e.RecordNumber == 0 || ProjectGlobals.InitialisingFields)
            {
                return;
            }

            // The sender is the ControlItem whose Control is the grid.
            IGrid grid = (IGrid)((ControlItem)sender).Control;

            foreach (ControlItem field in ControlItems()) 
            {
                //Look for page navigators linked to the grid & update them
                if (field.FieldTypeName == "fldPageNavigator")
                {
                    INavigator navigator = field.Navigator;
                    var fieldNav = (fldPageNavigator)navigator;
                    // The position is set only when it differs, so a selection that already
                    // matches does not start another navigation.
                    if (fieldNav.GridControl != null && fieldNav.GridControl.ID == grid.GetGridId() && navigator.Position != e.RecordNumber)
                    {
                        navigator.Position = e.RecordNumber; 
                    }
                }
            }
        }

        internal void Notify_SetProviderUpdateUIOnFieldChange(bool newVal)
        {
            // Controls whether the transformer refreshes the UI as fields change; switched off
            // during paste import and read by the delete and record-operation handlers.
            ProjectGlobals.TransformerInterface.UpdateUIOnFieldChange = newVal;
        }
        #endregion

        #region Public properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HelpID
        {
            get
            {
                // Held only for IEnabler; no other code in the class reads it.
                return _helpId;
            }
            set
            {
                _helpId = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool OKToLeaveForm
        {
            // Result of the most recent Notify_Validate; true before any has run.
            get { return _okToLeaveForm; }
        }

        public void RevertCurrentField()
        {
            // Does nothing when no field has focus.
            var item = this.GetActiveControl();
            if (item != null)
            {
                RevertControl(item);
                item = null;
            }
        }

        /// <summary>
        /// Pushes the focused field's value through Notify_Change and then validates it, returning
        /// the validation result; returns true when no field has focus or the focus is on a
        /// trigger. The saved focus value is always cleared, so a later Escape cannot restore a
        /// value from before this save.
        /// </summary>
        public bool ForceSaveToCurrentField(bool logChange = true)
        {
            var item = this.GetActiveControl();
            var returnValue = true;
            if (item != null && !(item.Field is fldTrigger))
            {
                Notify_Change(item, false, logChange);
                returnValue = Notify_Validate(item, logChange);
            }

            _valueWhenGotFocus = null;
            item = null;
            return returnValue;
        }

        public void RefreshGridByUIID(string uiid)
        {
            foreach (ControlItem item in ControlItems())
            {
                if (item.FieldTypeName == "fldGridField")
                {
                    IGrid grid = (IGrid)item.Field;
                    // The UIID list is a single '|'-joined string, so this is a text search: the
                    // UIID matches wherever it appears inside the list.
                    if (grid.GetUiidList().Contains(uiid))
                    {
                        PopulateGrid(grid);
                    }
                }
            }
        }

        /// <summary>
        /// Returns currently active control.
        /// </summary>
        /// <returns></returns>
        public ControlItem GetActiveControl()
        {
            // Parent must implement IUserForm, otherwise the cast throws. The field's WrapperItem
            // is the ControlItem linked back by PopulateCollections.
            IField field = ((IUserForm)this.Parent).ActiveFieldControl;

            if (field != null)
            {
                return field.WrapperItem;
            }
            return null;
        }

        public ControlItem GetLastControl()
        {
            // The control that last lost focus; null until a field has lost focus.
            return this._lastControl;
        }

        /// <summary>
        /// The form's help ID wins; otherwise the focused field's help ID is used, or an empty
        /// string when nothing has focus.
        /// </summary>
        public string HelpContextID()
        {
            IUserForm form = (IUserForm)this.Parent;
            if (!string.IsNullOrEmpty(form.HelpId))
            {
                return form.HelpId;
            }
            else
            {
                // return the help ID of the control that has the focus
                ControlItem activeControl = GetActiveControl();

                if (activeControl == null)
                {
                    return string.Empty;
                }
                return activeControl.Field.GetHelpId().ToString();
            }
        }
        #endregion

        #region Field set up

        public void PrintForm(UserControl control, FormToXml formToXml)
        {
            // Printing is left entirely to the FormToXml instance.
            formToXml.ProcessControl(control);
        }

        /// <summary>
        /// Walks a control tree by runtime type name. Navigators get their start position, tab
        /// controls get their Deselecting handler, and containers are searched recursively. When a
        /// record number other than -1 is given, fields without a fixed record number take it, and
        /// other user controls are searched for nested fields.
        /// </summary>
        private void SetUpField(Control control, int recordNumber)
        {
            switch (control.GetType().Name)
            {
                case "fldPageNavigator":
                    var navigator = (fldPageNavigator)control;
                    // -1 means the stored position is used. An empty position storage UIID gives
                    // record 1, and a stored "Undefined" throws ArgumentException.
                    if (recordNumber == -1)
                    {
                        if (!string.IsNullOrEmpty(navigator.PositionStorageUIID))
                        {
                            string position = Convert.ToString(ProjectGlobals.TransformerInterface.GetValueByUIID(navigator.PositionStorageUIID));
                            if (position == "Undefined")
                            {
                                throw new ArgumentException("Navigator position storage UIID is returning an undefined value");
                            }
                            navigator.Position = Convert.ToInt32(position);
                        }
                        else
                        {
                            navigator.Position = 1;
                        }
                    }
                    else
                    {
                        navigator.Position = recordNumber;
                    }
                    break;

                case "TabControl":
                    var tabControl = (TabControl)control;
                    // The handler is added on every pass over this tab control, so each
                    // InitialiseFields call adds it once more.
                    tabControl.Deselecting += TabControlDeselecting;
                    foreach (Control child in tabControl.Controls)
                    {
                        SetUpField(child, recordNumber);
                    }
                    break;

                case "TableLayoutPanel":
                case "TabPage":
                case "Panel":
                case "GroupBox":
                case "fldFrame":
                    foreach (Control child in control.Controls)
                    {
                        SetUpField(child, recordNumber);
                    }
                    break;

                default:
                    if (recordNumber != -1)
                    {
                        var field = control as IField;
                        if (field != null && !field.FixedRecordNumber)
                        {
                            // A field with its own record number stops the walk here, while a
                            // field with a fixed record falls through and its child controls are
                            // still searched.
                            field.RecordNumber = recordNumber;
                            break;
                        }

                        var userControl = control as UserControl;
                        if (userControl != null)
                        {
                            foreach (Control child in userControl.Controls)
                            {
                                SetUpField(child, recordNumber);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Before a tab change, the focused field is saved without logging, with prompts declined
        /// in silent mode. The tab change is cancelled if that value is rejected.
        /// </summary>
        private void TabControlDeselecting(object sender, TabControlCancelEventArgs e)
        {
            ProjectGlobals.MainForm.RunWithSilentMode(SilentMode.EnabledDeclinePrompts, () =>
            {
                if (!ForceSaveToCurrentField(false))
                {
                    e.Cancel = true;
                }
            });
        }

        /// <summary>
        /// Loads every control's value, label and state first, then walks the parent's control tree
        /// to place navigators and record numbers. The flag is set to true and then to false, not
        /// restored to its earlier value; the default -1 keeps each field's record and uses stored
        /// navigator positions.
        /// </summary>
        public void InitialiseFields(int recordNumber = -1)
        {
            ProjectGlobals.InitialisingFields = true;

            foreach (ControlItem item in ControlItems())
            {
                InitialiseField(item, recordNumber);
            }

            foreach (Control control in this.Parent.Controls)
            {
                SetUpField(control, recordNumber);
            }

            ProjectGlobals.InitialisingFields = false;
        }

        private void SetFieldLabel(IField field)
        {
            // The transformer's label wins, and the control's own name is kept when the
            // transformer returns none.
            string label = ProjectGlobals.TransformerInterface.GetFieldLabel(field.GetUiid());
            if (string.IsNullOrEmpty(label))
            {
                label = field.GetName();
            }
            field.SetName(label);
        }

        private void SetNavFieldLabel(IField field)
        {
            // The name becomes "label|tier". An empty tier label still leaves the separator, as in
            // "X|".
            string label = ProjectGlobals.TransformerInterface.GetNavLabelByUIID(field.GetUiid());
            string tierLabel = string.Empty;
            if (string.IsNullOrEmpty(label))
            {
                label = field.GetName();
            }
            tierLabel = ProjectGlobals.TransformerInterface.GetTierLabelByUIID(field.GetUiid());
            field.SetName(label + "|" + tierLabel);
        }

        /// <summary>
        /// Applies visibility by mode. In factory mode, a field whose factory-visible level is at
        /// most the current factory level follows the transformer's enabled state, and any other is
        /// hidden. Outside factory mode, level 0 follows the enabled state, a non-zero level marked
        /// customer-visible is shown disabled, and the rest are hidden. For example, level 3 at
        /// factory level 2 is hidden in factory mode.
        /// </summary>
        private void SetEnabledProperty(IField field)
        {
            short factoryVisible = ProjectGlobals.TransformerInterface.GetFactoryVisible(field.GetUiid());
            bool customerVisibleInFactory = ProjectGlobals.TransformerInterface.GetCustVisInFact(field.GetUiid());

            if (ProjectGlobals.TransformerInterface.FactoryMode)
            {
                if (ProjectGlobals.TransformerInterface.FactoryLevel >= factoryVisible)
                {
                    if (ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(field.GetUiid(), field.RecordNumber))
                    {
                        field.SetEnabled();
                    }
                    else
                    {
                        field.SetDisabled();
                    }
                }
                else
                {
                    field.SetInvisible();
                }
                return;
            }

            if (factoryVisible == 0)
            {
                if (ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(field.GetUiid(), field.RecordNumber))
                {
                    field.SetEnabled();
                }
                else
                {
                    field.SetDisabled();
                }
            }
            else if (customerVisibleInFactory)
            {
                field.SetDisabled();
            }
            else
            {
                field.SetInvisible();
            }
        }

        /// <summary>
        /// Loads one control. A record number other than -1 is applied first unless the field's
        /// record is fixed. Value fields get their label and value, then a state from
        /// SetEnabledProperty, or disabled when the value is null or "Undefined". Help IDs are set
        /// only on visible fields, except for trees and DMR matrices.
        /// </summary>
        private void InitialiseField(ControlItem item, int recordNumber)
        {
            IField field = null;
            object value = null;

            if (recordNumber != -1)
            {
                field = item.Field;
                if (field != null && !field.FixedRecordNumber)
                {
                    field.RecordNumber = recordNumber;
                }
            }

            switch (item.FieldTypeName)
            {
                case "fldTrigger":
                    SetTriggerEnabledState(item.Field);
                    break;

                case "fldTextField":
                case "EncryptionKeyField":
                    field = item.Field;
                    SetFieldLabel(field);
                    value = ProjectGlobals.TransformerInterface.GetValueByUIID(field.GetUiid(), field.RecordNumber);
                    if (value != null && value.ToString() != "Undefined")
                    {
                        field.SetValue(value);
                        SetEnabledProperty(field);
                    }
                    else
                    {
                        field.SetDisabled();
                    }

                    if (field.GetVisible())
                    {
                        field.SetHelpId(ProjectGlobals.TransformerInterface.GetHelpIdByUIID(field.GetUiid(), field.RecordNumber));
                    }
                    break;

                case "fldCheckboxField":
                    field = item.Field;
                    SetFieldLabel(field);
                    value = ProjectGlobals.TransformerInterface.GetValueByUIID(field.GetUiid(), field.RecordNumber);
                    // A non-numeric value is shown as the default of dsdbm_enable_t, but the state
                    // check below still uses the original value.
                    field.SetValue(CommonGlobals.IsNumeric(value) ? value : (object)default(dsdbm_enable_t));
                    if (value != null && value.ToString() != "Undefined")
                    {
                        SetEnabledProperty(field);
                    }
                    else
                    {
                        field.SetDisabled();
                    }

                    if (field.GetVisible())
                    {
                        field.SetHelpId(ProjectGlobals.TransformerInterface.GetHelpIdByUIID(field.GetUiid(), field.RecordNumber));
                    }
                    break;

                case "fldComboField":
                    var combo = (fldComboField)item.Field;
                    field = combo;
                    SetFieldLabel(field);
                    ComboItems comboItems = ProjectGlobals.TransformerInterface.GetComboItemsByUiid(field.GetUiid(), field.RecordNumber);
                    // A combo without items is disabled and gets no value. Otherwise the items are
                    // bound first and then the value is set, with 0 for a non-numeric value.
                    if (comboItems == null || comboItems.Count() == 0)
                    {
                        field.SetDisabled();
                    }
                    else
                    {
                        combo.DataSource = comboItems;
                        value = ProjectGlobals.TransformerInterface.GetValueByUIID(field.GetUiid(), field.RecordNumber);
                        field.SetValue(CommonGlobals.IsNumeric(value) ? value : (object)0);
                        SetEnabledProperty(field);
                    }

                    if (field.GetVisible())
                    {
                        field.SetHelpId(ProjectGlobals.TransformerInterface.GetHelpIdByUIID(field.GetUiid(), field.RecordNumber));
                    }
                    break;

                case "fldIdTrackerField":
                case "fldIdTrackerFieldLegacy":
                    field = item.Field;
                    SetFieldLabel(field);
                    value = ProjectGlobals.TransformerInterface.GetValueByUIID(field.GetUiid(), field.RecordNumber);
                    bool defined = value != null && value.ToString() != "Undefined";
                    if (defined)
                    {
                        SetEnabledProperty(field);
                    }
                    else
                    {
                        field.SetDisabled();
                    }

                    // An undefined ID tracker shows CommonConstants.None instead of the
                    // transformer's value.
                    field.SetValue(defined ? value : CommonConstants.None);
                    if (field.GetVisible())
                    {
                        field.SetHelpId(ProjectGlobals.TransformerInterface.GetHelpIdByUIID(field.GetUiid(), field.RecordNumber));
                    }
                    break;

                case "fldGridField":
                    var grid = (fldGridField)item.Field;
                    field = grid;
                    ((IGrid)grid).SetColumns();
                    // The columns are always built, but the rows are loaded only for an enabled
                    // grid; the state is then reapplied.
                    if (field.GetEnabled())
                    {
                        PopulateGrid(grid);
                    }
                    grid.SetEnabledState();
                    break;

                case "fldPageNavigator":
                    INavigator navigator = item.Navigator;
                    // A navigator without a guide UIID has no records and is left untouched.
                    if (string.IsNullOrEmpty(navigator.GuideUIID))
                    {
                        break;
                    }

                    field = item.Field;
                    SetNavFieldLabel(field);
                    navigator.NumberRecords = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(navigator.GuideUIID);
                    navigator.UpdateDropDownLabel();
                    SetNavigatorEnabledState(navigator);
                    break;

                case "fldSliderField":
                    field = item.Field;
                    var slider = (fldSliderField)item.Field;
                    FieldRange range = ProjectGlobals.TransformerInterface.GetRangeByUiid(field.GetUiid(), field.RecordNumber);
                    // The range is truncated to int for the slider's limits, and the step is used
                    // as given.
                    slider.Min = (int)range.Min;
                    slider.Max = (int)range.Max;
                    slider.Step = range.Step;
                    SetFieldLabel(field);
                    value = ProjectGlobals.TransformerInterface.GetValueByUIID(field.GetUiid(), field.RecordNumber);
                    if (CommonGlobals.IsNumeric(value))
                    {
                        // A non-numeric value leaves the slider where it was, while the state
                        // check below still runs.
                        field.SetValue(value);
                    }

                    if (value != null && value.ToString() != "Undefined")
                    {
                        SetEnabledProperty(field);
                    }
                    else
                    {
                        field.SetDisabled();
                    }

                    if (field.GetVisible())
                    {
                        field.SetHelpId(ProjectGlobals.TransformerInterface.GetHelpIdByUIID(field.GetUiid(), field.RecordNumber));
                    }

                    string safetyFactor = ProjectGlobals.TransformerInterface.GetParameterForConnectedRadio("SliderSafetyFactor", slider.SafetyMarginParameter);
                    if (!string.IsNullOrEmpty(safetyFactor))
                    {
                        slider.SafetyMargin = Convert.ToDouble(safetyFactor);
                    }
                    break;

                case "fldTreeField":
                    field = item.Field;
                    ((ITree)field).LoadTree();
                    SetEnabledProperty(field);
                    field.SetHelpId(ProjectGlobals.TransformerInterface.GetHelpIdByUIID(field.GetUiid(), field.RecordNumber));
                    break;

                // Calibration instructions only load their text for their instruction set ID; they
                // get no label, state or help ID here.
                case "fldCalInstructions":
                    var calInstructions = (fldCalInstructions)item.Field;
                    calInstructions.Instructions = ProjectGlobals.TransformerInterface.GetInstructions(calInstructions.InstructionSetId);
                    break;

                case "fldDmrMatrix":
                    field = item.Field;
                    field.SetHelpId(ProjectGlobals.TransformerInterface.GetHelpIdByUIID(field.GetUiid(), field.RecordNumber));
                    break;
            }
        }

        /// <summary>
        /// Switches one UIID's enabled state on a control. Single-value controls react only when
        /// the record numbers match, clear their UIID-not-found flag, and leave invisible controls
        /// untouched. Grids react only to record -1, toggling a column that matches by UIID text or
        /// else the whole grid when the grid ID matches case-insensitively. Trees pass the UIID
        /// through to their node state.
        /// </summary>
        private void SetEnableDisableByUIID(ControlItem controlField, string uiid, bool enabled, int recordNumber)
        {
            switch (controlField.FieldTypeName)
            {
                case "fldTextField":
                case "fldCheckboxField":
                case "fldComboField":
                case "fldIdTrackerField":
                case "fldIdTrackerFieldLegacy":
                case "EncryptionKeyField":
                case "fldSliderField":
                case "fldTrigger":
                    if (controlField.Field.RecordNumber != recordNumber)
                    {
                        break;
                    }

                    controlField.Field.GetUiidNotFound = false;
                    if (controlField.Field.GetVisible())
                    {
                        if (enabled)
                        {
                            controlField.Field.SetEnabled();
                        }
                        else
                        {
                            controlField.Field.SetDisabled();
                        }
                    }
                    break;

                case "fldGridField":
                    if (recordNumber != -1)
                    {
                        break;
                    }

                    IGrid grid = (IGrid)controlField.Field;
                    if (grid.GetUiidList().Contains(uiid))
                    {
                        if (enabled)
                        {
                            grid.SetColumnEnabled(uiid);
                        }
                        else
                        {
                            grid.SetColumnDisabled(uiid);
                        }
                        break;
                    }

                    if (CommonGlobals.EqualsIgnoreCaseInvariant(grid.GetGridId(), uiid))
                    {
                        if (enabled)
                        {
                            controlField.Field.SetEnabled();
                        }
                        else
                        {
                            controlField.Field.SetDisabled();
                        }
                    }
                    break;

                case "fldTreeField":
                    ((ITree)controlField.Field).SetUiidEnabled(uiid, enabled);
                    break;
            }
        }

        public void UIIDNotFound(string uiid)
        {
            // Only the first control with the UIID is marked; later controls with the same UIID
            // are not.
            foreach (ControlItem item in ControlItems())
            {
                IField field = item.Field;
                if (field.GetUiid() == uiid)
                {
                    field.UiidNotFound();
                    return;
                }
            }
        }

        /// <summary>
        /// Pushes a value from the transformer into the UI. Grids update the cell for the record.
        /// Navigators refresh their label when the UIID is their guide and take a new position when
        /// it is their position storage. Trees update their node. Other fields take the value only
        /// when both UIID and record match exactly.
        /// </summary>
        public void UpdateUIFieldByUIID(string uiid, int recordNumber, object value)
        {
            foreach (ControlItem item in ControlItems())
            {
                var grid = item.Field as fldGridField;
                var navigator = item.Field as fldPageNavigator;
                var tree = item.Field as fldTreeField;

                if (grid != null)
                {
                    if (grid.GetUiidList().Contains(uiid))
                    {
                        grid.SetValue(uiid, recordNumber, value);
                    }
                }
                else if (navigator != null)
                {
                    if (uiid == navigator.GuideUIID)
                    {
                        navigator.UpdateDropDownLabel();
                    }

                    if (uiid == navigator.PositionStorageUIID)
                    {
                        int position = Convert.ToInt32(value);
                        // The position is set only when it differs, so storing the current
                        // position does not start another navigation.
                        if (navigator.Position != position)
                        {
                            navigator.Position = position;
                        }
                    }
                }
                else if (tree != null)
                {
                    if (tree.UiidList.Contains(uiid))
                    {
                        tree.SetUiidValue(uiid, recordNumber, value);
                    }
                }
                else
                {
                    IField field = item.Field;
                    if (field.GetUiid() == uiid && recordNumber == field.RecordNumber)
                    {
                        field.SetValue(value);
                        field.GetUiidNotFound = false;
                    }
                }
            }
        }

        /// <summary>
        /// Re-reads the label and help ID of every control with the UIID. A field on a navigator
        /// stream uses that navigator's current position rather than its own record number.
        /// </summary>
        public void RefreshUIFieldByUIID(string uiid)
        {
            foreach (ControlItem item in ControlItems())
            {
                IField field = item.Field;
                if (field.GetUiid() == uiid)
                {
                    int recordNumber = field.RecordNumber;
                    int navigatorStream = field.NavigatorStream;
                    if (navigatorStream != 0)
                    {
                        recordNumber = GetNavigator(navigatorStream).Position;
                    }

                    field.SetName(ProjectGlobals.TransformerInterface.GetFieldLabel(field.GetUiid(), recordNumber));
                    field.SetHelpId(ProjectGlobals.TransformerInterface.GetHelpIdByUIID(field.GetUiid(), recordNumber));
                }
            }
        }

        public bool ValidateForm(FormValidationType type)
        {
            // The transformer validates by the parent form's class name, so the form type name
            // must match what the transformer knows.
            return ProjectGlobals.TransformerInterface.FormValidationByFormName(this.Parent.GetType().Name, type);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// One instance is shared by every field; Notify_GotFocus attaches it to the focused text
        /// box or combo and Notify_LostFocus detaches text boxes.
        /// </summary>
        private FormatEdit _formatEdit = new FormatEdit();

        /// <summary>
        /// Logs the revert, then restores by type. Text reloads from the transformer. Check boxes,
        /// combos and ID trackers write the value saved on focus back to the transformer and the
        /// control, but only when a value was saved. Grids revert the current cell, and other types
        /// are only logged.
        /// </summary>
        private void RevertControl(ControlItem item)
        {
            UserLog.LogRevert(item.Field.GetName());
            switch (item.FieldTypeName)
            {
                case "fldTextField":
                case "EncryptionKeyField": 
                    item.Field.SetValue(ProjectGlobals.TransformerInterface.GetValueByUIID(item.Field.GetUiid(), item.Field.RecordNumber));
                    break;
                case "fldCheckboxField":
                case "fldComboField":
                case "fldIdTrackerField":
                case "fldIdTrackerFieldLegacy":
                    if (_valueWhenGotFocus != null)
                    {
                        ProjectGlobals.TransformerInterface.SetValueByUIID(item.Field.GetUiid(), _valueWhenGotFocus, item.Field.RecordNumber);
                        item.Field.SetValue(_valueWhenGotFocus);
                    }
                    break;
                case "fldGridField":
                    var grid = (IGrid)item.Field;
                    grid.RevertCurrentCell();
                    break;
            }
        }

        public void Notify_ValidateForm(ref bool result)
        {
            // look at whether the form validates itself correctly
            result = ValidateForm(FormValidationType.NoSubForms);
        }
        
        #region Private methods
        private IEnumerable<ControlItem> ControlItems()
        {
            // Every collection accessor builds the collections on first use, so no caller has to
            // run PopulateCollections first.
            this.PopulateCollections();
            return _controlItems;
        }
        private IDictionary<int, INavigator> NavigatorsByStream()
        {
            this.PopulateCollections();
            return _navigatorsByStream;
        }
        private IDictionary<string, INavigator> NavigatorsByChild()
        {
            this.PopulateCollections();
            return _navigatorsByChild;
        }


        /// <summary>
        /// Null until first use and never rebuilt, so controls added to the form afterwards are not
        /// managed.
        /// </summary>
        private IEnumerable<ControlItem> _controlItems;
        private IDictionary<int, INavigator> _navigatorsByStream;
        private IDictionary<string, INavigator> _navigatorsByChild;
        private bool _okToLeaveForm;
        /// <summary>
        /// Builds the control list and both navigator lookups once. Dictionary.Add throws
        /// ArgumentException when two navigators share a stream or a sub-navigator UIID.
        /// </summary>
        private void PopulateCollections()
        {
            if (_controlItems == null)
            {
                this._navigatorsByStream = new Dictionary<int, INavigator>();
                this._navigatorsByChild = new Dictionary<string, INavigator>();
                // Assigned before the loop because ControlItems calls back into this method; with
                // the field already set, that call returns at once instead of recursing.
                this._controlItems = GetIFieldInstances(this.Parent);
                foreach (ControlItem item in ControlItems())
                {
                    if (item.FieldTypeName == "fldPageNavigator")
                    {
                        var navigator = item.Navigator;
                        this._navigatorsByStream.Add(navigator.NavigatorStream, navigator);
                        if (!string.IsNullOrEmpty(navigator.SubNavigator))
                        {
                            this._navigatorsByChild.Add(navigator.SubNavigator, navigator);
                        }
                    }

                    // The back-reference lets GetActiveControl go from the form's active field to
                    // its ControlItem.
                    item.Field.WrapperItem = item;
                }
            }
        }
        #endregion

        /// <summary>
        /// Set on focus for check boxes, combos and ID trackers, and cleared by
        /// ForceSaveToCurrentField; a null value makes RevertControl skip those types.
        /// </summary>
        object _valueWhenGotFocus = null;

        #endregion

        /// <summary>
        /// Depth-first search with siblings ordered by TabIndex, so items come out in tab order
        /// within each container. Children of an IField are searched as well, and the runtime class
        /// name is stored as FieldTypeName, which drives every switch in this class.
        /// </summary>
        internal IEnumerable<ControlItem> GetIFieldInstances(Control control)
        {
            List<ControlItem> items = new List<ControlItem>();

            foreach (Control c in control.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
            {
                if (c is IField)
                {
                    ControlItem helper = new ControlItem(c, this);
                    helper.FieldTypeName = c.GetType().Name;
                    items.Add(helper);
                }
                items.AddRange(GetIFieldInstances(c));
            }

            return items;
        }

        private void SetTriggerEnabledState(IField triggerField)
        {
            // Triggers are enabled by trigger ID, not by UIID.
            if(ProjectGlobals.TransformerInterface.GetEnabledDisabledByTriggerId(triggerField.GetUiid(), triggerField.RecordNumber))
            {
                triggerField.SetEnabled();
            }
            else
            {
                triggerField.SetDisabled();
            }
        }

        private void SetNavigatorEnabledState(INavigator navigatorField)
        {
            // A navigator's state follows its position storage UIID at record 1.
            if(ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(navigatorField.PositionStorageUIID, 1))
            {
                navigatorField.SetEnabled();
            }
            else
            {
                navigatorField.SetDisabled();
            }
        }

        /// <summary>
        /// Rebinds the grid. A cursor of -1 leaves the selection to the rebind; any other value
        /// selects that record.
        /// </summary>
        private void PopulateGrid(IGrid grid, int cursorPos = -1)
        {       
            grid.Rebind();
            if (cursorPos != -1)
            {
                grid.SetSelectedRow(cursorPos);
            }
        }

        /// <summary>
        ///     Notification that grid needs disabled state for cells
        ///     This is not cached so different grids can have different profiles
        /// </summary>
        /// <param name="controlItem"></param>
        /// <param name="eventArgs"></param>
        public void NotifyGetCellEnabledDisabled(ControlItem controlItem, GetCellEnabledDisabledEventArgs eventArgs)
        {
            // The values go into a throwaway table with record 0, and only the per-cell enabled
            // states are kept. EnabledStates is left unchanged when the transformer reports
            // failure.
            var grid = (IGrid)controlItem.Field;

            var enabledStates = new List<List<bool>>();
            var values = new DataTable();
            var uiidString = grid.GetUiidList();
            
            if (ProjectGlobals.TransformerInterface.GetArrayValues(uiidString, values, ref enabledStates, grid.GetEnableByCellCollection(), 0))
            {
                eventArgs.EnabledStates = enabledStates;
            }
        }
        
        /// <summary>
        ///     Notification that grid needs visibility state for columns
        /// </summary>
        /// <param name="controlItem"></param>
        /// <param name="eventArgs"></param>
        public void NotifyGetColumnVisibilityState(ControlItem controlItem, GetColumnVisibilityStateEventArgs eventArgs)
        {
            var grid = (IGrid)controlItem.Field;
            // One entry is added per UIID of the grid, in list order, true when the column is not
            // hidden. For example, "A|B|C" with B hidden gives true, false, true.
            var columnStates = new HashSet<string>(ProjectGlobals.TransformerInterface.GetHiddenColumns(grid.GetGridId()));

            foreach (var uiid in grid.GetUiidList().Split('|'))
            {
                eventArgs.ColumnVisibilityStates.Add(!columnStates.Contains(uiid));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be
        /// disposed; otherwise, false.</param>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Item wrappers are disposed only if the collections were ever built. base.Dispose
                // runs in finally even if disposing an item throws.
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }

                    if (_controlItems != null)
                    {
                        foreach (ControlItem item in _controlItems)
                        {
                            item.Dispose();
                        }
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Backing field for HelpID.
        /// </summary>
        private int _helpId;

        // UserControl overrides dispose to clean up the component list.
        private System.Windows.Forms.GroupBox Frame1;
        private System.Windows.Forms.Label Label1;
        /// <summary>
        /// Backing field for GetLastControl, set in Notify_LostFocus.
        /// </summary>
        private ControlItem _lastControl;
        
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Lays out the control's own frame and label for the designer; the form fields it manages
        /// are not created here.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //Frame1
            //
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            (byte) 0);
            this.Frame1.Location = new System.Drawing.Point(8, 0);
            this.Frame1.Name = "Frame1";
            this.Frame1.Size = new System.Drawing.Size(57, 54);
            this.Frame1.TabIndex = 0;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "Enabler";
            //
            //Label1
            //
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            (byte) 0);
            this.Label1.Location = new System.Drawing.Point(8, 72);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(337, 185);
            this.Label1.TabIndex = 1;
            //
            //FormEnabler
            //
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.Label1);
            this.Name = "FormEnabler";
            this.Size = new System.Drawing.Size(355, 259);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

#region System reference
using System.Data;
using System.Collections.Generic;
using System;
using UI.XpaGrid;
#endregion

namespace UI
{
    /// <summary>
    /// Grid interface.
    /// </summary>
    internal interface IGrid : IField
    {
        /// <summary>
        /// Makes a column disabled. The cells will havea the UiidDisabledColour.
        /// </summary>
        /// <param name="uiid">The UIID of the column to disable.</param>
        void SetColumnDisabled(string uiid);

        /// <summary>
        /// Makes a column able to receive input.
        /// </summary>
        /// <param name="uiid">The UIID of the column to enable.</param>
        void SetColumnEnabled(string uiid);
        
        /// <summary>
        /// Adds a row to a grid.
        /// This is used when we clone grid data rows.
        /// This way we can propagate new data inserted into a data row into the assoc.
        /// grid.
        /// </summary>
        /// <param name="newRow">The data row to clone into the grid.</param>
        /// <param name="enabledDisabledStates">List of enabled states per cell per row.</param>
        /// <param name="recordNumber">Expected record number to insert row at, zero based.</param>
        void AppendRow(DataRow newRow, List<List<bool>> enabledDisabledStates, int recordNumber);

        /// <summary>
        /// Inserts a new row into the grid.
        /// </summary>
        /// <param name="newRow">The new row to insert into the grid.</param>
        /// <param name="enabledDisabledStates">List of enabled states per cell per row.</param>
        /// <param name="recordNumber">The record to insert this new record at.</param>
        void InsertRow(DataRow newRow, List<List<bool>> enabledDisabledStates, int recordNumber);

        /// <summary>
        /// Sets the columns referenced by DataText/DataValue in each combo cells.
        /// </summary>
        void SetColumns();
        
        /// <summary>
        /// Rebinds the underlying grid and adds a new empty record to it at the end.
        /// </summary>
        void Rebind();

        /// <summary>
        /// Returns a comma-delimited string of all data fields found in current grid.
        /// </summary>
        string GetUiidList();

        /// <summary>
        /// Returns the grid id of this grid.
        /// </summary>
        string GetGridId();

        /// <summary>
        /// Sets the value of a data cell.
        /// </summary>
        /// <param name="uiid">The UIID of the cell.</param>
        /// <param name="recordNumber">The row of the cell.</param>
        /// <param name="value">The value to set the cell to.</param>
        void SetValue(string uiid, int recordNumber, object value);
        
        /// <summary>
        /// Sets the selected row of the grid.
        /// </summary>
        /// <param name="rowNumber">The row number to select. Zero based.</param>
        void SetSelectedRow(int rowNumber);

        /// <summary>
        /// Reverts the edits being made to the current cell.
        /// </summary>
        void RevertCurrentCell();

        /// <summary>
        /// Sets the UIID enabled/disabled states.
        /// Should be called after clone grid from data model.
        /// </summary>
        /// <param name="enabledDisabledStates">The enabled disabled states.</param>
        void SetEnabledDisabledState(List<List<bool>> enabledDisabledStates);

        /// <summary>
        /// Sets the enabled/disabled states of one record.
        /// This is the more correct way to set states. Fewer instances of record-number-appending-issue.
        /// </summary>
        /// <param name="enabledDisabledStates"></param>
        void SetEnabledDisabledState(List<List<bool>> enabledDisabledStates, int recordNumber);

        /// <summary>
        /// Get the enabled state of the cells of a grid.
        /// </summary>
        /// <returns></returns>
        bool[] GetEnableByCellCollection();

        /// <summary>
        /// Creates a new data row for the grid.
        /// </summary>
        /// <returns>The newly created data row.</returns>
        DataRow NewRow();
        
        /// <summary>
        /// The grid raises these events and leaves the actual record changes to the subscriber, so
        /// the data model stays the single source of rows.
        /// </summary>
        event EventHandler<RecordEventArgs> SelectedRowChanged;
        /// <summary>
        /// Carries no record number because a new record is always added at the end.
        /// </summary>
        event EventHandler<EventArgs> AddRecord;
        event EventHandler<RecordEventArgs> DeleteRecord;
        event EventHandler<RecordEventArgs> InsertRecord;
        event EventHandler<RecordEventArgs> RepeatRecord;
        /// <summary>
        /// Sorting is requested by UIID rather than by column index, so it still works when columns
        /// are reordered or hidden.
        /// </summary>
        event EventHandler<Garteno.Utilities.EventArgs<String>> SortColumnByUiid;
        event EventHandler<ImportExportRecordsEventArgs> ExportRecords;
        /// <summary>
        /// Raised when pasted records are imported, sharing its argument type with ExportRecords.
        /// </summary>
        event EventHandler<ImportExportRecordsEventArgs > ImportRecordByPaste;
        /// <summary>
        /// The grid asks the subscriber for strings and labels through these events instead of
        /// holding validation rules or captions itself.
        /// </summary>
        event EventHandler<GetStringEventArgs> GetValidationString;
        event EventHandler<GetLabelEventArgs> GetLabel;
        /// <summary>
        /// Raised so the grid can query per-cell enabled states from the model; the result shapes
        /// match the per-record, per-cell lists passed to AppendRow, InsertRow and
        /// SetEnabledDisabledState.
        /// </summary>
        event EventHandler<GetCellEnabledDisabledEventArgs> GetCellEnabledDisabledStates;
        /// <summary>
        /// Column visibility is pulled from the subscriber in the same way.
        /// </summary>
        event EventHandler<GetColumnVisibilityStateEventArgs> GetColumnVisibilityStates;
        
        
    }
}

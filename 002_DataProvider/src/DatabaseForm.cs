/*
 * Shows and edits the partitions of a database provider in a form: the user picks a device type,
 * then a partition, then a non-derived item. The item's fields are shown as a schema grid and its
 * records as a data grid. The combos cascade, so each selection refills the next list and finally
 * rebuilds both grids from the provider's objects. Cell edits are parsed and written back to the
 * field right away, and Add/Delete change the record count within the item's limits. OK commits
 * and Cancel rolls back the provider. Program sends the data to a radio over the configured port,
 * Save writes it to a file, and a search box finds fields across all partitions and jumps to them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XpaCore;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.Utilities.Extensions;
using Types;
using TerminalSupportSoftwareResources.Properties;
using Types.Vector;

namespace DataProvider
{
    /// <summary>
    /// Used to view the database.
    /// </summary>
    internal class DatabaseForm : Form,INotifyPropertyChanged
    {
        /// <summary>
        /// Set to true only after a programming attempt, just before the form closes with OK, so
        /// the caller can see that the form should be shown again.
        /// </summary>
        public bool ReopenAfterClose;
        readonly IProvider _provider;
        readonly ICalBandLimits _calBandLimits;
        /// <summary>
        /// Joins list values into one cell string and splits an edited cell back into values, e.g.
        /// 1, 2 and 3 appear as "1,2,3".
        /// </summary>
        private const char ELEM_SEPARATOR = ',';
        /// <summary>
        /// Data types from 10 to 14 inclusive are treated as list types, whose min and max element
        /// counts appear in the schema grid.
        /// </summary>
        private const int MIN_LIST_DATA_TYPE = 10;
        private const int MAX_LIST_DATA_TYPE = 14;

        public DatabaseForm(IProvider provider, ICalBandLimits calBandLimits)
        {
            // The Load handler is hooked before InitializeComponent, so it runs once the form is
            // shown, after all controls exist and the provider fields are set.
            Load += Form_Load;
            InitializeComponent();
            
            _provider = provider;
            _calBandLimits = calBandLimits;

            // The Find button's Enabled follows HasSearchText; the binding re-reads it whenever
            // PropertyChanged is raised for that name in FindText_TextChanged.
            _findButton.DataBindings.Add("Enabled", this, nameof(HasSearchText));
        }


        /// <summary>
        /// Maps a partition's device type to its display name: 0 gives the body text, 1 gives the
        /// head text, and any other type gives null. FillDeviceComboBox leaves out any device with
        /// a null name.
        /// </summary>
        private string GetDeviceDescription(IDbPartition partition)
        {
            if (partition == null)
                return null;

            switch (partition.DeviceType)
            {
                case 0:
                    return Resources.DatabaseForm_Body;
                case 1:
                    return Resources.DatabaseForm_Head;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Names a partition by device type and partition number: device 0 knows four torso
        /// partitions, and device 1 knows only the control head partition. Every other pair gives
        /// null, which string.Format in FillPartitionComboBox shows as empty text after the colon.
        /// </summary>
        private string GetPartitionDescription(IDbPartition partition, int deviceTypeCode)
        {
            if (partition == null)
                return null;

            switch (deviceTypeCode)
            {
                case 0:
                    switch (partition.PartitionNumber)
                    {
                        case PartitionNumber.Calibration:
                            return Resources.DatabaseForm_Calibration;
                        case PartitionNumber.TorsoMainDb:
                            return Resources.DatabaseForm_MainTorsoDB;
                        case PartitionNumber.TorsoHeadDb:
                            return Resources.DatabaseForm_ControlHeadDB;
                        case PartitionNumber.TorsoAssemblyDb:
                            return Resources.DatabaseForm_RadioAssemblyDB;
                    };
                    break;
                case 1:
                    if (partition.PartitionNumber == PartitionNumber.ControlHeadDb)
                        return Resources.DatabaseForm_ControlHeadDB;
                    break;
            }

            return null;
        }

        /// <summary>
        /// Builds one entry per distinct device type that has a name, in the order the partitions
        /// first show each type. Two partitions of type 0 give a single entry.
        /// </summary>
        void FillDeviceComboBox()
        {
            var deviceItems = new List<KeyValuePair<int, string>>();

            // Detaching the old list first keeps the combo from showing stale entries if the
            // method returns early because there are no partitions.
            cboDevice.DataSource = null;

            if (_provider.Partitions == null)
                return;

            foreach (var partition in _provider.Partitions)
            {
                var description = GetDeviceDescription(partition);
                var deviceType = partition.DeviceType;

                if (!string.IsNullOrEmpty(description) && !deviceItems.Any(l => l.Key == deviceType)) 
                    deviceItems.Add(new KeyValuePair<int, string>(deviceType, description));
            }
            
            SetupKeyValueDataSource(cboDevice, deviceItems);
        }

        /// <summary>
        /// Lists every partition of the selected device type as "number : description" and selects
        /// the first one. It runs both directly from Form_Load and as the device combo's
        /// SelectedIndexChanged handler.
        /// </summary>
        void FillPartitionComboBox(object sender, EventArgs e)
        {
            var partitionItems = new List<KeyValuePair<PartitionNumber, string>>();

            cboPartition.DataSource = null;

            if (cboDevice.Items.Count > 0 && cboDevice.SelectedValue != null && _provider.Partitions != null)
            {
                // This cast relies on the device combo being bound to KeyValuePair<int, string>,
                // so SelectedValue is the int key.
                var selectedId = (int) cboDevice.SelectedValue;

                foreach (var partition in _provider.Partitions)
                {
                    if (partition.DeviceType != selectedId)
                        continue;

                    var description = string.Format("{0} : {1}", (int)partition.PartitionNumber, GetPartitionDescription(partition, selectedId));
                    var partitionNumber = partition.PartitionNumber;

                    if (!string.IsNullOrEmpty(description))
                        partitionItems.Add(new KeyValuePair<PartitionNumber, string>(partitionNumber, description));
                }
            }
            SetupKeyValueDataSource(cboPartition, partitionItems);
            // Selecting index 0 makes GetCurrentPartition, and so the item list, point at a real
            // partition without any user action.
            if (partitionItems.Count > 0)
                cboPartition.SelectedIndex = 0;
        }

        /// <summary>
        /// Fill the items list
        /// </summary>
        void FillItemComboBox(object sender, EventArgs e)
        {
            // Derived items are left out. If no partition can be resolved, the method returns
            // before rebinding, so cboItem keeps its earlier list.
            var itemItems = new List<KeyValuePair<int, string>>();

            if (cboPartition.Items.Count > 0)
            {
                var partition = GetCurrentPartition();

                if (partition == null)
                    return;

                foreach (var item in partition.Items)
                {
                    if (item.Derived)
                        continue;
                    itemItems.Add(new KeyValuePair<int, string>(item.ItemId, GetItemDescription(item)));
                }
            }
            SetupKeyValueDataSource(cboItem, itemItems);
        }

        /// <summary>
        /// Left-aligns the item id in three characters before the firmware id, e.g. item 7 with
        /// firmware id X gives "7   : X". The find tree uses the same text for its item nodes.
        /// </summary>
        static string GetItemDescription(IDbItem item)
        {
            return string.Format("{0,-3} : {1}", item.ItemId, item.FirmwareId);
        }

        /// <summary>
        /// Binds a list of KeyValuePair so the combo shows Value and SelectedValue returns Key. The
        /// casts in GetCurrentPartition, GetCurrentItem and FillPartitionComboBox depend on this.
        /// </summary>
        private void SetupKeyValueDataSource<T>(ComboBox combo, IList<T> list)
        {
            
            combo.DataSource = list;
            combo.DisplayMember = "Value";
            combo.ValueMember = "Key";
        }

        /// <summary>
        /// Produces one row per non-derived field with five columns: number, name, bit length, min
        /// and max elements. GetItemData later reads the number and name columns back to build its
        /// own headers.
        /// </summary>
        DataTable GetItemSchema(IDbItem item)
        {
            var dataTable = new DataTable();


            dataTable.Columns.Add(Resources.DatabaseForm_FieldNumber);
            dataTable.Columns.Add(Resources.DatabaseForm_FieldNameID);
            dataTable.Columns.Add(Resources.DatabaseForm_Bits);
            dataTable.Columns.Add(Resources.DatabaseForm_MinElems);
            dataTable.Columns.Add(Resources.DatabaseForm_MaxElems);

            if (item != null && item.Fields != null)
            {
                foreach (var pdb_field in item.Fields)
                {
                    var field = (DbField)pdb_field;
                    
                    // The cast to DbField above runs before this check, so it runs for derived
                    // fields too.
                    if (pdb_field.Derived == true) continue;

                    // The row number is the current row count, so derived fields take no number
                    // and numbering starts at 0. Non-list fields report 1 and 1 elements; a field
                    // with data type 12 reports its own MinElements and MaxElements.
                    dataTable.Rows.Add(dataTable.Rows.Count, pdb_field.FieldName, field.Length,
                        (int)pdb_field.DataType >= MIN_LIST_DATA_TYPE && (int)pdb_field.DataType <= MAX_LIST_DATA_TYPE
                            ? field.MinElements
                            : 1,
                        (int)pdb_field.DataType >= MIN_LIST_DATA_TYPE && (int)pdb_field.DataType <= MAX_LIST_DATA_TYPE
                            ? field.MaxElements
                            : 1);
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Turns the schema rows into data columns headed "number:name", e.g. "0:Name", after a
        /// read-only "#" column. It then fills one row per record, with each non-derived field in
        /// its own column in schema order.
        /// </summary>
        DataTable GetItemData(DataTable schemaDataTable, IDbItem item)
        {
            var dataTable = new DataTable();


            // Without a schema table that has both key columns, an empty table is returned, so the
            // data grid shows nothing.
            if (schemaDataTable != null
                && schemaDataTable.Columns.Contains(Resources.DatabaseForm_FieldNameID)
                && schemaDataTable.Columns.Contains(Resources.DatabaseForm_FieldNumber))
            {
                dataTable.Columns.Add("#");
                dataTable.Columns[0].ReadOnly = true;

                foreach (DataRow row in schemaDataTable.Rows)
                {
                    if (!(row[Resources.DatabaseForm_FieldNameID].Equals(DBNull.Value)
                          || row[Resources.DatabaseForm_FieldNumber].Equals(DBNull.Value)))
                    {
                        dataTable.Columns.Add(row[Resources.DatabaseForm_FieldNumber] + ":" +
                                              row[Resources.DatabaseForm_FieldNameID]);
                    }
                }

                if (item != null && item.Fields != null && item.Fields.Count > 0)
                {
                    // Bit of a hack to ensure enough row
                    while (dataTable.Rows.Count < item.RecordCount)
                    {
                        var row = dataTable.NewRow();
                        row[0] = dataTable.Rows.Count;
                        dataTable.Rows.Add(row);
                    }

                    // Fill column
                    int col = 1;

                    foreach (var pdb_field in item.Fields)
                    {
                        if (pdb_field.Derived == true) continue;

                        var field = (DbField)pdb_field;
                                                
                        // The field's value stores are 1-based, so grid row i shows record i + 1.
                        // Vector types not listed below leave the cell empty.
                        for (int i = 0; i <= pdb_field.RecordCount - 1; i++)
                        {
                            if (pdb_field.VectorType == VType.NumList)
                            {
                                // List values are joined with ELEM_SEPARATOR so
                                // CommitCurrentItemData can split the edited text back into the
                                // same values.
                                dataTable.Rows[i][col] = string.Join(ELEM_SEPARATOR.ToString(),
                                    field.VvlTemp[i + 1]);
                            }
                            else if (pdb_field.VectorType == VType.VVRealList)
                            {
                                dataTable.Rows[i][col] = string.Join(ELEM_SEPARATOR.ToString(),
                                    field.VvdTemp[i + 1]);
                            }
                            else if (pdb_field.VectorType == VType.String)
                            {
                                dataTable.Rows[i][col] = field.VSTemp[i + 1];
                            }
                            else if (pdb_field.VectorType == VType.Int)
                            {
                                dataTable.Rows[i][col] = field.VLTemp[i + 1];
                            }
                            else if (pdb_field.VectorType == VType.Real)
                            {
                                dataTable.Rows[i][col] = field.VDTemp[i + 1];
                            }
                        }
                        col++;
                    }
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Handler for the item combo: rebuilds both grids for whatever item is now selected.
        /// </summary>
        void FillSchemaAndDataGrids(object send, EventArgs e)
        {
            RefreshDataGrids(GetCurrentItem());
        }


        /// <summary>
        /// Both tables are built anew from the item, so any change to its records or fields shows
        /// up only after this runs.
        /// </summary>
        void RefreshDataGrids(IDbItem item)
        {
            var schemaDataTable = GetItemSchema(item);

            dgvItemDef.DataSource = schemaDataTable;

            // The schema table always has the five columns added in GetItemSchema, so these five
            // indexes exist even when the item is null.
            dgvItemDef.Columns[0].Width = 48;
            dgvItemDef.Columns[1].Width = 280;
            dgvItemDef.Columns[2].Width = 40;
            dgvItemDef.Columns[3].Width = 40;
            dgvItemDef.Columns[4].Width =40;

            dgvItemData.DataSource = GetItemData(schemaDataTable, item);
        }

        /// <summary>
        /// Discards the provider's pending changes; setting DialogResult then closes the modal form
        /// with Cancel.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            _provider.Rollback();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps the provider's pending changes before closing with OK.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            _provider.Commit();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Programs a radio from this provider. It reads the comm port setting, interrogates the
        /// radio with the link kept open, and checks version and schema for a programming database.
        /// It then programs and resets the radio. The wait cursor is restored in finally on every
        /// path.
        /// </summary>
        private void cmdProgram_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                UserLog.LogInfo("Programming from database window.");

                var commPort = _provider.Messenger.GetSetting<string>("CommPort");
                // With no port configured nothing is sent; the user is told and the form stays
                // open.
                if (string.IsNullOrEmpty(commPort))
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                    _provider.Messenger.Notify(Resources.DatabaseForm_CommPortNotAvailable, NotifyStyle.Error);
                    return;
                }

                var interrogation = new Interrogation(featureCode => featureCode.ToString(), _provider.Messenger)
                {
                    StayConnected = true,
                    CommPort = commPort
                };

                // StayConnected keeps the port open between this interrogation and the programming
                // call below. It is cleared right after, so a later reset can close the link.
                var radios = interrogation.RequestInterrogateRadio(RadioOperation.Program);
                interrogation.StayConnected = false;

                if (radios != null)
                {
                    var radio = radios.GetSelectedDevice();
                    // A programming database is compared with the radio's database version, and
                    // any other database with its calibration database version.
                    var labelVersion = _provider.IsProg() ? radio.ActualDatabaseVersion : radio.ActualCalibrationDatabaseVersion;

                    //Ignore schema checking in cal schema
                    if (_provider.IsProg())
                    {
                        var dbVersionMismatch = _provider.Version != labelVersion;
                        // A schema mismatch counts only when both hashes are present and differ
                        // ignoring case; a missing hash on either side never blocks programming.
                        var dbSchemaMismatch = !string.IsNullOrEmpty(radio.IdealDbSchemaHash)
                            && !string.IsNullOrEmpty(_provider.DatabaseSchemaHash)
                            && !CommonGlobals.EqualsIgnoreCaseInvariant(_provider.DatabaseSchemaHash,
                                radio.IdealDbSchemaHash);

                        if (dbVersionMismatch || dbSchemaMismatch)
                        {
                            _provider.Messenger.Notify(
                                String.Format(TerminalSupportSoftwareResources.NotTranslated.DatabaseForm_VersionAndSchemaHashMustMatchLatest,
                                    labelVersion, radio.ActualDbSchemaHash, _provider.Version,
                                    _provider.DatabaseSchemaHash), NotifyStyle.Error);

                            // After a mismatch the radio is reset and the method returns before
                            // setting DialogResult, so the form stays open.
                            interrogation.ResetRadio(false, true);
                            return;
                        }
                    }
                    
                    Refresh();
                    // The same provider serves as both the source to program and the one to read
                    // into.
                    interrogation.RequestProgramRadio(new ProgrammingParameters(true)
                    {
                        ProviderForProgramming = _provider,
                        ProviderForReading = _provider
                    });
                    interrogation.ResetRadio(false, true);
                }

                // This also runs when the interrogation returned no radios, so the form closes
                // with OK and asks to be reopened in that case too.
                ReopenAfterClose = true;
                DialogResult = DialogResult.OK;
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Asks for a target path and stops if the dialog is not confirmed. It saves the provider
        /// with its own version, schema hash and band code.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            string fileName = null;

            using (var save = new SaveFileDialog())
            {
                if (save.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                fileName = save.FileName;
            }

            string version = _provider.Version;

            _provider.SaveFile(fileName, version, _provider.DatabaseSchemaHash, "0", string.Empty, GetBandDescription(), string.Empty, string.Empty, false, false);
        }


        /// <summary>
        /// Gets the Band field.
        /// </summary>
        private string GetBandDescription()
        {
            IDbField field;
            // When a calibration band field exists, the band code comes from the band limits for
            // its first value. Otherwise the band field's enum text is used.
            if (_provider.TryGetField(Constants.FIELD_CAL_BAND, out field))
                return _calBandLimits.GetBandLimitsByBandValue(field.get_ValueLong(1)).Code;

            field = _provider.get_Field(Constants.FIELD_BAND);
            // Takes the first two characters of the enum text for the band field's first value, so
            // that text must have at least two characters or Substring throws.
            return field.GetEnumString(field.get_ValueLong(1)).Substring(0, 2);
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // Populate up the partition and device combos
            FillDeviceComboBox();
            // The cascade is run by hand first, in device, partition, item and grid order, because
            // the SelectedIndexChanged handlers are not yet attached.
            FillPartitionComboBox(this, null);
            FillItemComboBox(this, null);
            FillSchemaAndDataGrids(this, null);

            // Add the event handlers
            cboDevice.SelectedIndexChanged += FillPartitionComboBox;
            // Once attached, changing the device refills the partitions. That selection change in
            // turn refills the items and then the grids.
            cboPartition.SelectedIndexChanged += FillItemComboBox;
            cboItem.SelectedIndexChanged += FillSchemaAndDataGrids;
            // Each finished cell edit is written straight to the provider's field, not when OK is
            // pressed.
            dgvItemData.CellEndEdit += CommitCurrentItemData;
        }

        /// <summary>
        /// Writes an edited data cell back to the field at the same position. It walks non-derived
        /// fields with a counter from 1, matching GetItemData's column numbering. The record is the
        /// grid row plus one.
        /// </summary>
        void CommitCurrentItemData(object sender, DataGridViewCellEventArgs e)
        {
            var cell = ((DataGridView)sender).CurrentCell;

            if (cell == null)
                return;

            var item = GetCurrentItem();

            var i = 1;

            foreach (var pdb_field in item.Fields)
            {
                var field = pdb_field;
                
                if (pdb_field.Derived == true) continue;

                if (i == cell.ColumnIndex)
                {
                    var strValue = cell.Value == null ? string.Empty : cell.Value.ToString();
                    // Grid row 0 is record 1, matching the 1-based indexing used when the grid is
                    // filled.
                    var record = cell.RowIndex + 1;

                    switch (pdb_field.VectorType)
                    {
                        case VType.Int:
                            {
                                int iv;
                                if (!int.TryParse(strValue, out iv))
                                {
                                    _provider.Messenger.Notify(string.Format(Resources.DatabaseForm_NonNumericValue, field.ItemId), NotifyStyle.Info);
                                    // A non-integer entry is refused and the cell is reset to the
                                    // stored value for that record, so the grid never shows data
                                    // the field does not hold.
                                    cell.Value = ((DbField)pdb_field).VLTemp[record];
                                    return;
                                }
                                field.set_ValueLong(record, iv);
                                break;
                            }
                        case VType.Real:
                            {
                                double dv;
                                if (!double.TryParse(strValue, out dv))
                                {
                                    _provider.Messenger.Notify(string.Format(Resources.DatabaseForm_NonNumericValue, field.ItemId), NotifyStyle.Info);
                                    cell.Value = ((DbField)pdb_field).VDTemp[record];
                                    return;
                                }
                                field.set_ValueDouble(record, dv);
                                break;
                            }
                        case VType.String:
                            field.set_ValueString(record, strValue);
                            break;
                        case VType.NumList:
                            {
                                // Empty entries are dropped, so "1,,2" gives 1 and 2 and an empty
                                // cell gives an empty list. One bad entry rejects the whole edit.
                                var vals = strValue.Split(new[] { ELEM_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                                VLong nums = new VLong();
                                nums.Capacity = vals.Length;

                                foreach (var val in vals)
                                {
                                    int vl = 0;
                                    if (int.TryParse(val, out vl))
                                        nums.Add(vl);
                                    else
                                    {
                                        _provider.Messenger.Notify(string.Format(Resources.DatabaseForm_NonNumericValue, field.ItemId), NotifyStyle.Info);
                                        // On a bad entry the cell shows the field's default list,
                                        // and the field's stored value is left as it was.
                                        strValue
                                            = string.Join(ELEM_SEPARATOR.ToString(), field.DefaultValueNumList);
                                        cell.Value = strValue;
                                        return;
                                    }
                                }

                                field.set_ValueNumList(record, nums);
                                 
                                break;
                            }
                        case VType.VVRealList:
                            {
                                // Same parsing as NumList, but each entry must parse as a double.
                                var vals = strValue.Split(new[] {ELEM_SEPARATOR}, StringSplitOptions.RemoveEmptyEntries);
                                VDouble nums = new VDouble();
                                nums.Capacity = vals.Length;

                                foreach (var val in vals)
                                {
                                    double vl = 0;
                                    if (double.TryParse(val, out vl))
                                        nums.Add(vl);
                                    else
                                    {
                                        _provider.Messenger.Notify(string.Format(Resources.DatabaseForm_NonNumericValue, field.ItemId), NotifyStyle.Info);
                                        strValue
                                            = string.Join(ELEM_SEPARATOR.ToString(), field.DefaultValueDoubleList);
                                        cell.Value = strValue;
                                        return;
                                    }
                                }
                                field.set_ValueDblList(record, nums);
                                
                                break;
                            }
                        default:
                            _provider.Messenger.Notify(
                                string.Format(Resources.DatabaseForm_DataTypeNotRecognised,
                                    field.DataType.ToString(), field.ItemId, field.FieldName),
                                NotifyStyle.Info);
                            break;
                    }

                    // Only one field matches the column, so the loop ends once it has been
                    // handled.
                    break;
                }
                i++;
            }
        }

        /// <summary>
        /// Resolves the selected device type and partition number to a provider partition. It
        /// returns null while either combo has no selection.
        /// </summary>
        IDbPartition GetCurrentPartition()
        {
            if (cboDevice.SelectedValue == null || cboPartition.SelectedValue == null)
                return null;

            var deviceType = (int)cboDevice.SelectedValue;
            var partitionNumber = (PartitionNumber)cboPartition.SelectedValue;

            return _provider.Partitions[deviceType, partitionNumber];
        }

        /// <summary>
        /// Looks up the item by the ItemId key bound to cboItem; a missing partition gives null.
        /// </summary>
        IDbItem GetCurrentItem()
        {
            var partition = GetCurrentPartition();

            return partition?.Items[(int)cboItem.SelectedValue];
        }

        /// <summary>
        /// The grid removes the row itself when the delete is allowed, so the grids are not rebuilt
        /// here. Cancelling keeps the row when the minimum is reached.
        /// </summary>
        void dgvItemData_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = !DeleteRow(e.Row.Index, false);
        }

        /// <summary>
        /// Refuses to grow past MaxRecords and tells the user the limit. Otherwise it adds a record
        /// and rebuilds the grids to show the new row.
        /// </summary>
        void AddButtonClick(object sender, EventArgs e)
        {
            IDbItem item = GetCurrentItem();

            if (item.RecordCount == item.MaxRecords)
            {
                _provider.Messenger.Notify(
                    string.Format(Resources.Info_MaximumNumberAllowedIs, item.FirmwareId, _provider.TierType.ToTierName(),
                        item.MaxRecords), NotifyStyle.Info);
                return;
            }

            item.AddRecord();
            RefreshDataGrids(item);
        }

        /// <summary>
        /// Only the first selected row is deleted; the data grid allows a single selection.
        /// </summary>
        void DeleteButtonClick(object sender, EventArgs e)
        {
            var selectedRows = dgvItemData.SelectedRows;

            if (selectedRows.Count > 0)
                DeleteRow(selectedRows[0].Index, true);
        }

        /// <summary>
        /// Deletes the record behind grid row rowIndex (record rowIndex + 1) unless the item is
        /// already at MinRecords. It reports whether the delete happened.
        /// </summary>
        bool DeleteRow(int rowIndex, bool refresh)
        {
            IDbItem item = GetCurrentItem();

            if (item.RecordCount == item.MinRecords)
            {
                _provider.Messenger.Notify(string.Format(Resources.Info_MinimumNumberAllowedIs, item.FirmwareId, _provider.TierType.ToTierName(), item.MinRecords), NotifyStyle.Info);
                return false;
            }

            item.DeleteRecord(rowIndex + 1);
            
            if (refresh)
                RefreshDataGrids(item);

            return true;
        }




        #region Find Field

        /// <summary>
        /// Searching is allowed only with more than five characters, i.e. six or more.
        /// </summary>
        public bool HasSearchText => _findText.Text.Length > 5;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tags a leaf node in the find tree with the partition, item and field it stands for, so
        /// NavigateToField can select them again.
        /// </summary>
        private class PartitionItemField
        {
            internal DbPartition Partition { get; set; }

            internal IDbItem Item { get; set; }

            internal IDbField Field { get; set; }
        }

        /// <summary>
        /// Raising the event makes the Find button binding re-read HasSearchText after each
        /// keystroke.
        /// </summary>
        private void FindText_TextChanged(object sender, EventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HasSearchText)));
        }


        private void FindButton_Click(object sender, EventArgs e)
        {
            var searchText = _findText.Text;

            // The search covers every partition, not only the selected one. Derived items and
            // fields never match, as the Item list does not offer them.
            var fields = _provider.Partitions
                .SelectMany(p => p.Items.Where(i => !i.Derived).SelectMany(i =>
                        i.Fields.Where(f => IsMatch(f, searchText))
                            .Select(f => new PartitionItemField { Partition = ((DbPartition)p), Item = i, Field = f })))
                .ToList();

            // Earlier results and messages are cleared before the new results are shown.
            _findResults.Nodes.Clear();
            _errorText.Visible = false;

            if (!fields.Any())
            {
                _errorText.Text = string.Format(Resources.DatabaseForm_NoResults, searchText);
                _errorText.Visible = true;
                return;
            }

            // Matches are grouped into a three-level tree of partition, item and field. Only field
            // nodes carry a tag, so only they can be navigated to.
            foreach (var fieldsByPartition in fields.GroupBy(x => x.Partition))
            {
                var partitionNode = new TreeNode(fieldsByPartition.Key.Name.ToString());
                foreach (var fieldsByItem in fieldsByPartition.GroupBy(x => x.Item))
                {
                    var itemNode = new TreeNode(GetItemDescription(fieldsByItem.Key));
                    foreach (var fieldByItem in fieldsByItem)
                    {
                        itemNode.Nodes.Add(new TreeNode(fieldByItem.Field.FieldName) { Tag = fieldByItem });
                    }
                    partitionNode.Nodes.Add(itemNode);
                }
                _findResults.Nodes.Add(partitionNode);
            }

            // Below 20 matches the tree is fully expanded and the first partition is selected.
            if (fields.Count < 20)
            {
                _findResults.ExpandAll();
                _findResults.SelectedNode = _findResults.Nodes[0];
            }

            // A single match means one partition node with one item node and one field node, so
            // the path through index 0 at each level exists and the form jumps there at once.
            if (fields.Count == 1)
            {
                NavigateToField(_findResults.Nodes[0].Nodes[0].Nodes[0]);
            }
        }

        /// <summary>
        /// A field matches when its name or UIID contains the text, ignoring case.
        /// </summary>
        private bool IsMatch(IDbField field, string searchText)
        {
            return !field.Derived
                   && (field.FieldName.ContainsIgnoreCaseInvariant(searchText)
                       || field.UIID.ContainsIgnoreCaseInvariant(searchText));
        }

        private void FindText_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the search directly, without checking HasSearchText or the Find button's
            // state.
            if (e.KeyCode == Keys.Return)
            {
                FindButton_Click(this, EventArgs.Empty);
            }
        }

        private void FindResults_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Partition and item nodes always have children and no tag, so only field leaves are
            // acted on.
            if (e.Node.Nodes.Count > 0)
                return;

            NavigateToField(e.Node);
        }

        /// <summary>
        /// Selects the tagged field in the form. Setting the device, partition and item values in
        /// that order fires the combo cascade, so each list is refilled before the next value is
        /// set. It then selects the field's schema row and scrolls the data grid to its column.
        /// </summary>
        private void NavigateToField(TreeNode node)
        {
            var p = (PartitionItemField)node.Tag;

            cboDevice.SelectedValue = p.Partition.DeviceType;
            cboPartition.SelectedValue = p.Partition.PartitionNumber;
            cboItem.SelectedValue = p.Item.ItemId;

            // Clearing selection is important so that navigating 
            // "back" to this field actually selects the cell/row.
            dgvItemDef.ClearSelection();

            // The grids leave out derived fields, so the field's row is its place among the others.
            var index = p.Item.Fields.TakeWhile(f => f != p.Field).Count(f => !f.Derived);
            var row = dgvItemDef.Rows[index];
            dgvItemDef.CurrentCell = row.Cells[0];
            row.Selected = true;

            dgvItemData.ClearSelection();
            // The data grid's column 0 is "#", so the field's data column is its schema row plus
            // one.
            dgvItemData.FirstDisplayedScrollingColumnIndex = index + 1;
            // An item with no records has no cell to select, so only the scroll is applied.
            if (dgvItemData.Rows.Count > 0)
            {
                dgvItemData[index + 1, 0].Selected = true;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer components so Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.GroupBox gbxPartition;
        internal System.Windows.Forms.ComboBox cboDevice;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cboPartition;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.GroupBox gbxItemDef;
        internal System.Windows.Forms.ComboBox cboItem;
        internal Types.DoubleBufferedGrid dgvItemDef;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal Types.DoubleBufferedGrid dgvItemData;
        internal System.Windows.Forms.Button cmdProgram;
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Button _saveButton;
        private System.Windows.Forms.Button _addButton;
        private System.Windows.Forms.Button _deleteButton;
        private System.Windows.Forms.GroupBox _find;
        private System.Windows.Forms.TextBox _findText;
        private System.Windows.Forms.Button _findButton;
        private System.Windows.Forms.TreeView _findResults;
        private System.Windows.Forms.Label _errorText;

        /// <summary>
        /// Disposes designer components only on explicit disposal, and always calls the base in
        /// finally.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates and lays out the controls and wires the button, grid, tree and text box events.
        /// The schema grid is set so users cannot edit it or add or delete rows. The data grid
        /// allows editing and row deletion but not adding rows.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle itemDefAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle itemDataAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseForm));
            this.gbxPartition = new System.Windows.Forms.GroupBox();
            this.cboPartition = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cboDevice = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.gbxItemDef = new System.Windows.Forms.GroupBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.dgvItemDef = new Types.DoubleBufferedGrid();
            this.cboItem = new System.Windows.Forms.ComboBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this._addButton = new System.Windows.Forms.Button();
            this._deleteButton = new System.Windows.Forms.Button();
            this.dgvItemData = new Types.DoubleBufferedGrid();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdProgram = new System.Windows.Forms.Button();
            this._saveButton = new System.Windows.Forms.Button();
            this._find = new System.Windows.Forms.GroupBox();
            this._errorText = new System.Windows.Forms.Label();
            this._findResults = new System.Windows.Forms.TreeView();
            this._findButton = new System.Windows.Forms.Button();
            this._findText = new System.Windows.Forms.TextBox();
            this.gbxPartition.SuspendLayout();
            this.gbxItemDef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemDef)).BeginInit();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemData)).BeginInit();
            this._find.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxPartition
            // 
            this.gbxPartition.Controls.Add(this.cboPartition);
            this.gbxPartition.Controls.Add(this.Label2);
            this.gbxPartition.Controls.Add(this.cboDevice);
            this.gbxPartition.Controls.Add(this.Label1);
            this.gbxPartition.Location = new System.Drawing.Point(12, 12);
            this.gbxPartition.Name = "gbxPartition";
            this.gbxPartition.Size = new System.Drawing.Size(521, 66);
            this.gbxPartition.TabIndex = 19;
            this.gbxPartition.TabStop = false;
            this.gbxPartition.Text = "Partition";
            // 
            // cboPartition
            // 
            this.cboPartition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPartition.FormattingEnabled = true;
            this.cboPartition.Location = new System.Drawing.Point(285, 27);
            this.cboPartition.Name = "cboPartition";
            this.cboPartition.Size = new System.Drawing.Size(206, 21);
            this.cboPartition.TabIndex = 3;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(234, 30);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(45, 13);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Partition";
            // 
            // cboDevice
            // 
            this.cboDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDevice.FormattingEnabled = true;
            this.cboDevice.Location = new System.Drawing.Point(66, 27);
            this.cboDevice.Name = "cboDevice";
            this.cboDevice.Size = new System.Drawing.Size(150, 21);
            this.cboDevice.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(19, 30);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(41, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Device";
            // 
            // gbxItemDef
            // 
            this.gbxItemDef.Controls.Add(this.Label3);
            this.gbxItemDef.Controls.Add(this.dgvItemDef);
            this.gbxItemDef.Controls.Add(this.cboItem);
            this.gbxItemDef.Location = new System.Drawing.Point(12, 87);
            this.gbxItemDef.Name = "gbxItemDef";
            this.gbxItemDef.Size = new System.Drawing.Size(521, 263);
            this.gbxItemDef.TabIndex = 20;
            this.gbxItemDef.TabStop = false;
            this.gbxItemDef.Text = "Item Definition";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(33, 26);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(27, 13);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Item";
            // 
            // dgvItemDef
            // 
            this.dgvItemDef.AllowUserToAddRows = false;
            this.dgvItemDef.AllowUserToDeleteRows = false;
            itemDefAlternatingStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvItemDef.AlternatingRowsDefaultCellStyle = itemDefAlternatingStyle;
            this.dgvItemDef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemDef.ColumnHeadersHeight = 35;
            this.dgvItemDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItemDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvItemDef.Location = new System.Drawing.Point(6, 62);
            this.dgvItemDef.Name = "dgvItemDef";
            this.dgvItemDef.Size = new System.Drawing.Size(509, 195);
            this.dgvItemDef.TabIndex = 3;
            // 
            // cboItem
            // 
            this.cboItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItem.FormattingEnabled = true;
            this.cboItem.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cboItem.Location = new System.Drawing.Point(66, 23);
            this.cboItem.Name = "cboItem";
            this.cboItem.Size = new System.Drawing.Size(367, 21);
            this.cboItem.TabIndex = 0;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox1.Controls.Add(this._addButton);
            this.GroupBox1.Controls.Add(this._deleteButton);
            this.GroupBox1.Controls.Add(this.dgvItemData);
            this.GroupBox1.Location = new System.Drawing.Point(12, 356);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(956, 273);
            this.GroupBox1.TabIndex = 21;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Item Data";
            // 
            // _addButton
            // 
            this._addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._addButton.Location = new System.Drawing.Point(794, 245);
            this._addButton.Name = "_addButton";
            this._addButton.Size = new System.Drawing.Size(75, 23);
            this._addButton.TabIndex = 6;
            this._addButton.Text = "Add";
            this._addButton.UseVisualStyleBackColor = true;
            this._addButton.Click += new System.EventHandler(this.AddButtonClick);
            // 
            // _deleteButton
            // 
            this._deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._deleteButton.Location = new System.Drawing.Point(875, 245);
            this._deleteButton.Name = "_deleteButton";
            this._deleteButton.Size = new System.Drawing.Size(75, 23);
            this._deleteButton.TabIndex = 5;
            this._deleteButton.Text = "Delete";
            this._deleteButton.UseVisualStyleBackColor = true;
            this._deleteButton.Click += new System.EventHandler(this.DeleteButtonClick);
            // 
            // dgvItemData
            // 
            this.dgvItemData.AllowUserToAddRows = false;
            itemDataAlternatingStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvItemData.AlternatingRowsDefaultCellStyle = itemDataAlternatingStyle;
            this.dgvItemData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvItemData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemData.Location = new System.Drawing.Point(6, 19);
            this.dgvItemData.MultiSelect = false;
            this.dgvItemData.Name = "dgvItemData";
            this.dgvItemData.Size = new System.Drawing.Size(944, 220);
            this.dgvItemData.TabIndex = 4;
            this.dgvItemData.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvItemData_UserDeletingRow);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(831, 12);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(137, 30);
            this.cmdOK.TabIndex = 22;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Location = new System.Drawing.Point(831, 48);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(137, 30);
            this.cmdCancel.TabIndex = 23;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdProgram
            // 
            this.cmdProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdProgram.Location = new System.Drawing.Point(831, 105);
            this.cmdProgram.Name = "cmdProgram";
            this.cmdProgram.Size = new System.Drawing.Size(137, 30);
            this.cmdProgram.TabIndex = 24;
            this.cmdProgram.Text = "Program";
            this.cmdProgram.UseVisualStyleBackColor = true;
            this.cmdProgram.Click += new System.EventHandler(this.cmdProgram_Click);
            // 
            // _saveButton
            // 
            this._saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._saveButton.Location = new System.Drawing.Point(831, 141);
            this._saveButton.Name = "_saveButton";
            this._saveButton.Size = new System.Drawing.Size(137, 30);
            this._saveButton.TabIndex = 25;
            this._saveButton.Text = "Save File";
            this._saveButton.UseVisualStyleBackColor = true;
            this._saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // _find
            // 
            this._find.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._find.Controls.Add(this._errorText);
            this._find.Controls.Add(this._findResults);
            this._find.Controls.Add(this._findButton);
            this._find.Controls.Add(this._findText);
            this._find.Location = new System.Drawing.Point(539, 12);
            this._find.Name = "_find";
            this._find.Size = new System.Drawing.Size(286, 338);
            this._find.TabIndex = 26;
            this._find.TabStop = false;
            this._find.Text = "Find Field";
            // 
            // _errorText
            // 
            this._errorText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._errorText.Location = new System.Drawing.Point(16, 64);
            this._errorText.Name = "_errorText";
            this._errorText.Size = new System.Drawing.Size(249, 158);
            this._errorText.TabIndex = 4;
            this._errorText.Text = "(error)";
            this._errorText.Visible = false;
            // 
            // _findResults
            // 
            this._findResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findResults.BackColor = System.Drawing.SystemColors.Control;
            this._findResults.Location = new System.Drawing.Point(9, 55);
            this._findResults.Name = "_findResults";
            this._findResults.Size = new System.Drawing.Size(268, 274);
            this._findResults.TabIndex = 3;
            this._findResults.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.FindResults_NodeMouseDoubleClick);
            // 
            // _findButton
            // 
            this._findButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._findButton.Location = new System.Drawing.Point(212, 25);
            this._findButton.Name = "_findButton";
            this._findButton.Size = new System.Drawing.Size(65, 23);
            this._findButton.TabIndex = 2;
            this._findButton.Text = "&Find";
            this._findButton.UseVisualStyleBackColor = true;
            this._findButton.Click += new System.EventHandler(this.FindButton_Click);
            // 
            // _findText
            // 
            this._findText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findText.Location = new System.Drawing.Point(9, 27);
            this._findText.Name = "_findText";
            this._findText.Size = new System.Drawing.Size(197, 20);
            this._findText.TabIndex = 0;
            this._findText.TextChanged += new System.EventHandler(this.FindText_TextChanged);
            this._findText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FindText_KeyUp);
            // 
            // DatabaseForm
            // 
            this.ClientSize = new System.Drawing.Size(980, 637);
            this.Controls.Add(this._find);
            this.Controls.Add(this._saveButton);
            this.Controls.Add(this.cmdProgram);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.gbxItemDef);
            this.Controls.Add(this.gbxPartition);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(4, 23);
            this.MinimumSize = new System.Drawing.Size(900, 527);
            this.Name = "DatabaseForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database";
            this.gbxPartition.ResumeLayout(false);
            this.gbxPartition.PerformLayout();
            this.gbxItemDef.ResumeLayout(false);
            this.gbxItemDef.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemDef)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemData)).EndInit();
            this._find.ResumeLayout(false);
            this._find.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

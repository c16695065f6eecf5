/*
 * Edits a list of up to four device configurations in a grid and keeps it in step with an upgrade
 * facade. Each row holds a device type, network id and priority, and a status image shows whether
 * the row has been written to a device. File menu items load and save the list through
 * DeviceConfigFileManager. Radio menu items ask the facade for the connected devices'
 * configuration or write the list back to them. Facade events arrive as handlers that go through
 * InvokeIfRequired with the _disposing flag. The _bindDevices flag decides whether an incoming
 * configuration report may replace the grid contents.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garteno.Protocols.UpgradeApplication;
using Garteno.UpgradeApplication.UserInterface.Facade;
using Garteno.Utilities.Standard;
using Garteno.ComponentModel.Full;

namespace Garteno.UpgradeApplication.UserInterface
{
    /// <summary>
    /// Closing the form only hides it and resets its contents, unless the owner is closing, so one
    /// instance is reused across showings.
    /// </summary>
    public class DeviceConfiguration : Form
    {
        /// <summary>
        /// Set in the constructor and nulled in Dispose after every facade event handler has been
        /// removed.
        /// </summary>
        private IUpgradeApplicationFacade _upgradeFacade;
        private string _currentFileName = string.Empty;
        /// <summary>
        /// Set first thing in Dispose and passed to every InvokeIfRequired call; HandleException
        /// also reads it to skip the facade failure message.
        /// </summary>
        private bool _disposing;
        private bool _dirty;
        /// <summary>
        /// Gates BindDevicesToGrid. It is cleared while a configuration is being written. It is set
        /// again when an upgrade completes, an exception arrives, device selection is cancelled or
        /// a report is requested.
        /// </summary>
        private bool _bindDevices = true;
        /// <summary>
        /// True when the facade reports the multiple-keys protection state; it keeps the download
        /// menu item disabled.
        /// </summary>
        private bool _multipleReadWriteKeys;
        /// <summary>
        /// Set when a type cell fails validation and cleared when one passes; while set,
        /// FormClosing refuses to close.
        /// </summary>
        private bool _validationError;
        /// <summary>
        /// Marks a report the user asked for from this form, so the "mobiles / OTAP2" error is only
        /// shown for those reports.
        /// </summary>
        private bool _initiatedReportConfiguration;

        /// <summary>
        /// Pools of ids for the network id and priority combo columns; each list reads its field
        /// from a device through the given selector.
        /// </summary>
        private UniqueIdList _ntidList = new UniqueIdList(delegate(MultiDeviceConfigBindingSource configBindingSource) { return configBindingSource.NetworkId; });
        private UniqueIdList _priorityList = new UniqueIdList(delegate(MultiDeviceConfigBindingSource configBindingSource) { return configBindingSource.Priority; });

        /// <summary>
        /// Backing list for Devices; replace it through the Devices setter so the grid and edit
        /// menu follow.
        /// </summary>
        private BindingListView<MultiDeviceConfigBindingSource> _devices = new BindingListView<MultiDeviceConfigBindingSource>();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip _menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem radioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveConfigAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSRECFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuRadioReportConfiguration;
        private System.Windows.Forms.ToolStripMenuItem _downloadConfigurationMenuItem;
        private System.Windows.Forms.StatusStrip _statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel _toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.HelpProvider _helpProvider;
        private System.Windows.Forms.TableLayoutPanel _mainTablePanel;
        private System.Windows.Forms.DataGridView _dataGridViewMultiDeviceConfig;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmType;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmNTID;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmPriority;
        private System.Windows.Forms.DataGridViewImageColumn clmStatusImage;
        private System.Windows.Forms.FlowLayoutPanel _readWriteProtectionPanel;
        private System.Windows.Forms.Button buttonReadWriteProtection;
        private System.Windows.Forms.Label labelReadWriteProtectionState;
        private System.Windows.Forms.Label labelReadWriteProtection;

        /// <summary>
        /// Subscribes to all eight facade events before the controls exist, so the handlers must
        /// tolerate an early call. It then builds the controls and binds the combo columns.
        /// </summary>
        internal DeviceConfiguration(IUpgradeApplicationFacade upgradeFacade, string helpFilePath)
        {
            _upgradeFacade = upgradeFacade;
            _upgradeFacade.StartNonInterruptibleAction += UpgradeFacade_StartNonInterruptableAction;
            _upgradeFacade.FinishNonInterruptibleAction += UpgradeFacade_FinishNonInterruptableAction;
            _upgradeFacade.ReportConfigurationResult += this.UpgradeFacade_ReportConfigurationResult;
            _upgradeFacade.UpgradeCompleted += UpgradeFacade_UpgradeCompleted;
            _upgradeFacade.UploadProgressUpdate += this.UploadProgressEventHandler;
            _upgradeFacade.ExceptionOccurred += this.UpgradeFacade_ExceptionOccured;
            _upgradeFacade.RequestSelectDevice += this.UpgradeFacade_RequestSelectDevice;
            _upgradeFacade.WrittenToDevice += this.UpgradeFacade_WrittenToDevice;
			InitializeComponent();
            // Header sizing stays fixed during construction; DeviceConfiguration_Load switches it
            // to AutoSize.
            _dataGridViewMultiDeviceConfig.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            _dataGridViewMultiDeviceConfig.AutoGenerateColumns = false;
            // ensure handle is created
            IntPtr devNull = Handle;

            // bind data to combo boxes
            _ntidList.Update(Devices.ToList());
            // Both id pools are filled from the current (initially empty) device list before being
            // bound as combo sources.
            _priorityList.Update(Devices.ToList());

            // Type cells store the dictionary Key (the DeviceType) in the DeviceType property and
            // display the Value text; CellValidating maps the text back to the key.
            clmType.DataSource = MultiDeviceConfigBindingSource.DeviceTypesDictionary.ToList();
            clmType.ValueMember = "Key";
            clmType.DisplayMember = "Value";

            clmNTID.DisplayMember = "Id";
            clmNTID.ValueMember = "Id";
            // Network id and priority cells both display and store the Id of a UniqueId entry.
            clmNTID.DataSource = _ntidList;
            
            clmPriority.DisplayMember = "Id";
            clmPriority.ValueMember = "Id";
            clmPriority.DataSource = _priorityList;

            // If the facade is already busy when the form is created, the report menu starts
            // disabled; FinishNonInterruptableAction enables it again later.
            if(_upgradeFacade.NonInterruptibleActionInProgress)
            {
                mnuRadioReportConfiguration.Enabled = false;
            }

            _helpProvider.HelpNamespace = helpFilePath;
            Icon = Facade.Properties.Resources.GartenoIcon;
        }

        /// <summary>
        /// Restores automatic header height once the form has loaded.
        /// </summary>
        private void DeviceConfiguration_Load(object sender, EventArgs e)
        {
            _dataGridViewMultiDeviceConfig.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }

		/// <summary>
		/// A finished upgrade lets the next configuration report repopulate the grid.
		/// </summary>
		private void UpgradeFacade_UpgradeCompleted(object sender, EventArgs e)
		{
			_bindDevices = true;
		}

		/// <summary>
		/// Rebinds the grid from the report, refreshes the protection panel, then clears the
		/// user-initiated flag, so BindDevicesToGrid still sees it.
		/// </summary>
		private void UpgradeFacade_ReportConfigurationResult(object sender, EventArgs e)
		{
			this.BindDevicesToGrid();
			this.UpdateReadWriteProtectionState();
			_initiatedReportConfiguration = false;
		}

		/// <summary>
		/// Drops any queued protection request and redraws the panel; used when starting a new
		/// configuration.
		/// </summary>
		private void ClearReadWriteProtectionState()
		{
			this.InvokeIfRequired(_disposing, delegate
				{
					_upgradeFacade.QueueEnableReadWriteProtection = false;
					this.UpdateReadWriteProtectionState();
				});
		}

		/// <summary>
		/// Does nothing while the form is hidden; DeviceConfiguration_VisibleChanged calls it again
		/// when the form becomes visible.
		/// </summary>
		private void UpdateReadWriteProtectionState()
		{
			if (this.Visible)
			{
				this.InvokeIfRequired(_disposing, delegate
					{
						Facade.State.ReadWriteProtectionState state = _upgradeFacade.GetReadWriteProtectionState();
						bool visible = state.Visible;

						_multipleReadWriteKeys = (state is Facade.State.MultipleKeysState);

						_readWriteProtectionPanel.Visible = visible;
						labelReadWriteProtectionState.Text = state.Status;
						// The button is usable only when the state allows locking and no request
						// is already queued.
						buttonReadWriteProtection.Enabled = (state.LockEnabled && !_upgradeFacade.QueueEnableReadWriteProtection);
						// While a request is queued, the button keeps the "queued" text set by
						// buttonReadWriteProtection_Click.
						if(!_upgradeFacade.QueueEnableReadWriteProtection)
						{
							buttonReadWriteProtection.Text = Facade.Properties.Resources.ReadWriteProtection_Enable;
						}
					});
			}
		}

		/// <summary>
		/// Only queues the request with the facade. While it is queued, CanSave refuses saves and
		/// UpdateReadWriteProtectionState keeps the button disabled.
		/// </summary>
		private void buttonReadWriteProtection_Click(object sender, EventArgs e)
		{
			_upgradeFacade.QueueEnableReadWriteProtection = true;
			buttonReadWriteProtection.Enabled = false;
			buttonReadWriteProtection.Text = Facade.Properties.Resources.ReadWriteProtection_QueuedToEnable;
		}

        /// <summary>
        /// Shows a modal chooser built from copies of the existing and configured device lists,
        /// then returns the choice through the event args.
        /// </summary>
        private void UpgradeFacade_RequestSelectDevice(object sender, SelectDeviceEventArgs e)
        {
			SelectDevice ui = new SelectDevice(new BindingListView<MultiDeviceConfigBindingSource>(e.ExistingDevices.ToList()), new BindingListView<MultiDeviceConfigBindingSource>(e.ConfigurationDevices.ToList()));
            this.InvokeIfRequired(_disposing, () => ui.ShowDialog());
			// Cancel and NetworkId are read from the dialog after ShowDialog returns; a cancel
			// lets the next report rebind the grid.
			e.Cancel = ui.Cancelled;
			e.NetworkId = ui.SelectedNTID;
			if (e.Cancel)
			{
				_bindDevices = true;
			}
        }

        /// <summary>
        /// Marks the row whose NetworkId matches the written device and turns its light green; ids
        /// unknown to the grid are ignored.
        /// </summary>
        private void UpgradeFacade_WrittenToDevice(object sender, EventArgs<MultiDeviceConfigBindingSource> e)
        {
            this.InvokeIfRequired(_disposing, delegate
            {
                MultiDeviceConfigBindingSource device = Devices.FirstOrDefault(d => e.Data.NetworkId == d.NetworkId);
                if (device != null)
                {
                    device.WrittenToDevice = true;
                    // Once every row has been written, any queued protection request is cleared.
                    if (Devices.All(d => d.WrittenToDevice))
                    {
						_upgradeFacade.QueueEnableReadWriteProtection = false;
                    }
                    RebindImages();
                }
            });
        }

		/// <summary>
		/// Setting true treats the grid as edited, so written rows no longer count as on the
		/// device. Each WrittenToDevice flag is cleared and the images are redrawn when something
		/// changed. Setting false only records the value.
		/// </summary>
		private bool Dirty
		{
			get
			{
				return _dirty;			
			}
			set
			{
				_dirty = value;

				bool redrawImage = false;
				if (_dirty)
				{
					int rowCount = 0;
					foreach (MultiDeviceConfigBindingSource device in Devices)
					{
						// A missing image in the status cell it checks also forces a redraw.
						if (_dataGridViewMultiDeviceConfig.RowCount > 0 && _dataGridViewMultiDeviceConfig[clmStatusImage.Index, rowCount].Value == null)
						{
							redrawImage = true;
						}
						
						if (device.WrittenToDevice)
						{
							device.WrittenToDevice = false;
							redrawImage = true;
						}						
					}
					if (redrawImage)
					{
						RebindImages();
					}
				}
			}
		}

        /// <summary>
        /// Forwards the facade event to StartNonInterruptableAction.
        /// </summary>
        private void UpgradeFacade_StartNonInterruptableAction(object sender, EventArgs<string> e)
        {
            StartNonInterruptableAction();
        }

        /// <summary>
        /// Disables report and download while the facade runs an action that must not be
        /// interrupted.
        /// </summary>
        private void StartNonInterruptableAction()
        {
            this.InvokeIfRequired(_disposing, delegate
            {
				mnuRadioReportConfiguration.Enabled = false;
				_downloadConfigurationMenuItem.Enabled = false;
            });
        }

        /// <summary>
        /// Forwards the facade event to FinishNonInterruptableAction.
        /// </summary>
        private void UpgradeFacade_FinishNonInterruptableAction(object sender, EventArgs e)
        {
            FinishNonInterruptableAction();
        }

        /// <summary>
        /// Enables report and download again when the facade's action ends.
        /// </summary>
        private void FinishNonInterruptableAction()
        {
            this.InvokeIfRequired(_disposing, delegate
            {
				mnuRadioReportConfiguration.Enabled = true;
				_downloadConfigurationMenuItem.Enabled = true;
            });
        }

		/// <summary>
		/// Replaces the grid with the facade's configuration report, unless _bindDevices is false.
		/// </summary>
		private void BindDevicesToGrid()
		{
			this.InvokeIfRequired(_disposing, () =>
			{
				if (_bindDevices)
				{
					Devices.Clear();
					// A report with any portable device, or connected OTAP2 devices, leaves the
					// grid empty and not dirty.
					if (_upgradeFacade.MultiDeviceConfigurationReport.Any(d => DeviceTypes.IsPortable(d.DeviceType))
						|| _upgradeFacade.ConnectedDevicesAreOtap2())
					{
						if(_initiatedReportConfiguration)
						{
							NotifyUserOfError(Facade.Properties.Resources.DeviceConfigurationAdvancedWindowOnlyForMobilesWithoutOtap2);
						}
						Dirty = false;
					}
					else
					{
						// Copies the report into a new list. Dirty is set so data read from the
						// radio counts as unsaved, and the rows start red.
						Devices = new BindingListView<MultiDeviceConfigBindingSource>(_upgradeFacade.MultiDeviceConfigurationReport.ToList());
						Dirty = true;
						RebindImages();
					}
				}
			});
		}

        /// <summary>
        /// Asks the facade for the connected devices' configuration after giving the user a chance
        /// to save edits.
        /// </summary>
        private void mnuRadioReportConfiguration_Click(object sender, EventArgs e)
        {
			// The short-circuit order means the save prompt appears only when the grid is dirty
			// and saving is allowed. Choosing Yes with a failed save, or Cancel, stops the
			// request.
			if (!Dirty || !CanSave(false) || (DialogResult.Cancel != this.PromptSave()))
			{
				_bindDevices = true;
				_initiatedReportConfiguration = true;
				_upgradeFacade.BeginReportConfiguration(true);
			}
        }

        /// <summary>
        /// A pending validation error or a cancelled save prompt keeps the form open.
        /// </summary>
        private void DeviceConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
			if (_validationError)
			{
				e.Cancel = true;
				return;
			}

            if (this.Dirty)
            {
				// Editing after a protection request discards the queued request before deciding
				// whether to prompt.
				_upgradeFacade.QueueEnableReadWriteProtection = false;

				// When saving is blocked by protection, no prompt is shown and the edits are
				// dropped.
				if(CanSave(false) && (DialogResult.Cancel == this.PromptSave()))
				{
					e.Cancel = true;
					return;
				}
            }

            // Any close not caused by the owner resets the list, dirty flag and file name, then
            // hides the form instead of closing it.
            if (e.CloseReason != CloseReason.FormOwnerClosing)
			{
                Devices.Clear();
                Dirty = false;
                _currentFileName = string.Empty;

				this.Hide();
				e.Cancel = true;
			}
        }

        /// <summary>
        /// Setting a new list rebinds the grid and updates the add and delete menu items; Clear and
        /// Add on the current list do neither.
        /// </summary>
        internal BindingListView<MultiDeviceConfigBindingSource> Devices
        {
            get
            {
                return _devices;
            }
            set
            {
                _devices = value;
                _dataGridViewMultiDeviceConfig.DataSource = Devices;
                UpdateEditMenu();
            }
        }

        /// <summary>
        /// Adds a row only while fewer than four devices exist. The new row takes the first
        /// compatible type and the first unused network id and priority.
        /// </summary>
        private void addDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_devices.Count < 4)
            {
                MultiDeviceConfigBindingSource configBindingSource = new MultiDeviceConfigBindingSource();
                configBindingSource.DeviceType = FindValidDevice(_devices);
                
                _ntidList.Update(this.Devices.ToList());
                // If every id is used, NetworkId keeps the value the new object was created with;
                // the same holds for priority below.
                foreach (UniqueId ntid in _ntidList)
                {
                    if (!ntid.Used)
                    {
                        configBindingSource.NetworkId = ntid.Id;
                        break;
                    }
                }

                _priorityList.Update(this.Devices.ToList());
                foreach (UniqueId priority in _priorityList)
                {
                    if (!priority.Used)
                    {
                        configBindingSource.Priority = priority.Id;
                        break;
                    }
                }

                Devices.Add(configBindingSource);
                // Reassigning the same list to DataSource before RebindImages gives the new row
                // its red light.
                _dataGridViewMultiDeviceConfig.DataSource = Devices;
                RebindImages();
                this.Dirty = true;
            }
            UpdateEditMenu();
        }

        /// <summary>
        /// Returns the first entry of DeviceTypes.All that IsValidDevice accepts for the given
        /// devices, or DeviceType -1 when none fits.
        /// </summary>
        private static DeviceType FindValidDevice(IEnumerable<MultiDeviceConfigBindingSource> devices)
        {
            foreach (DeviceType deviceType in DeviceTypes.All)
            {
                if (IsValidDevice(devices, deviceType))
                {
                    return deviceType;
                }
            }
            // no valid deviceType was found
            return (DeviceType)(-1);
        }

        /// <summary>
        /// TMA and TMB types must not be mixed. The new type is rejected if any existing device is
        /// of the other family, and an empty list accepts any type.
        /// </summary>
        private static bool IsValidDevice(IEnumerable<MultiDeviceConfigBindingSource> devices, DeviceType newType)
        {
            foreach (MultiDeviceConfigBindingSource device in devices)
            {
                if (DeviceTypes.IsTMA(device.DeviceType) && DeviceTypes.IsTMB(newType))
                {
                    return false;
                }
                if (DeviceTypes.IsTMB(device.DeviceType) && DeviceTypes.IsTMA(newType))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Removes the row that holds the current cell, which requires a current cell whenever
        /// devices exist.
        /// </summary>
        private void deleteDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_devices.Count > 0)
            {
                int gridRowIndex = _dataGridViewMultiDeviceConfig.CurrentCell.RowIndex;
                Devices.RemoveAt(gridRowIndex);
                this.Dirty = true;
            }
            UpdateEditMenu();
        }

        /// <summary>
        /// Before a network id or priority edit, recomputes usage with the cell's current value and
        /// limits that cell's dropdown to the filtered unused ids. Cell.Value must be a boxed int
        /// here.
        /// </summary>
        private void _dataGridViewMultiDeviceConfig_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == clmNTID.Index)
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)_dataGridViewMultiDeviceConfig[e.ColumnIndex, e.RowIndex];
                _ntidList.Update(this.Devices.ToList(), (int)cell.Value);
                cell.DataSource = _ntidList.UnusedFilteredList();
            }

            if (e.ColumnIndex == clmPriority.Index)
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)_dataGridViewMultiDeviceConfig[e.ColumnIndex, e.RowIndex];
                _priorityList.Update(this.Devices.ToList(), (int)cell.Value);
                cell.DataSource = _priorityList.UnusedFilteredList();
            }
        }

        /// <summary>
        /// After the edit, recomputes usage with the new value so later edits and additions see it;
        /// a type change refreshes the edit menu.
        /// </summary>
        private void _dataGridViewMultiDeviceConfig_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == clmNTID.Index)
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)_dataGridViewMultiDeviceConfig[e.ColumnIndex, e.RowIndex];
                _ntidList.Update(this.Devices.ToList(), (int)cell.Value);
            }

            if (e.ColumnIndex == clmPriority.Index)
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)_dataGridViewMultiDeviceConfig[e.ColumnIndex, e.RowIndex];
                _priorityList.Update(this.Devices.ToList(), (int)cell.Value);
            }

            if (e.ColumnIndex == clmType.Index)
            {
                UpdateEditMenu();
            }
        }

        /// <summary>
        /// Delete is offered only while the grid has a current cell.
        /// </summary>
        private void _dataGridViewMultiDeviceConfig_SelectionChanged(object sender, EventArgs e)
        {
            if (_dataGridViewMultiDeviceConfig.CurrentCell != null)
            {
                deleteDeviceToolStripMenuItem.Enabled = true;
            }
            else
            {
                deleteDeviceToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Any change other than a status image marks the list dirty, provided rows exist.
        /// </summary>
        private void _dataGridViewMultiDeviceConfig_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clmStatusImage.Index)
            {
                this.Dirty = (_dataGridViewMultiDeviceConfig.RowCount > 0);
            }
        }

        /// <summary>
        /// Checks a new type against the other devices only when there are two or more. The chosen
        /// text is mapped back through DeviceTypesDictionary, and First throws if no entry has that
        /// text.
        /// </summary>
        private void _dataGridViewMultiDeviceConfig_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (_devices.Count > 1 && e.ColumnIndex == clmType.Index)
            {
				//Need to find the key based on check key value pair.
				DeviceType newType = MultiDeviceConfigBindingSource.DeviceTypesDictionary.First(d => d.Value == (e.FormattedValue.ToString())).Key;
				// The check runs against the whole list, including the row being edited with its
				// old type.
				if (!IsValidDevice(_devices, newType))
				{
					NotifyUserOfError(Facade.Properties.Resources.InvalidDeviceSelection);
					e.Cancel = true;
					_validationError = true;
				}
				else
				{
					_validationError = false;
				}
			}
        }

        /// <summary>
        /// Commits an open cell edit before any menu action reads the list.
        /// </summary>
        private void _menuStrip_MenuActivate(object sender, EventArgs e)
        {
            _dataGridViewMultiDeviceConfig.EndEdit();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// After the optional save, starts an empty list, marks it clean and clears any queued
        /// protection request.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Dirty || !CanSave(false) || (DialogResult.Cancel != this.PromptSave()))
            {
                Devices = new BindingListView<MultiDeviceConfigBindingSource>();
                Dirty = false;
                ClearReadWriteProtectionState();
            }
		}

        /// <summary>
        /// Close needs a known file name; both save items need at least one device.
        /// </summary>
        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            newToolStripMenuItem.Enabled = true;
            openToolStripMenuItem.Enabled = true;
            closeToolStripMenuItem.Enabled = !String.IsNullOrEmpty(_currentFileName);
            saveConfigToolStripMenuItem.Enabled = (Devices.Count > 0);
            saveConfigAsToolStripMenuItem.Enabled = (Devices.Count > 0);
        }

        /// <summary>
        /// Returns null when the dialog is cancelled; otherwise stores the chosen path in
        /// _currentFileName and returns it.
        /// </summary>
        private string setCurrentFileNameFromSaveDialog()
        {
            string fileName = string.Empty;
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = Facade.Properties.Resources.DeviceConfigurationFileFilter;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                else
                {
                    fileName = saveFileDialog.FileName;
                    _currentFileName = fileName;
                }
            }
            return fileName;
        }

		/// <summary>
		/// Saving is refused while a key is loaded, keys mismatch or protection is queued. The
		/// prompt argument decides whether the refusal is shown to the user.
		/// </summary>
		private bool CanSave(bool prompt)
		{
			Facade.State.ReadWriteProtectionState state = _upgradeFacade.GetReadWriteProtectionState();
			if ((state is Facade.State.KeyLoadedState) || (state is Facade.State.KeyMismatchState) || _upgradeFacade.QueueEnableReadWriteProtection)
			{
				if (prompt)
				{
                    MessageBox.Show(Facade.Properties.Resources.ReadWriteProtection_CannotSaveWhenEnabled, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);				
				}
				return false;
			}
			return true;
		}

        /// <summary>
        /// Saves to the current file, or asks for one when none is set.
        /// </summary>
        private void saveConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
			if (CanSave(true))
			{
				Save();
			}
        }

        /// <summary>
        /// Always asks for a new path; a cancelled dialog saves nothing.
        /// </summary>
        private void saveConfigAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
			if (CanSave(true))
			{
				if (null != setCurrentFileNameFromSaveDialog())
				{
					Save();
				}
			}
        }

        /// <summary>
        /// When dirty, offers to save first; Cancel or a failed save stops the open.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Dirty)
            {
                if (DialogResult.Cancel != PromptSave())
                {
                    OpenFile();
                }
            }
            else
            {
                OpenFile();
            }
        }
        /// <summary>
        /// A cancelled dialog leaves everything unchanged. A FileFormatException is shown as a
        /// warning, and other exceptions pass to the caller.
        /// </summary>
        private void OpenFile()
        {
            try
            {
                string fileName = string.Empty;
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = Facade.Properties.Resources.DeviceConfigurationFileFilter;
                    openFileDialog.RestoreDirectory = true;
                    if (openFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    else
                    {
                        fileName = openFileDialog.FileName;
                        _currentFileName = fileName;
                    }
                }

                DeviceConfigFileManager fileManager = new DeviceConfigFileManager();
                Devices.Clear();
                // The loaded list replaces the old one through the setter and starts clean with
                // every light red.
                Devices = new BindingListView<MultiDeviceConfigBindingSource>(fileManager.FromFile(_currentFileName));
                Dirty = false;
                RebindImages();
            }
            catch (FileFormatException ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Blocks report rebinding while the facade writes the list to the devices; a later upgrade
        /// completion or error allows it again.
        /// </summary>
        private void DownloadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
			_bindDevices = false;
			_upgradeFacade.BeginWriteConfigurationTable(Devices, (s) => { DownloadConfiguration_Complete(s); });
        }

		/// <summary>
		/// Completion callback passed to BeginWriteConfigurationTable; it hands the result to the
		/// facade's matching End call.
		/// </summary>
		private void DownloadConfiguration_Complete(IAsyncResult result)
		{
			_upgradeFacade.EndDeviceConfigurationOperation(result);
		}

        /// <summary>
        /// Download needs at least one device, an idle facade and not the multiple-keys state.
        /// </summary>
        private void radioToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            _downloadConfigurationMenuItem.Enabled = (Devices.Count > 0 && !_upgradeFacade.NonInterruptibleActionInProgress && !_multipleReadWriteKeys);
        }

        /// <summary>
        /// Returns false only when no file name was set and the user cancelled the dialog; on
        /// success the list becomes clean.
        /// </summary>
        private bool Save()
        {
            if (String.IsNullOrEmpty(_currentFileName))
            {
                if (String.IsNullOrEmpty(setCurrentFileNameFromSaveDialog()))
                {
                    return false;
                }
            }

            DeviceConfigFileManager fileManager = new DeviceConfigFileManager();
            fileManager.ToFile(Devices.ToList(), _currentFileName);
            Dirty = false;

            return true;
        }
        /// <summary>
        /// Yes saves and becomes Cancel if the save fails, so callers stop; No and Cancel pass
        /// through unchanged.
        /// </summary>
        private DialogResult PromptSave()
        {
            DialogResult result = MessageBox.Show(Facade.Properties.Resources.SaveChanges, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (!Save())
                {
                    return DialogResult.Cancel;
                }
            }
            return result;
        }

        /// <summary>
        /// Pairs list items with grid rows by position. It sets a 16×16 green icon for written
        /// devices and a red one otherwise.
        /// </summary>
        private void RebindImages()
        {
            if (_dataGridViewMultiDeviceConfig.RowCount > 0)
            {
                int rowCount = 0;
                foreach (MultiDeviceConfigBindingSource configBindingSource in (IEnumerable<MultiDeviceConfigBindingSource>)_dataGridViewMultiDeviceConfig.DataSource)
                {
                    if (configBindingSource.WrittenToDevice)
                    {
                        ((DataGridViewImageCell)_dataGridViewMultiDeviceConfig[clmStatusImage.Index, rowCount]).Value = new Icon(Facade.Properties.Resources.green_traffic_light, new Size(16, 16)).ToBitmap();
                    }
                    else
                    {
                        ((DataGridViewImageCell)_dataGridViewMultiDeviceConfig[clmStatusImage.Index, rowCount]).Value = new Icon(Facade.Properties.Resources.red_traffic_light, new Size(16, 16)).ToBitmap();
                    }
                    rowCount++;
                }
            }
        }

        /// <summary>
        /// Subject to the same protection check as saving, writes the device records into a chosen
        /// folder.
        /// </summary>
        private void saveSRECFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
			if (CanSave(true))
			{
				DeviceConfigFileManager fileManager = new DeviceConfigFileManager();

				FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
				
				if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
				{
					fileManager.SaveSRecords(Devices, folderBrowserDialog.SelectedPath);
				}
			}
        }

        /// <summary>
        /// Calls Close, which goes through FormClosing and ends up hiding the form.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Images set before the form is first shown are refreshed here.
        /// </summary>
        private void DeviceConfiguration_Shown(object sender, EventArgs e)
        {
            RebindImages();
        }

        /// <summary>
        /// Shows only the last line of the task text, e.g. "Connecting" + NewLine + "Writing block
        /// 3" shows "Writing block 3".
        /// </summary>
        private void UploadProgressEventHandler(object sender, ProgressEventArgs e)
        {
            string message = e.Task.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Last();
            UpdateProgress(message);
        }

        private void UpdateProgress(string message)
        {
            this.InvokeIfRequired(_disposing, () => _toolStripStatusLabel1.Text = message);
        }

        private void UpgradeFacade_ExceptionOccured(object sender, EventArgs<Exception> e)
        {
            HandleException(e.Data);
        }

        /// <summary>
        /// Any facade exception re-enables report binding and puts a status message in the strip,
        /// chosen by exception type.
        /// </summary>
        private void HandleException(Exception e)
        {
			_bindDevices = true;
            if (e is TimeoutException)
            {
                UpdateProgress(Facade.Properties.Resources.TimeoutOccurred);
            }
            else if(e is DeviceConfigurationException)
            {
                UpdateProgress(Facade.Properties.Resources.DeviceConfigurationFailed);
            }
            else if (!_disposing)
            {
                UpdateProgress(_upgradeFacade.FailureStatusMessage);
            }
        }

        /// <summary>
        /// Shows an error box with the form's title through InvokeIfRequired.
        /// </summary>
        private void NotifyUserOfError(string message)
        {
            this.InvokeIfRequired(_disposing, () => MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error));        
		}

        /// <summary>
        /// Add is enabled below four devices, and Delete whenever at least one device exists.
        /// </summary>
        private void UpdateEditMenu()
        {
            if (_devices.Count > 0)
            {
                addDeviceToolStripMenuItem.Enabled = (_devices.Count < 4);
                deleteDeviceToolStripMenuItem.Enabled = true;
            }
            else
            {
                addDeviceToolStripMenuItem.Enabled = true;
                deleteDeviceToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Refreshes the protection panel each time the form is shown, since updates are skipped
        /// while it is hidden.
        /// </summary>
        private void DeviceConfiguration_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                UpdateReadWriteProtectionState();
            }
        }

        /// <summary>
        /// Opens the help file at the keyword assigned to this form.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, _helpProvider.HelpNamespace, HelpNavigator.TopicId, _helpProvider.GetHelpKeyword(this));
        }

		/// <summary>
		/// _disposing is set before the controls go, so handlers that are already pending see it.
		/// All eight facade handlers are removed so the facade no longer calls into this form.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            this._disposing = true;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_upgradeFacade != null))
            {
                _upgradeFacade.StartNonInterruptibleAction -= UpgradeFacade_StartNonInterruptableAction;
                _upgradeFacade.FinishNonInterruptibleAction -= UpgradeFacade_FinishNonInterruptableAction;
                _upgradeFacade.ReportConfigurationResult -= this.UpgradeFacade_ReportConfigurationResult;
                _upgradeFacade.UpgradeCompleted -= UpgradeFacade_UpgradeCompleted;
                _upgradeFacade.UploadProgressUpdate -= this.UploadProgressEventHandler;
                _upgradeFacade.ExceptionOccurred -= this.UpgradeFacade_ExceptionOccured;
                _upgradeFacade.RequestSelectDevice -= this.UpgradeFacade_RequestSelectDevice;
                _upgradeFacade.WrittenToDevice -= this.UpgradeFacade_WrittenToDevice;
                _upgradeFacade = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, grid, status strip and protection panel, applies resources and
        /// connects every control event handled above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceConfiguration));
            this._menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSRECFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRadioReportConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this._downloadConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._statusStrip = new System.Windows.Forms.StatusStrip();
            this._toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this._helpProvider = new System.Windows.Forms.HelpProvider();
            this._mainTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this._dataGridViewMultiDeviceConfig = new System.Windows.Forms.DataGridView();
            this.clmType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmNTID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmPriority = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmStatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this._readWriteProtectionPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonReadWriteProtection = new System.Windows.Forms.Button();
            this.labelReadWriteProtectionState = new System.Windows.Forms.Label();
            this.labelReadWriteProtection = new System.Windows.Forms.Label();
            this._menuStrip.SuspendLayout();
            this._statusStrip.SuspendLayout();
            this._mainTablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridViewMultiDeviceConfig)).BeginInit();
            this._readWriteProtectionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _menuStrip
            // 
            this._menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.radioToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this._menuStrip, "_menuStrip");
            this._menuStrip.Name = "_menuStrip";
            this._menuStrip.MenuActivate += new System.EventHandler(this._menuStrip_MenuActivate);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveConfigToolStripMenuItem,
            this.saveConfigAsToolStripMenuItem,
            this.saveSRECFilesToolStripMenuItem});
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            // 
            // saveConfigToolStripMenuItem
            // 
            this.saveConfigToolStripMenuItem.Name = "saveConfigToolStripMenuItem";
            resources.ApplyResources(this.saveConfigToolStripMenuItem, "saveConfigToolStripMenuItem");
            this.saveConfigToolStripMenuItem.Click += new System.EventHandler(this.saveConfigToolStripMenuItem_Click);
            // 
            // saveConfigAsToolStripMenuItem
            // 
            this.saveConfigAsToolStripMenuItem.Name = "saveConfigAsToolStripMenuItem";
            resources.ApplyResources(this.saveConfigAsToolStripMenuItem, "saveConfigAsToolStripMenuItem");
            this.saveConfigAsToolStripMenuItem.Click += new System.EventHandler(this.saveConfigAsToolStripMenuItem_Click);
            // 
            // saveSRECFilesToolStripMenuItem
            // 
            this.saveSRECFilesToolStripMenuItem.Name = "saveSRECFilesToolStripMenuItem";
            resources.ApplyResources(this.saveSRECFilesToolStripMenuItem, "saveSRECFilesToolStripMenuItem");
            this.saveSRECFilesToolStripMenuItem.Click += new System.EventHandler(this.saveSRECFilesToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addDeviceToolStripMenuItem,
            this.deleteDeviceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // addDeviceToolStripMenuItem
            // 
            this.addDeviceToolStripMenuItem.Name = "addDeviceToolStripMenuItem";
            resources.ApplyResources(this.addDeviceToolStripMenuItem, "addDeviceToolStripMenuItem");
            this.addDeviceToolStripMenuItem.Click += new System.EventHandler(this.addDeviceToolStripMenuItem_Click);
            // 
            // deleteDeviceToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteDeviceToolStripMenuItem, "deleteDeviceToolStripMenuItem");
            this.deleteDeviceToolStripMenuItem.Name = "deleteDeviceToolStripMenuItem";
            this.deleteDeviceToolStripMenuItem.Click += new System.EventHandler(this.deleteDeviceToolStripMenuItem_Click);
            // 
            // radioToolStripMenuItem
            // 
            this.radioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRadioReportConfiguration,
            this._downloadConfigurationMenuItem});
            this.radioToolStripMenuItem.Name = "radioToolStripMenuItem";
            resources.ApplyResources(this.radioToolStripMenuItem, "radioToolStripMenuItem");
            this.radioToolStripMenuItem.DropDownOpening += new System.EventHandler(this.radioToolStripMenuItem_DropDownOpening);
            // 
            // mnuRadioReportConfiguration
            // 
            this.mnuRadioReportConfiguration.Name = "mnuRadioReportConfiguration";
            resources.ApplyResources(this.mnuRadioReportConfiguration, "mnuRadioReportConfiguration");
            this.mnuRadioReportConfiguration.Click += new System.EventHandler(this.mnuRadioReportConfiguration_Click);
            // 
            // _downloadConfigurationMenuItem
            // 
            resources.ApplyResources(this._downloadConfigurationMenuItem, "_downloadConfigurationMenuItem");
            this._downloadConfigurationMenuItem.Name = "_downloadConfigurationMenuItem";
            this._downloadConfigurationMenuItem.Click += new System.EventHandler(this.DownloadConfigurationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // _statusStrip
            // 
            this._statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripStatusLabel1});
            resources.ApplyResources(this._statusStrip, "_statusStrip");
            this._statusStrip.Name = "_statusStrip";
            // 
            // _toolStripStatusLabel1
            // 
            this._toolStripStatusLabel1.Name = "_toolStripStatusLabel1";
            resources.ApplyResources(this._toolStripStatusLabel1, "_toolStripStatusLabel1");
            // 
            // _mainTablePanel
            // 
            resources.ApplyResources(this._mainTablePanel, "_mainTablePanel");
            this._mainTablePanel.Controls.Add(this._dataGridViewMultiDeviceConfig, 0, 0);
            this._mainTablePanel.Controls.Add(this._readWriteProtectionPanel, 0, 1);
            this._mainTablePanel.Name = "_mainTablePanel";
            // 
            // _dataGridViewMultiDeviceConfig
            // 
            this._dataGridViewMultiDeviceConfig.AllowUserToAddRows = false;
            this._dataGridViewMultiDeviceConfig.AllowUserToDeleteRows = false;
            this._dataGridViewMultiDeviceConfig.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._dataGridViewMultiDeviceConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGridViewMultiDeviceConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmType,
            this.clmNTID,
            this.clmPriority,
            this.clmStatusImage});
            resources.ApplyResources(this._dataGridViewMultiDeviceConfig, "_dataGridViewMultiDeviceConfig");
            this._dataGridViewMultiDeviceConfig.Name = "_dataGridViewMultiDeviceConfig";
            this._dataGridViewMultiDeviceConfig.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this._dataGridViewMultiDeviceConfig_CellBeginEdit);
            this._dataGridViewMultiDeviceConfig.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this._dataGridViewMultiDeviceConfig_CellEndEdit);
            this._dataGridViewMultiDeviceConfig.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this._dataGridViewMultiDeviceConfig_CellValidating);
            this._dataGridViewMultiDeviceConfig.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this._dataGridViewMultiDeviceConfig_CellValueChanged);
            this._dataGridViewMultiDeviceConfig.SelectionChanged += new System.EventHandler(this._dataGridViewMultiDeviceConfig_SelectionChanged);
            // 
            // clmType
            // 
            this.clmType.DataPropertyName = "DeviceType";
            resources.ApplyResources(this.clmType, "clmType");
            this.clmType.Name = "clmType";
            this.clmType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clmNTID
            // 
            this.clmNTID.DataPropertyName = "NetworkId";
            resources.ApplyResources(this.clmNTID, "clmNTID");
            this.clmNTID.Name = "clmNTID";
            this.clmNTID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clmPriority
            // 
            this.clmPriority.DataPropertyName = "Priority";
            resources.ApplyResources(this.clmPriority, "clmPriority");
            this.clmPriority.Name = "clmPriority";
            this.clmPriority.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clmStatusImage
            // 
            resources.ApplyResources(this.clmStatusImage, "clmStatusImage");
            this.clmStatusImage.Name = "clmStatusImage";
            // 
            // _readWriteProtectionPanel
            // 
            resources.ApplyResources(this._readWriteProtectionPanel, "_readWriteProtectionPanel");
            this._readWriteProtectionPanel.Controls.Add(this.buttonReadWriteProtection);
            this._readWriteProtectionPanel.Controls.Add(this.labelReadWriteProtectionState);
            this._readWriteProtectionPanel.Controls.Add(this.labelReadWriteProtection);
            this._readWriteProtectionPanel.Name = "_readWriteProtectionPanel";
            // 
            // buttonReadWriteProtection
            // 
            resources.ApplyResources(this.buttonReadWriteProtection, "buttonReadWriteProtection");
            this.buttonReadWriteProtection.Name = "buttonReadWriteProtection";
            this.buttonReadWriteProtection.UseVisualStyleBackColor = true;
            this.buttonReadWriteProtection.Click += new System.EventHandler(this.buttonReadWriteProtection_Click);
            // 
            // labelReadWriteProtectionState
            // 
            resources.ApplyResources(this.labelReadWriteProtectionState, "labelReadWriteProtectionState");
            this.labelReadWriteProtectionState.Name = "labelReadWriteProtectionState";
            // 
            // labelReadWriteProtection
            // 
            resources.ApplyResources(this.labelReadWriteProtection, "labelReadWriteProtection");
            this.labelReadWriteProtection.Name = "labelReadWriteProtection";
            // 
            // DeviceConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this._mainTablePanel);
            this.Controls.Add(this._statusStrip);
            this.Controls.Add(this._menuStrip);
            this._helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this._helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MainMenuStrip = this._menuStrip;
            this.Name = "DeviceConfiguration";
            this._helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceConfiguration_FormClosing);
            this.Load += new System.EventHandler(this.DeviceConfiguration_Load);
            this.Shown += new System.EventHandler(this.DeviceConfiguration_Shown);
            this.VisibleChanged += new System.EventHandler(this.DeviceConfiguration_VisibleChanged);
            this._menuStrip.ResumeLayout(false);
            this._menuStrip.PerformLayout();
            this._statusStrip.ResumeLayout(false);
            this._statusStrip.PerformLayout();
            this._mainTablePanel.ResumeLayout(false);
            this._mainTablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridViewMultiDeviceConfig)).EndInit();
            this._readWriteProtectionPanel.ResumeLayout(false);
            this._readWriteProtectionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Linq;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Garteno.VoiceAnnunciation;
using XpaCore;

namespace UI
{
    /// <summary>
    /// A page navigator consists of a number of records preceded by their common name. 
    /// The common name is UIID0. Each record comprises fields. The value of UIID0 is 
    /// sequential. The UI according to the value of UIIDO displays a specified 
    /// field per row. 
    /// </summary>
    [ToolboxItem(true)]
    public partial class fldPageNavigator : fldBaseField, INavigator, IXmlReportable
    {
        /// <summary>
        /// Occurs when the Add button is clicked.
        /// </summary>
        public event EventHandler<NavigatorEventArgs> AddRecordNavigator;

        /// <summary>
        /// Occurs when the Delete button is clicked.
        /// </summary>
        public event EventHandler<NavigatorEventArgs> DeleteRecordNavigator;

        /// <summary>
        /// Occurs when the Repeat button is clicked.
        /// </summary>
        public event EventHandler<NavigatorEventArgs> RepeatRecordNavigator;

        /// <summary>
        /// Occurs when the Position has been changed by the user.
        /// </summary>
        public event EventHandler<EventArgs<string>> PositionChanged;

        /// <summary>
        /// Occurs when the value of Position should be offloaded into the UIID.
        /// </summary>
        public event EventHandler<NavigatorEventArgs> ChangePositionStorage;

        /// <summary>
        /// Occurs when form validation is performed implicitly.
        /// </summary>
        public event EventHandler<CancelEventArgs> ValidateForm;

        int _numberRecords;
        string _navigatorDescription = string.Empty;
        int _oldPosition = -1;
        bool _changingSelector;
        bool _storingPosition;
        string _subNav = string.Empty;
        fldGridField _grid;
        string _gridId;
        bool _buttonAddVisible;
        bool _buttonRepeatVisible;
        bool _buttonDeleteVisible;

        /// <summary>
        /// Gets or sets the associated GridField.
        /// </summary>
        [DefaultValue(null)]
        public string GridID
        {
            // Once a grid is attached, its ID is reported and assignments are ignored. The stored
            // ID applies only before attachment.
            get
            {
                if (_grid == null)
                {
                    return _gridId;
                }

                return _grid.ID;
            }

            set
            {
                if (_grid == null)
                {
                    _gridId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the UIID used to hold guide values for the selection drop-down.
        /// </summary>
        public string GuideUIID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UIID used to hold the currently selected value of this page navigator.
        /// This value is held across page loads so that the page navigator can be restored to the
        /// same position after executing a field action.
        /// </summary>
        public string PositionStorageUIID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value which indicates whether form validation should be suppressed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SuppressFormValidation { get; set; } = false;

        bool _printInProgress = false;

        /// <summary>
        /// Constructs a new instance of fldPageNavigator.
        /// </summary>
        public fldPageNavigator()
        {
            InitializeComponent();
            _changingSelector = false;
        }

        /// <summary>
        /// Implements interface fldBaseField.SetName
        /// </summary>
        /// <param name="newName">New name for the navigator, format is "navigator description"|"combo label"</param>
        public override void SetName(string newName)
        {
            // The name must contain a '|'. Text before it is the navigator description, and text
            // after it is the combo label. Without the separator, reading strings[1] throws.
            string[] strings = newName.Split(new char[] { '|' });

            _navigatorDescription = strings[0];
            lblComboDescription.Text = strings[1];
        }

        void Field_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click while Control is held shows the combo label with the position and grid
            // UIIDs.
            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.Control)
            {
                RaiseDisplayUiidEvent(this, new EventArgs<string[]>(new[] { lblComboDescription.Text,
                                                                            "Position: " + PositionStorageUIID + ", Grid ID: " + GridID }));
            }
        }

        #region Handle the GUI events

        /// <summary>
        /// This handler is wired to SelectedIndexChanged. The comparison stops a loop, because
        /// setting Position selects the same index in the drop-down again.
        /// </summary>
        void cboSelector_Click(object sender, EventArgs e)
        {
            if (Position != cboSelector.SelectedIndex + 1)
            {
                Position = cboSelector.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Handles the Click event of the Add button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        void cmdAdd_Click(object sender, EventArgs e)
        {
            // Validation is skipped when there is no current record (Position 0), so the first
            // record can be added to an empty navigator. Repeat, by contrast, always validates.
            CancelEventArgs args = new CancelEventArgs();

            if (Position != 0)
            {
                EventFiringProxy.Fire(ValidateForm, this, args);
            }

            if (args.Cancel)
            {
                return;
            }

            // Form validation is held off while the add runs, so moving focus into the grid does
            // not trigger it.
            SuppressFormValidation = true;

            // Without an attached grid, the request is passed to AddRecordNavigator handlers, but
            // only when a GridID names a grid to resolve.
            if (_grid == null)
            {
                if (!string.IsNullOrEmpty(GridID))
                {
                    EventFiringProxy.Fire(AddRecordNavigator, this, new NavigatorEventArgs(this));
                }
            }
            else
            {
                // The action is ignored while the child grid is in the middle of a key operation.
                if (!ChildGridPerformingKeyOperation())
                {
                    _grid.Add();
                    _grid.Focus();
                }
            }

            SuppressFormValidation = false;

            SetActionkeysEnabledDisabled();
        }

        /// <summary>
        /// Handles the Click event of the Delete button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        void cmdDelete_Click(object sender, EventArgs e)
        {
            // Delete runs without form validation, because the record being left is the one
            // removed.
            SuppressFormValidation = true;

            if (_grid == null)
            {
                if (!string.IsNullOrEmpty(GridID))
                {
                    EventFiringProxy.Fire(DeleteRecordNavigator, this, new NavigatorEventArgs(this));
                }
            }
            else
            {
                if (!ChildGridPerformingKeyOperation())
                {
                    _grid.Delete(null, true);
                }
            }

            SuppressFormValidation = false;

            SetActionkeysEnabledDisabled();
        }

        /// <summary>
        /// Handles the Click event of the Repeat button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        void cmdRepeat_Click(object sender, EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();

            EventFiringProxy.Fire(ValidateForm, this, args);

            if (args.Cancel)
            {
                return;
            }

            SuppressFormValidation = true;

            if (_grid == null)
            {
                if (!string.IsNullOrEmpty(GridID))
                {
                    EventFiringProxy.Fire(RepeatRecordNavigator, this, new NavigatorEventArgs(this));
                }
            }
            else
            {
                if (!ChildGridPerformingKeyOperation())
                {
                    _grid.Repeat();
                    _grid.Focus();
                }
            }

            SuppressFormValidation = false;

            SetActionkeysEnabledDisabled();
        }

        /// <summary>
        /// Only called when _grid is set. A missing child grid counts as not busy.
        /// </summary>
        bool ChildGridPerformingKeyOperation()
        {
            return _grid.ChildGrid?.PerformingKeyOperation ?? false;
        }

        /// <summary>
        /// When the user selects the next item, this will update the text in the selection box.
        /// </summary>
        /// <param name="position">The index in the combo-box which should be made the current item.</param>
        public void SetPositionAndUpdateDropDown(int position)
        {
            Position = position;

            UpdatePosition(true);
        }

        /// <summary>
        /// Gets or sets the number of records in this page navigator.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int NumberRecords
        {
            // The slider range is 1 to NumberRecords + 1, so Maximum is one past the last record.
            // A count below 1 is stored as 0 and leaves the slider at 0..1 with no ticks.
            get
            {
                return _numberRecords;
            }

            set
            {
                _numberRecords = value;

                if (_numberRecords < 1)
                {
                    sldSelector.Minimum = 0;
                    sldSelector.Maximum = 1;
                    sldSelector.TickFrequency = 0;

                    _numberRecords = 0;
                }
                else if (_numberRecords == 1)
                {
                    // Maximum is raised before Minimum becomes 1. Setting the TrackBar value here,
                    // while Minimum may still be 0, keeps the value inside the range the control
                    // enforces.
                    sldSelector.Maximum = _numberRecords + 1;

                    UpdateSelectorValueIfRequired();

                    sldSelector.Minimum = 1;
                    sldSelector.TickFrequency = 0;
                }
                else
                {
                    sldSelector.Maximum = _numberRecords + 1;

                    UpdateSelectorValueIfRequired();

                    sldSelector.Minimum = 1;

                    if (_numberRecords > 10)
                    {
                        // Keeps about ten ticks however many records there are. For example, 25
                        // records give Maximum 26 and a tick every 2 (26 / 10, integer division).
                        sldSelector.TickFrequency = sldSelector.Maximum / 10;
                    }
                    else
                    {
                        sldSelector.TickFrequency = 1;
                    }
                }

                // Pulls the current position back when the record count shrinks below it. For
                // example, sitting on record 7 when the count drops to 4 moves to 4.
                Position = (Position > _numberRecords) ? _numberRecords : Position;

                // _oldPosition is the last position the storage handler accepted. -1 means there
                // is none, so UpdatePosition cannot roll back to it.
                if (_numberRecords > 0)
                {
                    _oldPosition = 1;
                }
                else
                {
                    _oldPosition = -1;
                }

                // After any count change, the drop-down and slider are enabled only when at least
                // one record exists.
                SetActionkeysEnabledDisabled();
            }
        }

        void UpdateSelectorValueIfRequired()
        {
            if (CommonGlobals.IsUnix(Environment.OSVersion))
            {
                // sldSelector.Value = 1 is required for mono.
                // Without this, record 1 appears selected, but
                // it appears blank numbers and the next
                // and previous buttons must be toggled before
                // the record becomes populated. Sliding the
                // trackbar element does not resolve this issue.
                // While a page is set up, record 1 is not stored over a position stored before:
                // SetUpField then puts the slider there, and a page opened again (as Tools >
                // Database does) stored 1 over it, a change to the file just saved.
                bool storing = _storingPosition;
                _storingPosition = storing || (ProjectGlobals.InitialisingFields && Convert.ToInt32(ProjectGlobals.TransformerInterface.GetValueByUIID(PositionStorageUIID, 1)) != 0);
                sldSelector.Value = 1;
                _storingPosition = storing;
            }
        }

        /// <summary>
        /// Gets or sets the position of the record in the page navigator.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Position
        {
            get
            {
                return sldSelector.Value;
            }

            // Values above Maximum are clamped here. Values below the slider's Minimum are not
            // clamped, and the TrackBar rejects them.
            set
            {
                if (value > sldSelector.Maximum)
                {
                    value = sldSelector.Maximum;
                }

                sldSelector.Value = value;

                if (_numberRecords >= 1)
                {
                    UpdateTheLocationTextBox();
                }
                else
                {
                    cboSelector.Items.Clear();
                }

                // The storage UIID is offloaded only when it still holds 0, meaning no position
                // has been stored yet. A later move does not raise ChangePositionStorage from
                // here; UpdatePosition raises it instead.
                if (value != 0 && Convert.ToInt32(ProjectGlobals.TransformerInterface.GetValueByUIID(PositionStorageUIID, 1)) == 0)
                {
                    EventFiringProxy.Fire(ChangePositionStorage, this, new NavigatorEventArgs(this));
                }
            }
        }

        /// <summary>
        /// Update label in current item in the selector (i.e. for current active GuideUIID record)
        /// </summary>
        public void UpdateDropDownLabel()
        {
            // Position is 1-based while the items are 0-based, so record 3 is item 2. The guard
            // skips an empty list and a position past the list.
            if (cboSelector.Items.Count >= 1 &&
                Position >= 1 &&
                cboSelector.Items.Count >= Position)
            {
                // update label at current item in selector (i.e.. current active GuideUIID record)
                cboSelector.Items[Position - 1] = MakeDropDownLabel(Position);
            }
        }

        string MakeDropDownLabel(int index)
        {
            string label = null;

            // When the description equals the NULL resource, the label shows just the guide value
            // with no prefix.
            if (!string.Equals(_navigatorDescription, Resources.NULL))
            {
                label = _navigatorDescription + ": " + Convert.ToString(ProjectGlobals.TransformerInterface.GetValueByUIID(GuideUIID, index));
            }
            else
            {
                label = ProjectGlobals.TransformerInterface.GetValueByUIID(GuideUIID, index).ToString();
            }

            return label;
        }

        /// <summary>
        /// Discard the contents of the drop-down and rebuild it by querying the DataTransformer.
        /// </summary>
        void ReBuildDropDown()
        {
            cboSelector.Items.Clear();

            // Entries come from the guide UIID's record count, not from NumberRecords. Entry i
            // (zero-based) shows record i + 1.
            int recordCount = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(GuideUIID);

            for (int i = 1; i <= recordCount; i++)
            {
                cboSelector.Items.Add(MakeDropDownLabel(i));
            }
        }

        void UpdateTheLocationTextBox()
        {
            UpdateTheLocationTextBox(false);
        }

        /// <summary>
        /// The drop-down is rebuilt only on request or when it is empty. Otherwise only the
        /// selection moves, and existing labels can stay out of date until UpdateDropDownLabel or a
        /// refresh runs.
        /// </summary>
        void UpdateTheLocationTextBox(bool refreshTextBox)
        {
            if (sldSelector.Value > 0)
            {
                if (ProjectGlobals.TransformerInterface != null)
                {
                    if (refreshTextBox || cboSelector.Items.Count == 0)
                    {
                        ReBuildDropDown();
                    }

                    // The selection is skipped when the drop-down has fewer entries than the
                    // position, for example when the guide UIID reports fewer records than
                    // NumberRecords.
                    if (cboSelector.Items.Count >= Position)
                    {
                        cboSelector.SelectedIndex = Position - 1;
                    }
                }
            }
            else
            {
                cboSelector.Items.Clear();
            }
        }

        void cmdBack_Click(object sender, EventArgs e)
        {
            if (sldSelector.Value > 1)
            {
                sldSelector.Value--;
            }
        }

        /// <summary>
        /// The upper limit is the record count, not the slider Maximum, which sits one higher.
        /// </summary>
        void cmdForward_Click(object sender, EventArgs e)
        {
            if (_numberRecords > sldSelector.Value)
            {
                sldSelector.Value++;
            }
        }

        public override bool GetEnabled()
        {
            return this.sldSelector.Enabled;
        }

        public override string GetName()
        {
            return _navigatorDescription;
        }

        /// <summary>
        /// Sets the guide value; the value is ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GuideValue
        {
            // Assignments are accepted and ignored.
            set { }
        }

        /// <summary>
        /// Returns or sets the number of the record.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        int INavigator.Position
        {
            get
            {
                return sldSelector.Value;
            }

            // This setter can be re-entered through the slider's ValueChanged handlers. The flag
            // makes a nested call a no-op until the outer call finishes.
            set
            {
                if (_changingSelector)
                {
                    // avoid re-entrant code
                    return;
                }

                _changingSelector = true;

                // Assigning the same value would not raise ValueChanged, so the change handler is
                // called directly to force the position to be refreshed.
                if (sldSelector.Value == value)
                {
                    // ensure existing position is re-selected
                    sldSelector_Change(null, null);
                }
                else if (value < sldSelector.Minimum)
                {
                    sldSelector.Value = sldSelector.Minimum;
                }
                else
                {
                    sldSelector.Value = value;
                }

                UpdateTheLocationTextBox();

                _changingSelector = false;
            }
        }

        /// <summary>
        /// The slider is the single source of the position. Every route (buttons, drop-down,
        /// property setters) ends up here through ValueChanged.
        /// </summary>
        void sldSelector_Change(Object sender, EventArgs e)
        {
            // With no records, any movement is forced back to 0, so Position reads 0 whenever the
            // navigator is empty.
            if (_numberRecords == 0)
            {
                sldSelector.Value = 0;
            }
            else
            {
                // two reasons for why the change occurred:
                // (1) user scrolled to a different position
                // (2) we force refreshed a position
                if ((sldSelector.Value != _oldPosition) && (!UpdatePosition()))
                {
                    _changingSelector = false;
                }
            }
        }

        void sldSelector_Scroll(Object sender, EventArgs e)
        {
            if (_numberRecords > 1)
            {
                UpdateTheLocationTextBox();
            }
        }

        void UserControl_Resize(object sender, EventArgs e)
        {
            UserControl_Resize();
        }

        void UserControl_Resize()
        {
            lblComboDescription.Visible = true;
            cboSelector.Visible = true;
            cmdBack.Visible = true;
            cmdForward.Visible = true;

            cmdAdd.Text = Resources.Navigation_Add;
            cmdRepeat.Text = Resources.Navigation_Repeat;
            cmdDelete.Text = Resources.Navigation_Delete;

            // Runs on every resize and layout, so the enabled state also follows the record count
            // here.
            SetActionkeysEnabledDisabled();

            // Override the designer-supplied left-positioning of
            // the buttons, and position the buttons in sequence
            // for however many buttons are visible.
            // Button widths are left as they are RE designer.
            int leftPos = cboSelector.Right + 10;
            foreach (var btn in new[] { cmdBack, cmdForward, cmdAdd, cmdRepeat, cmdDelete })
            {
                if (btn.Visible)
                {
                    btn.Left = leftPos;
                    leftPos = btn.Width + btn.Left + 10;
                }
            }
        }

        void SetActionkeysEnabledDisabled()
        {
            cboSelector.Enabled = (_numberRecords >= 1);
            sldSelector.Enabled = (_numberRecords >= 1);
        }

        #endregion

        /// <summary>
        /// Gets or sets the value of the record number in the page navigator.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        public override int RecordNumber
        {
            get
            {
                return sldSelector.Value;
            }

            set
            {
                if (sldSelector != null)
                {
                    sldSelector.Value = value;
                }
            }
        }

        public override string GetUiid()
        {
            return GuideUIID;
        }

        /// <summary>
        /// Enables the navigator's controls.
        /// </summary>
        public override void SetEnabled()
        {
            this.EnableDisableControls(true);
        }

        /// <summary>
        /// Gets field's associated value.
        /// </summary>
        /// <returns>The value held by the field.</returns>
        public override object GetValue()
        {
            return sldSelector.Value;
        }

        /// <summary>
        /// Gets a value indicating whether this object's visibility has been turned on.
        /// </summary>
        /// <returns>Always true.</returns>
        public override bool GetVisible()
        {
            return true;
        }

        /// <summary>
        /// Disables the navigator's controls.
        /// </summary>
        public override void SetDisabled()
        {
            this.EnableDisableControls(false);
        }

        /// <summary>
        /// Also removes the control from tab order when disabled. The drop-down is not touched
        /// here; it follows the record count instead.
        /// </summary>
        void EnableDisableControls(bool enable)
        {
            sldSelector.Enabled = enable;
            cmdBack.Enabled = enable;
            cmdForward.Enabled = enable;
            cmdAdd.Enabled = enable;
            cmdDelete.Enabled = enable;
            cmdRepeat.Enabled = enable;
            TabStop = enable;
        }

        /// <summary>
        /// Implements SetUiid()
        /// </summary>
        /// <param name="uiid">The guide UIID.</param>
        public override void SetUiid(string uiid)
        {
            GuideUIID = uiid;
        }

        /// <summary>
        /// Implements SetInvisible()
        /// </summary>
        public override void SetInvisible()
        {
            // Only the slider is hidden. GetVisible still returns true.
            sldSelector.Visible = false;
            TabStop = false;
        }

        /// <summary>
        /// The combo label, provided in case it is required by decoupling code in the designer.
        /// </summary>
        public string ComboLabel
        {
            get
            {
                return lblComboDescription.Text;
            }
        }

        /// <summary>
        /// The ID of the page navigator to use as a sub-navigator.
        /// </summary>
        [DefaultValue("")]
        public string SubNavigator
        {
            get
            {
                return _subNav;
            }

            set
            {
                _subNav = value;
            }
        }

        /// <summary>
        /// Gets or sets the grid associated with this page navigator.
        /// </summary>
        [DefaultValue(null)]
        public fldGridField GridControl
        {
            get
            {
                return _grid;
            }

            // The old grid is detached before the new one is attached, so no grid keeps a
            // reference to this navigator. The new grid inherits the current button choices.
            set
            {
                if (_grid != null)
                {
                    _grid.SetGridNavigator(null);
                }

                _grid = value;

                if (_grid != null)
                {
                    _grid.AllowUserToDeleteRows = ButtonDelete;
                    _grid.AddDeleteViaPageNavigator = ButtonAdd;
                    _grid.RepeatViaPageNavigator = ButtonRepeat;

                    _grid.SetGridNavigator(this);
                }
            }
        }

        bool UpdatePosition()
        {
            return UpdatePosition(false);
        }

        /// <summary>
        /// Returns true only when a PositionStorageUIID exists and its handler accepted the move.
        /// Without a storage UIID, PositionChanged is still raised but the result is false.
        /// </summary>
        bool UpdatePosition(bool refreshTextBox)
        {
            bool result = false;

            // A move being stored is not stored again when the form validation it runs refreshes
            // this navigator (UpdateNavigatorByGridId); the storage is written once it returns.
            if (!string.IsNullOrEmpty(PositionStorageUIID) && !_storingPosition)
            {
                NavigatorEventArgs args = new NavigatorEventArgs(this);

                _storingPosition = true;
                try
                {
                    EventFiringProxy.Fire(ChangePositionStorage, this, args);
                }
                finally
                {
                    _storingPosition = false;
                }

                // A handler that leaves Result false vetoes the move. The slider snaps back to the
                // last accepted position, and PositionChanged and the drop-down refresh are
                // skipped.
                if ((!args.Result) && (_oldPosition != -1))
                {
                    sldSelector.Value = _oldPosition;
                    return false;
                }
                else
                {
                    result = true;
                    // Only an accepted move becomes the new roll-back point.
                    _oldPosition = sldSelector.Value;
                }
            }

            // Notify that the position has changed so the UIID associated
            // with this page navigator can be updated.
            EventFiringProxy.Fire(PositionChanged, this, new EventArgs<string>(PositionStorageUIID));

            // Runs after PositionChanged, so the drop-down labels read the values the handlers
            // have just put in place.
            UpdateTheLocationTextBox(refreshTextBox);

            return result;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Add button should be displayed.
        /// </summary>
        public bool ButtonAdd
        {
            get
            {
                return _buttonAddVisible;
            }

            // Changing visibility re-runs the layout so the remaining buttons close up.
            set
            {
                _buttonAddVisible = value;
                cmdAdd.Visible = value;
                UserControl_Resize();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Repeat button should be displayed.
        /// </summary>
        public bool ButtonRepeat
        {
            get
            {
                return _buttonRepeatVisible;
            }

            set
            {
                _buttonRepeatVisible = value;
                cmdRepeat.Visible = value;
                UserControl_Resize();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Delete button should be displayed.
        /// </summary>
        public bool ButtonDelete
        {
            get
            {
                return _buttonDeleteVisible;
            }

            set
            {
                _buttonDeleteVisible = value;
                cmdDelete.Visible = value;
                UserControl_Resize();
            }
        }

        void fldPageNavigator_Layout(object sender, LayoutEventArgs e)
        {
            UserControl_Resize();
        }

        /// <inheritdoc/>
        public XElement ToXml(FormToXml serializer, XElement parentNode, int currentNavigatorStream, bool forcePrint)
        {
            // Guards against re-entry, because printing a record can reach this navigator again
            // through the serializer. The flag is cleared in finally, so an exception does not
            // block later prints.
            if (!_printInProgress)
            {
                _printInProgress = true;
                try
                {
                    // A sub-navigator is printed only through its parent, which passes forcePrint
                    // true, and never on its own.
                    if (serializer.IsSubNavigator(this) == false || forcePrint == true)
                    {
                        if (this.GridControl == null)
                        {
                            // Create an XML element for the records
                            XElement records = new XElement("records");
                            parentNode.Add(records);
                            AddTabIndexAttribute(records);

                            // Add the combo description as a label
                            records.Add(new XElement("label", ComboLabel));

                            // Flip the navigator through every record in the drop-down and print each one
                            for (int count = 1; count <= this.cboSelector.Items.Count; count++)
                            {
                                Position = count;
                                ToXml(serializer, records, currentNavigatorStream);
                            }
                        }
                        else
                        {
                            // With a grid attached, the grid prints the records itself and no
                            // drop-down walk happens.
                            GridControl.ToXml(serializer, parentNode, NavigatorStream, true);
                        }
                    }
                }
                finally
                {
                    _printInProgress = false;
                }
            }

            return parentNode;
        }

        internal void ToXml(FormToXml serializer, XElement parentNode, int currentNavigatorStream)
        {
            // Call FormToXml.HasChildrenInCurrentStream to see if there are any controls to print, except for the subnavigator.
            fldPageNavigator childNavigator = serializer.GetSubNavigator(this);
            bool hasChildren = FormToXml.HasChildrenInCurrentStream(ParentForm, this);

            // A record element is written only when there is something to put in it: the form's
            // controls for this stream, a sub-navigator, or both.
            if (hasChildren || childNavigator != null)
            {
                XElement record = new XElement("record");
                if (childNavigator != null)
                {
                    // Marks records that hold a nested navigator's output.
                    record.Add(new XAttribute("type", "parentNavigator"));
                }

                parentNode.Add(record);

                // Add the combo description as a label
                if (this.GridControl == null)
                {
                    record.Add(new XElement("label", cboSelector.Text));
                }

                // Call FormToXml.OutputControls
                if (hasChildren)
                {
                    serializer.OutputControls(ParentForm.Controls, record, this);
                }

                // Add the child stuff to the appropriate part
                if (childNavigator != null)
                {
                    // The sub-navigator is forced to print inside this record, nesting its records
                    // under the parent's current one.
                    childNavigator.ToXml(serializer, record, currentNavigatorStream, true);
                }
            }
        }

        /// <summary>
        /// Indicates whether this navigator will process its own children.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ProcessChildren
        {
            get { return false; }
        }
    }
}

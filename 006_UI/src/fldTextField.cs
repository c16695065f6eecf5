/*
 * A WinForms field built from a caption label, a text box, an optional browse button and an
 * optional show/hide toggle, laid out in one row of a four-column table. Values enter through
 * SetValue, which can format an int as hex or swap a key for its display text, and leave through
 * GetValue; user edits reach OnChange, but SetValue's own writes do not. Validation goes through
 * RaiseManualValidateEvent on Enter, after a file is browsed, and in Validating once the text box
 * has been left. ReadOnly is the central switch: SetEnabled and SetDisabled both go through it,
 * and the first value it receives is latched and keeps the field read-only from then on. Masking
 * is held in the text box's PasswordChar.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Transformer;
using Types;
using XpaCore;
using System.Collections.Generic;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities.Full;

namespace UI
{
    /// <summary>
    /// Serves as both an editable field and, through ToXml and ProcessChildren, an IXmlReportable
    /// leaf that adds exactly one element per print.
    /// </summary>
    [ToolboxItem(true)]
    internal class fldTextField : fldFleetBaseField, IXmlReportable
    {
        // 9679 is Unicode for a large bullet point used for obfuscating typed text
        private const char                            MASKED_FIELD_CHARACTER = '●';
        /// <summary>
        /// Scaled once by the screen DPI factor in the constructor; at a factor of 1.5 the browse
        /// column becomes 90 pixels wide.
        /// </summary>
        private const float                           DEFAULT_BUTTON_WIDTH   = 60f;

        /// <summary>
        /// Record numbers whose stored value ClickEventHandler blanked while exposing the mask
        /// toggle; this class only adds to the list, which is shared through
        /// VisibleMaskButtonRecords.
        /// </summary>
        private readonly List<int>                    _visibleMaskButtonRecords = new List<int>();

        private readonly float                        _buttonWidth;

        private bool                                  _readOnly;
        private bool                                  _browsable;
        private bool                                  _masked;
        /// <summary>
        /// Null until ReadOnly is first assigned; reading InitialReadOnly before that throws, as
        /// Nullable.Value does.
        /// </summary>
        private bool?                                 _initialReadOnly;
        /// <summary>
        /// Set when focus leaves the text box and cleared after one Validating pass, so validation
        /// runs once per leave.
        /// </summary>
        private bool                                  _okToValidate;
        /// <summary>
        /// True only while SetValue writes the text, so Text1_Change does not report programmatic
        /// writes as user edits.
        /// </summary>
        private bool                                  _suppressChangeEvent;
        /// <summary>
        /// With DisplayEnumString the box shows the display text, while GetValue returns this key.
        /// </summary>
        private string                                _keyValue;
        /// <summary>
        /// Fetched on first use by GetComboItems and kept for the life of the control.
        /// </summary>
        private ComboItems                            _comboItems;
        private bool                                  _isVisible                  = true;
        /// <summary>
        /// Share of the control's width given to the label column; with the default 0.5 and a width
        /// of 324 the label gets 162.
        /// </summary>
        private double                                _labelWidthFactor           = 0.5;

        private IContainer                            components;
        protected internal TextBox                    Text1;
        protected internal Label                      Label1;
        internal TableLayoutPanel                     TableLayoutPanel1;
        internal Button                               ButtonBrowse;
        private CheckBox                              _maskButton;

        public event EventHandler<KeyEventArgs> TextKeyUp;

        internal event EventHandler<EventArgs<bool>> EnabledStateChanged;

        [DefaultValue("")]
        public string BrowseExtension { get; set; } = String.Empty;

        /// <summary>
        /// Builds the child controls, then shares one context menu between the user control and its
        /// text box. The click handler is attached to the label, the text box and the control
        /// itself, so the masked-field path runs wherever the field is clicked.
        /// </summary>
        public fldTextField()
        {
            InitializeComponent();
            _buttonWidth = DEFAULT_BUTTON_WIDTH * CommonGlobals.ScreenDpiFactor;
            // Browsable is false at this point, so the hidden browse button starts out of the tab
            // order.
            ButtonBrowse.TabStop = Browsable;
            ButtonBrowse.Text  = Resources.Browse;

            _maskButton.TabStop = Masked;

            ContextMenu = PrepareContextMenu();
            Text1.ContextMenu = ContextMenu;
            Text1.ContextMenu.Popup += ContextMenuPopupEventHandler;

            Label1.MouseClick   += ClickEventHandler;
            Text1.MouseClick    += ClickEventHandler;
            MouseClick          += ClickEventHandler;
        }

        /// <summary>
        /// When the text is hidden by PasswordChar but no toggle is shown (the state
        /// SetMaskButtonVisibility(false) leaves), a click on an enabled field blanks the stored
        /// value for this record without validation, remembers the record, and reveals the toggle.
        /// Once the toggle is shown, Masked is true and later clicks skip this branch.
        /// </summary>
        protected override void ClickEventHandler(object sender, MouseEventArgs e)
        {
            if (IsTextMasked && !Masked)
            {
                if (WrapperItem.Field.GetEnabled())
                {
                    _visibleMaskButtonRecords.Add(WrapperItem.Field.RecordNumber);
                    ProjectGlobals.TransformerInterface.SetValueByUIIDWithoutValidation(WrapperItem.Field.GetUiid(), string.Empty, WrapperItem.Field.RecordNumber, true);
                    SetMaskButtonVisibility(visible: true);
                }
            }
            base.ClickEventHandler(sender, e);
        }

        /// <summary>
        /// Adds undo and clipboard entries after the base menu's items, with "-" entries as
        /// separators.
        /// </summary>
        protected override ContextMenu PrepareContextMenu()
        {
            var contextMenu = base.PrepareContextMenu();
            contextMenu.MenuItems.Add("-");
            contextMenu.MenuItems.Add(Resources.ControlContextMenu_Undo,    MenuUndo);
            contextMenu.MenuItems.Add("-");
            contextMenu.MenuItems.Add(Resources.Cut,                        MenuCut);
            contextMenu.MenuItems.Add(Resources.Copy,                       MenuCopy);
            contextMenu.MenuItems.Add(Resources.Paste,                      MenuPaste);
            contextMenu.MenuItems.Add("-");
            contextMenu.MenuItems.Add(Resources.SelectAll,                  MenuSelectAll);
            return contextMenu;
        }

        private void MenuUndo(object sender, EventArgs e)
        {
            Text1.Undo();
        }

        private void MenuCut(object sender, EventArgs e)
        {
            Cut();
        }

        private void MenuCopy(object sender, EventArgs e)
        {
            Copy();
        }

        private void MenuPaste(object sender, EventArgs e)
        {
            Paste();
        }

        private void MenuSelectAll(object sender, EventArgs e)
        {
            SelectAll();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "No good at anticipating failures here.")]
        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            // The filter comes from BrowseExtension, which is empty unless set.
            var fileDialog = new OpenFileDialog
                {
                    Filter = CommonGlobals.ToFileFilter(BrowseExtension)
                };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                var oldText = Text1.Text;
                Text1.Text = fileDialog.FileName;
                // The chosen path is written first so that validation sees it.
                var args = new ManualValidateEventArgs();
                RaiseManualValidateEvent(this, args);
                if (args.Cancel)
                {
                    // revert to the previous text
                    Text1.Text = oldText;
                    // The same args object is raised again, so its Cancel is already true when the
                    // second round starts; that round runs with the old text back in place.
                    RaiseManualValidateEvent(this, args);
                }
            }
        }

        protected override void OnDisplayUiid(object sender, EventArgs<string[]> eventArgs)
        {
            RaiseDisplayUiidEvent(sender, eventArgs);
        }

        /// <summary>
        /// Selected text on a writable field gives Cut, Copy and Paste; selected text on a
        /// read-only field gives nothing, not even Copy; no selection gives Paste only when
        /// writable.
        /// </summary>
        public override EditFlags GetEditOperations()
        {
            if (Text1.SelectionLength > 0)
            {
                if (!_readOnly)
                {
                    return EditFlags.Cut | EditFlags.Copy | EditFlags.Paste;
                }
                return EditFlags.None;
            }
            if (!_readOnly)
            {
                return EditFlags.Paste;
            }
            return EditFlags.None;
        }

        public override void Copy()
        {
            Text1.Copy();
        }

        public override void Cut()
        {
            Text1.Cut();
        }

        public override void Paste()
        {
            Text1.Paste();
        }

        public override void SelectAll()
        {
            Text1.SelectAll();
        }

        /// <summary>
        /// ButtonBrowse is disabled before ReadOnly is set, because the ReadOnly setter picks gray
        /// text when that button is disabled. EnabledStateChanged fires last, so listeners see the
        /// new state.
        /// </summary>
        public override void SetDisabled()
        {
            if (HideWhenDisabled)
            {
                // go away, for real (not grayed out)
                Hide();
            }
            SetTabStop(false);
            // explicitly disable our button as well
            ButtonBrowse.Enabled       = false;
            _maskButton.Enabled        = false;
            ReadOnly                   = true;
            EventFiringProxy.Fire(EnabledStateChanged, this, new EventArgs<bool>(false));
        }

        /// <summary>
        /// The chained assignment sets every listed property to false, ending with _isVisible,
        /// which GetVisible reports. The next ReadOnly assignment makes all of these visible again.
        /// </summary>
        public override void SetInvisible()
        {
            Label1.Visible =
            Text1.Visible  =
            Label1.Enabled =
            ButtonBrowse.Visible = 
            _maskButton.Visible  = 
            _isVisible = false;
            SetTabStop(false);
        }

        public override bool GetVisible() {
            return _isVisible;
        }

        /// <summary>
        /// Limits the number of characters, not pixels.
        /// </summary>
        public override void SetUIWidth(int uiWidth)
        {
            Text1.MaxLength = uiWidth;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextBox TextBox
        {
            get { return Text1; }
        }

        /// <summary>
        /// Mirror of SetDisabled: the button is enabled before ReadOnly is cleared, so the label
        /// keeps normal colours. A field first made read-only stays read-only, because the setter
        /// ORs in the latched value.
        /// </summary>
        public override void SetEnabled()
        {
            if (HideWhenDisabled)
            {
                // show us
                Show();
            }
            SetTabStop(true);
            ButtonBrowse.Enabled = true;
            _maskButton.Enabled  = true;
            ReadOnly             = false;
            EventFiringProxy.Fire(EnabledStateChanged, this, new EventArgs<bool>(true));
            GetUiidNotFound      = false;
        }

        /// <summary>
        /// Tab stops are left unchanged when the Tag reads "ipAddrLabel"; any other Tag, or none,
        /// is updated.
        /// </summary>
        private void SetTabStop(bool toSet)
        {
            // The system does some low level thing to the IP Address Control 
            // that causes us to be unable to tab to it using keyboard. This logic exists to keep it disabled
            if ((Tag == null) || (Tag.ToString() != "ipAddrLabel"))
            {
                TabStop = toSet;
            }
        }

        /// <summary>
        /// Enabled state follows ReadOnly alone, not the control's Enabled or Visible.
        /// </summary>
        public override bool GetEnabled()
        {
            return (!ReadOnly);
        }

        /// <summary>
        /// Hex takes precedence over the enum key; otherwise the visible text is returned.
        /// </summary>
        public override object GetValue()
        {
            if (DisplayAsHex) return ConvertFromHex(Text);
            if (DisplayEnumString) return _keyValue;
            return Text;
        }

        public override void SetValue(object newValue)
        {
            // Unchecking the toggle fires MaskButton_CheckedChanged, which hides the text again
            // before the new value appears.
            if (Masked)
            {
                _maskButton.Checked = false;
            }

            // we should be able to do the following anytime, but we run
            // into difficulties when we do it during the change event
            _suppressChangeEvent = true;
            // Null and the literal "Undefined" both display as an empty box.
            if (newValue == null || newValue.ToString() == "Undefined") newValue = String.Empty;
            // With DisplayAsHex a boxed int is formatted as hex; an empty string from the
            // line above is shown as an empty box.
            if (DisplayAsHex && newValue is int) newValue = FormatAsHex(ID, RecordNumber, (int)newValue);
            string textToSet = Convert.ToString(newValue);
            if (DisplayEnumString)
            {
                _keyValue = textToSet;
                // Maps the stored key to its paired display text, so the box shows that text while
                // _keyValue keeps the key for GetValue.
                textToSet = GetComboItems().Find(kv => kv.Key == _keyValue).Value;
            }
            // The write is marshalled to the control's UI thread when called from another thread.
            this.InvokeIfRequired(() => Text = textToSet);
            _suppressChangeEvent = false;
        }

        /// <summary>
        /// Formatting zero gives the full padded width of this field's hex text.
        /// </summary>
        public int GetMaxHexLength()
        {
            return fldBaseField.FormatAsHex(ID, RecordNumber, 0).Length;
        }

        private ComboItems GetComboItems()
        {
            if (_comboItems == null)
            {
                _comboItems = ProjectGlobals.TransformerInterface.GetComboItemsByUiid(ID, RecordNumber);
            }
            return _comboItems;
        }

        /// <summary>
        /// After the base handling the box is cleared; the label is struck through only when
        /// running from the IDE and NavigatorStream is 0.
        /// </summary>
        public override void UiidNotFound()
        {
            base.UiidNotFound();
            SetValue("");
            if (CommonGlobals.IsExecutingFromIDE() && NavigatorStream == 0)
            {
                Label1.Font = new Font(Label1.Font.FontFamily, Label1.Font.Size, FontStyle.Strikeout);
            }
        }

        private void Text1_Change(object sender, EventArgs e)
        {
            if (!_suppressChangeEvent)
            {
                OnChange();
            }
        }

        private void Text1_KeyDown(object sender, KeyEventArgs e)
        {
            OnTextKeyDown(e);
        }

        private void Text1_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnTextKeyPress(e);
        }

        private void Text1_KeyUp(object sender, KeyEventArgs e)
        {
            EventFiringProxy.Fire(TextKeyUp, sender, e);
        }

        /// <summary>
        /// Hook for derived fields; key-down does nothing here.
        /// </summary>
        protected virtual void OnTextKeyDown(KeyEventArgs e)
        {
            // do nothing
        }

        /// <summary>
        /// Character code 27 is Escape. Enter raises validation at once instead of waiting for
        /// focus to leave, and the Cancel result is not acted on here.
        /// </summary>
        protected virtual void OnTextKeyPress(KeyPressEventArgs e)
        {
            // we really only grok escape at this level
            if (e.KeyChar == 27)
            {
                OnEscape();
            }
            // but if the enter key was pressed then we should force a field validation immediately, and cause more ancestors
            // to perform their ancestorvalidate as well, just to be safe
            else if (e.KeyChar == '\r')
            {
                var args = new ManualValidateEventArgs();

                RaiseManualValidateEvent(this, args);
            }
        }

        public override string Caption
        {
            get { return Label1.Text; }
            set { Label1.Text = value; }
        }

        /// <summary>
        /// Reads and writes the inner text box rather than the user control's own Text; SetValue,
        /// GetValue and validation all go through this property.
        /// </summary>
        public string Text {
            get { return Text1.Text; }
            set
            {
                Text1.Text = value;
            }
        }

        protected override void SetLabelColor()
        {
            SetLabelColor(ForeColor);
        }

        private void SetLabelColor(Color newColor)
        {
            Label1.SetForegroundColour(NavigatorStream, newColor);
            ButtonBrowse.SetForegroundColour(NavigatorStream, newColor);
        }

        public override double LabelWidthFactor
        {
            get { return _labelWidthFactor; }
            set
            {
                _labelWidthFactor = value;
                RefreshColumnSizes();
            }
        }

        /// <summary>
        /// Columns 0 and 1 are Percent styles, so the widths set here act as their shares of
        /// whatever the absolute columns 2 and 3 leave. Worked example: width 324 and factor 0.5
        /// give 162 to the label; with Browsable, the text column gets 162 - 60 = 102 and column 3
        /// gets 60. With Masked only, the toggle takes 22 + 3 + 2 = 27 and the text column 135.
        /// Browsable wins if both are set.
        /// </summary>
        private void RefreshColumnSizes()
        {
            TableLayoutPanel1.ColumnStyles[0].Width = Convert.ToSingle(_labelWidthFactor * Width);
            float remainingWidth = this.Width - TableLayoutPanel1.ColumnStyles[0].Width;
            if (Browsable)
            {
                TableLayoutPanel1.ColumnStyles[1].Width = remainingWidth - _buttonWidth;
                TableLayoutPanel1.ColumnStyles[2].Width = 0;
                TableLayoutPanel1.ColumnStyles[3].Width = _buttonWidth;
            }
            else if(Masked)
            {
                int buttonWidth = _maskButton.Width + _maskButton.Margin.Left + _maskButton.Margin.Right;
                TableLayoutPanel1.ColumnStyles[1].Width = remainingWidth - buttonWidth;
                TableLayoutPanel1.ColumnStyles[2].Width = buttonWidth;
                TableLayoutPanel1.ColumnStyles[3].Width = 0;
            }
            else
            {
                TableLayoutPanel1.ColumnStyles[1].Width = remainingWidth;
                TableLayoutPanel1.ColumnStyles[2].Width = 0;
                TableLayoutPanel1.ColumnStyles[3].Width = 0;
            }
        }

        [DefaultValue(false)]
        public bool Browsable
        {
            get { return _browsable; }
            set
            {
                // The tab stop follows visibility, so a hidden button is not tabbed to.
                _browsable = value;
                ButtonBrowse.TabStop = value;
                RefreshColumnSizes();
            }
        }

        [DefaultValue(false)]
        public bool Masked
        {
            get { return _masked; }
            set
            {
                // Visibility, tab stop and PasswordChar all follow one flag.
                _masked = value;
                _maskButton.Visible = value;
                _maskButton.TabStop = value;
                SetMasked(value);
                RefreshColumnSizes();
            }
        }

        /// <summary>
        /// Reflects the text box's PasswordChar, not Masked, so it can be true while no toggle is
        /// shown.
        /// </summary>
        public bool IsTextMasked => Text1.PasswordChar == MASKED_FIELD_CHARACTER;

        public List<int> VisibleMaskButtonRecords => _visibleMaskButtonRecords;

        private void SetMasked(bool masked)
        {
            // new char() is '\0', which turns password display off.
            Text1.PasswordChar = (masked) ? MASKED_FIELD_CHARACTER : new char();
        }

        /// <summary>
        /// Masked follows the argument, but SetMasked(true) then hides the text either way. With
        /// visible false, the text is masked and no toggle is shown; ClickEventHandler looks for
        /// exactly that state.
        /// </summary>
        public void SetMaskButtonVisibility(bool visible = false)
        {
            Masked = visible;
            SetMasked(true);
            RefreshColumnSizes();
        }

        [DefaultValue(false)]
        public bool MultiLineText
        {
            get { return Text1.Multiline; }
            set { Text1.Multiline = value; }
        }

        [DefaultValue(ScrollBars.None)]
        public ScrollBars ScrollBarsText
        {
            get { return Text1.ScrollBars; }
            set { Text1.ScrollBars = value; }
        }

        [DefaultValue(DockStyle.None)]
        public DockStyle DockStyleText
        {
            get { return Text1.Dock; }
            set { Text1.Dock = value; }
        }

        [DefaultValue(false)]
        public bool DisplayEnumString { get; set; }

        [DefaultValue(false)]
        public bool DisplayAsHex { get; set; }

        /// <summary>
        /// Throws until ReadOnly has been assigned at least once.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool InitialReadOnly
        {
            get { return _initialReadOnly.Value; }
        }

        /// <summary>
        /// Assigning ReadOnly also makes the field enabled and visible again, undoing SetInvisible.
        /// </summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                // initialreadonly cannot be changed - we have to know if we were initialized readonly, otherwise we 
                // may not end up using AllowRClick to prevent pops with disabled requests
                if (!_initialReadOnly.HasValue) _initialReadOnly = value;
                Enabled = true;
                Label1.Visible = Label1.Enabled = true;
                Text1.Visible = Text1.Enabled = true;
                // The latched value is ORed in: initialised true, a later false still leaves the
                // field read-only.
                _readOnly = Text1.ReadOnly = value || _initialReadOnly.Value;
                _isVisible = true;
                if (_readOnly)
                {
                    // A read-only field with an enabled browse button keeps black text, since a
                    // path can still be browsed in; otherwise the text is grayed.
                    if (ButtonBrowse.Enabled)
                    {
                        SetLabelColor(SystemColors.WindowText);
                        Text1.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        SetLabelColor(SystemColors.GrayText);
                        Text1.ForeColor = SystemColors.GrayText;
                    }
                    Text1.BackColor = SystemColors.Control;
                }
                else
                {
                    SetLabelColor(SystemColors.WindowText);
                    Text1.BackColor = SystemColors.Window;
                    Text1.ForeColor = SystemColors.WindowText;
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ProcessChildren
        {
            get { return false; }
        }

        /// <summary>
        /// Adds a "text" element carrying the label and the current text only when the stream
        /// matches the print stream; otherwise nothing is added and the parent node is returned.
        /// </summary>
        public XElement ToXml(FormToXml serializer, XElement parentNode, int currentNavigatorStream, bool forcePrint)
        {
            if (currentNavigatorStream == GetNavigatorStreamForPrintIfSet())
            {
                XElement result = new XElement("text");
                AddTabIndexAttribute(result); // TabOrder is in the .NET Control and not in fldBaseField
                AddEnabledAttribute(result);
                result.Add(new XElement("label", Label1.Text));
                result.Add(new XElement("value", Text1.Text));
                parentNode.Add(result);
                return result;
            }
            return parentNode;
        }

        private void Text1_Leave(object sender, EventArgs e)
        {
            _okToValidate = true;
        }

        /// <summary>
        /// Without a preceding Leave the handler does nothing. A disabled text box skips validation
        /// but still clears the flag.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "No good at anticipating failures here.")]
        private void Text1_Validating(object sender, CancelEventArgs e)
        {
            var cancelArgs = new ManualValidateEventArgs();
            if (_okToValidate)
            {
                // we need to invoke this handler from within the control's thread context
                if (Text1.Enabled)
                {
                    this.InvokeIfRequired(() =>
                        {
                            RaiseManualValidateEvent(this, cancelArgs);
                            // Only a move that leaves the page is refused (Mono has cleared the
                            // page's active control by then). Mono cannot refuse a move to another
                            // field of the page: it repeats the move at once, validating (and
                            // telling) again, and leaves that field's active control on this text
                            // box, which throws when that field is focused later.
                            Control page = Parent;
                            while (page != null && !(page is IUserForm)) page = page.Parent;
                            // Walks up the parents to the nearest IUserForm; with no such ancestor
                            // a refusal always cancels.
                            e.Cancel = cancelArgs.Cancel && (page == null || ((ContainerControl)page).ActiveControl == null);
                            // A refused value the focus leaves all the same shows the stored one
                            // again, as a refused browse puts back the text before it.
                            if (cancelArgs.Cancel && !e.Cancel) Text = GetCurrentProviderValue(DisplayAsHex, ID, RecordNumber);
                            if (e.Cancel) Focus();
                            // Example: stored "00FF" and typed "FF" both trim to "FF", so the
                            // stored zero-padded text is put back.
                            if (!e.Cancel && DisplayAsHex)
                            {
                                var originalValue = GetCurrentProviderValue(DisplayAsHex, ID, RecordNumber);
                                // to prevent the backstrip str from stripping the zeros
                                // (common), we need to compare the trimmed strings and not do
                                // anything if they are the same
                                if (originalValue.TrimStart(new[] { '0' }) == Text.TrimStart(new[] { '0' }))
                                {
                                    Text = originalValue;
                                }
                            }
                        });
                }
                // Cleared even when nothing was raised, so the next validation needs another
                // Leave.
                _okToValidate = false;
            }
        }

        /// <summary>
        /// Checked shows plain text with the open-eye image; unchecked masks the text again.
        /// </summary>
        private void MaskButton_CheckedChanged(object sender, EventArgs e)
        {
            SetMasked(!_maskButton.Checked);
            _maskButton.Image = _maskButton.Checked ? Properties.Resources.Eye : Properties.Resources.EyeHidden;
        }

        [DefaultValue(false)]
        public bool HideWhenDisabled { get; set; }

        /// <summary>
        /// The base Dispose runs in finally, so it still runs if disposing the components throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Designer layout: column 0 holds the label, 1 the text box, 2 the mask toggle and 3 the
        /// browse button. These column styles stay in force until Browsable, Masked or
        /// LabelWidthFactor is set.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            Text1             = new TextBox();
            Label1            = new Label();
            TableLayoutPanel1 = new TableLayoutPanel();
            ButtonBrowse      = new Button();
            _maskButton       = new CheckBox();
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // Text1
            // 
            Text1.Anchor     = AnchorStyles.Left | AnchorStyles.Right;
            Text1.Font       = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Text1.Location   = new Point(141, 21);
            Text1.Name       = "Text1";
            Text1.Size       = new Size(76, 20);
            Text1.TabIndex   = 0;
            Text1.TextChanged += Text1_Change;
            Text1.KeyDown    += Text1_KeyDown;
            Text1.KeyPress   += Text1_KeyPress;
            Text1.KeyUp      += Text1_KeyUp;
            Text1.Leave      += Text1_Leave;
            Text1.Validating += Text1_Validating;
            // 
            // Label1
            // 
            Label1.BackColor = SystemColors.Control;
            Label1.Dock      = DockStyle.Fill;
            Label1.Font      = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label1.Location  = new Point(3, 0);
            Label1.Name      = "Label1";
            Label1.Size      = new Size(132, 62);
            Label1.TabIndex  = 1;
            Label1.Text      = "Field";
            Label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.ColumnCount = 4;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62.5f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.5f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 76f));
            TableLayoutPanel1.Controls.Add(Label1, 0, 0);
            TableLayoutPanel1.Controls.Add(Text1, 1, 0);
            TableLayoutPanel1.Controls.Add(ButtonBrowse, 3, 0);
            TableLayoutPanel1.Controls.Add(_maskButton, 2, 0);
            TableLayoutPanel1.Dock     = DockStyle.Fill;
            TableLayoutPanel1.Location = new Point(0, 0);
            TableLayoutPanel1.Name     = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.Size     = new Size(324, 62);
            TableLayoutPanel1.TabIndex = 5;
            // 
            // ButtonBrowse
            // 
            ButtonBrowse.Anchor   = AnchorStyles.Left;
            ButtonBrowse.Location = new Point(250, 19);
            ButtonBrowse.Name     = "ButtonBrowse";
            ButtonBrowse.Size     = new Size(70, 24);
            ButtonBrowse.TabIndex = 2;
            ButtonBrowse.Text     = "Browse";
            ButtonBrowse.UseVisualStyleBackColor = true;
            ButtonBrowse.Click   += ButtonBrowse_Click;
            // 
            // _maskButton
            // 
            _maskButton.Anchor      = AnchorStyles.Left;
            _maskButton.Appearance  = Appearance.Button;
            _maskButton.Image       = Properties.Resources.EyeHidden;
            _maskButton.Location    = new Point(223, 20);
            _maskButton.Margin      = new Padding(3, 3, 2, 3);
            _maskButton.MinimumSize = new Size(22, 22);
            _maskButton.Name        = "_maskButton";
            _maskButton.Size        = new Size(22, 22);
            _maskButton.TabIndex    = 3;
            _maskButton.UseVisualStyleBackColor = true;
            _maskButton.CheckedChanged += MaskButton_CheckedChanged;
            // 
            // fldTextField
            // 
            Controls.Add(TableLayoutPanel1);
            Name = "fldTextField";
            Size = new Size(324, 62);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}

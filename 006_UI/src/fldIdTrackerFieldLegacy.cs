/*
 * Shows a labelled combo box, a caption and a list in a two-column table, whose entries and
 * current value come from ProjectGlobals.TransformerInterface for this field's UIID and record. On
 * Load the tier decides whether the user may type, and each time the combo gains focus the list is
 * rebuilt and the tier value selected. The list holds display texts only, with an empty text shown
 * as CommonConstants.None and returned again as an empty string. Flags set while the drop-down is
 * open decide, when it closes, whether the tier text is put back or the typed text is passed to
 * SetValue. SetEnabled, SetDisabled and SetInvisible switch the label, combo and the extra Label2
 * together, and ToXml exports the caption and shown text.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Garteno.Utilities;
using Types;
using XpaCore;
using Garteno.Utilities.Full;
using Control = System.Windows.Forms.Control;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;

#endregion

namespace UI
{
    [ToolboxItem(true)]
    internal class fldIdTrackerFieldLegacy : fldFleetBaseField, IComboField, IXmlReportable
    {
        /// <summary>
        /// Set true by SetEnabled and SetDisabled and false by SetInvisible; GetVisible reports
        /// this instead of a control's Visible property.
        /// </summary>
        private bool _isVisible;
        /// <summary>
        /// True only while AddItems is refilling the list; AddItems and UpdateComboItems return at
        /// once while it is set.
        /// </summary>
        private bool _reentranceAddItems;
        /// <summary>
        /// Cleared when the drop-down opens, set by SelectedIndexChanged and also cleared by
        /// SelectionChangeCommitted; read when the drop-down closes.
        /// </summary>
        private bool _selectionChanged;
        /// <summary>
        /// Cleared when the drop-down opens and after typed text is applied on close, so only
        /// typing done while the list was open counts.
        /// </summary>
        private bool _textChanged;

        /// <summary>
        /// Clicks on the caption label and on the field itself both go to ClickEventHandler;
        /// Dispose removes both handlers again.
        /// </summary>
        public fldIdTrackerFieldLegacy()
        {
            InitializeComponent();
            Label1.MouseClick += ClickEventHandler;
            MouseClick += ClickEventHandler;
        }

        /// <summary>
        /// Limits how many characters can be typed into the combo, not its pixel width.
        /// </summary>
        public override void SetUIWidth(int uiWidth)
        {
            Combo1.MaxLength = uiWidth;
        }

        /// <summary>
        /// When SuppressDropDownIfDisabled returns true, the flags keep their earlier values.
        /// </summary>
        private void Combo1_DropDown(object sender, EventArgs e)
        {
            if (Combo1.SuppressDropDownIfDisabled())
            {
                return;
            }

            _selectionChanged = false;
            _textChanged = false;
        }

        private void Combo1_SelectionChanged(object sender, EventArgs e)
        {
            _selectionChanged = true;
        }

        private void Combo1_TextChanged(object sender, EventArgs e)
        {
            _textChanged = true;
        }

        private void Combo1_DropDownClosed(object sender, EventArgs e)
        {
            // If the user has selected from the dropdown, make sure we restore the original text
            // from the tier value
            if (_selectionChanged)
            {
                var originalText = ProjectGlobals.TransformerInterface.GetValueByUIID(GetUiid(), RecordNumber).ToString();

                if (Combo1.Text != originalText)
                {
                    Combo1.Text = originalText;
                }
            }
                // Otherwise, the user has typed into the combo. Apply the entered value to the tier
            else if (_textChanged)
            {
                var value = Combo1.Text == TerminalSupportSoftwareResources.Properties.Resources.None ? string.Empty : Combo1.Text; // FS#67907
                SetValue(value);

                _textChanged = false;
            }
        }

        /// <summary>
        /// Clearing the flag here keeps Combo1_DropDownClosed from overwriting a committed choice
        /// with the tier text; the public event is not raised while the main form is changing
        /// forms.
        /// </summary>
        private void Combo1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!ProjectGlobals.MainForm.ChangingForms)
            {
                SelectionChangeCommitted.Fire(this, EventArgs.Empty);
            }

            _selectionChanged = false;
        }

        /// <summary>
        /// DropDown lets the user type, DropDownList allows only choosing; Select(0, 0) leaves no
        /// text highlighted after the switch.
        /// </summary>
        private bool Editable
        {
            set
            {
                Combo1.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo1.Select(0, 0);
            }
        }

        protected override void OnDisplayUiid(object sender, EventArgs<string[]> eventArgs)
        {
            RaiseDisplayUiidEvent(sender, eventArgs);
        }

        public override EditFlags GetEditOperations()
        {
            return EditFlags.Copy | EditFlags.Paste;
        }

        public override void Copy()
        {
            SmartClipboard.SetText(Combo1.Text);
        }

        public override void Cut()
        {
            SmartClipboard.SetText(Combo1.SelectedText);
        }

        /// <summary>
        /// Selects the first entry whose text equals the clipboard text exactly; text that matches
        /// no entry changes nothing.
        /// </summary>
        public override void Paste()
        {
            string clipText = Clipboard.GetText();
            for (int itemNr = 0; itemNr <= Combo1.Items.Count - 1; itemNr++)
            {
                if (clipText == Combo1.Items[itemNr].ToString())
                {
                    Combo1.SelectedIndex = itemNr;
                    return;
                }
            }
        }

        public event EventHandler<EventArgs> SelectionChangeCommitted;
        internal event EventHandler<EventArgs<bool>> EnabledStateChanged;


        private ComboItems GetComboItems()
        {
            return ProjectGlobals.TransformerInterface.GetComboItemsByUiid(GetUiid(), RecordNumber);
        }

        /// <summary>
        /// Rebuilds the list from the tier and selects the tier value, adding it at the top when it
        /// is missing. Example: items A and B with an empty tier value give the list None, A, B
        /// with None selected.
        /// </summary>
        private void UpdateComboItems()
        {
            if (_reentranceAddItems)
            {
                return;
            }

            var items = GetComboItems();
            var value = ProjectGlobals.TransformerInterface.GetValueByUIID(GetUiid(), RecordNumber).ToString();

            if (items != null)
            {
                AddItems(items);
            }

            if (String.IsNullOrEmpty(value))
            {
                value = CommonConstants.None;
            }

            if (!Combo1.Items.Contains(value))
            {
                AddItem(value);
            }

            Combo1.SelectedIndex = Combo1.Items.IndexOf(value);
        }

        public override bool GetVisible()
        {
            return _isVisible;
        }

        /// <summary>
        /// Unlike SetInvisible, the combo stays visible but greyed, Label2 is shown and
        /// EnabledStateChanged is raised with false.
        /// </summary>
        public override void SetDisabled()
        {
            Combo1.Visible = true;
            Combo1.Enabled = false;
            Label1.Enabled = true;
            Label1.ForeColor = Color.Gray;
            Label1.Visible = true;
            _isVisible = true;
            Label2.Visible = true;
            TabStop = false;
            Combo1.BackColor = SystemColors.Control;
            EnabledStateChanged.Fire(this, new EventArgs<bool>(false));
        }

        public override void SetInvisible()
        {
            Label1.Visible = false;
            _isVisible = false;
            Label2.Visible = false;
            Combo1.Visible = false;
            Combo1.Enabled = false;
            TabStop = false;
            Label1.Enabled = false;
            Combo1.BackColor = SystemColors.Window;
        }

        private void Combo1_Enter(object sender, EventArgs e)
        {
            UpdateComboItems();
        }

        /// <summary>
        /// Skipped in design mode so the designer does not query the tier; a null item set leaves
        /// the designer's DropDownList style.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            if (DesignMode || this.IsInDesignMode())
            {
                return;
            }
            //Sets field as editable
            Types.ComboItems items = GetComboItems();
            if (items != null)
            {
                Editable = items.Editable;
            }
        }

        public override void SetEnabled()
        {
            Combo1.Enabled = true;
            Combo1.Visible = true;
            Label1.Enabled = true;
            Label1.Visible = true;
            Label1.ForeColor = SystemColors.WindowText;
            _isVisible = true;
            Label2.Visible = false;
            TabStop = true;
            Combo1.BackColor = SystemColors.Window;
            EnabledStateChanged.Fire(this, new EventArgs<bool>(true));
            GetUiidNotFound = false;
        }

        public override bool GetEnabled()
        {
            return Combo1.Enabled;
        }


        /// <summary>
        /// Returns the selected entry's display text, or the typed text when nothing is selected,
        /// with CommonConstants.None turned into an empty string.
        /// </summary>
        public override object GetValue()
        {
            var value = Combo1.Text;

            if (Combo1.SelectedIndex != -1)
            {
                value = Combo1.Items[Combo1.SelectedIndex].ToString();
            }

            if (value == CommonConstants.None)
            {
                value = String.Empty;
            }

            return value;
        }

        public override string GetTextValue()
        {
            return Combo1.Text;
        }

        public override void SetName(string newName)
        {
            Caption = newName;
            Label2.Text = newName;
        }

        /// <summary>
        /// An empty value is shown as CommonConstants.None and the literal Undefined leaves the
        /// combo unchanged. Otherwise the first entry with the same text is selected; if none
        /// exists the text is added at the end of the list and selected, unlike AddItem, which
        /// inserts at the top.
        /// </summary>
        public override void SetValue(object newValue)
        {
            var itemNr = 0;
            var key = String.Empty;

            if (newValue != null && String.IsNullOrEmpty(newValue.ToString()))
            {
                newValue = CommonConstants.None;
            }

            var valueString = newValue.ToString();

            this.InvokeIfRequired(() =>
            {
                var valueFound = false;
                if (valueString != "Undefined")
                {
                    for (itemNr = 0; itemNr <= Combo1.Items.Count - 1; itemNr++)
                    {
                        if (Combo1.Items[itemNr].ToString() == valueString)
                        {
                            Combo1.SelectedIndex = itemNr;
                            valueFound = true;
                            break;
                        }
                    }

                    // If the value doesn't exist in the current options, 
                    // add it
                    if (!valueFound)
                    {
                        key = valueString;
                        Combo1.Items.Add(key);
                        Combo1.SelectedIndex = Combo1.Items.Count - 1;
                    }
                }
            });
        }

        /// <summary>
        /// Strikes out both labels only when running from the IDE on navigator stream 0.
        /// </summary>
        public override void UiidNotFound()
        {
            base.UiidNotFound();
            if (CommonGlobals.IsExecutingFromIDE() && NavigatorStream == 0)
            {
                Label1.Font = new Font(Label1.Font.FontFamily, Label1.Font.Size, FontStyle.Strikeout);
            }

            if (CommonGlobals.IsExecutingFromIDE() && NavigatorStream == 0)
            {
                Label2.Font = new Font(Label2.Font.FontFamily, Label2.Font.Size, FontStyle.Strikeout);
            }
        }

        /// <summary>
        /// Replaces all entries with the items' display values, dropping their keys; an empty value
        /// becomes CommonConstants.None. The finally block clears the guard even if filling fails,
        /// so later rebuilds still run.
        /// </summary>
        public void AddItems(ComboItems items)
        {
            if (_reentranceAddItems)
            {
                return;
            }

            _reentranceAddItems = true;

            try
            {
                if (Combo1.Items.Count != 0)
                {
                    Combo1.Items.Clear();
                }

                Combo1.Items.AddRange(items.Select(item => String.IsNullOrEmpty(item.Value) ? CommonConstants.None : item.Value).ToArray());              
            }
            finally
            {
                _reentranceAddItems = false;
            }
        }

        /// <summary>
        /// Inserts at the top and skips text already listed, so repeated calls never add
        /// duplicates.
        /// </summary>
        public void AddItem(string item)
        {
            if (String.IsNullOrEmpty(item))
            {
                item = CommonConstants.None;
            }

            if (!Combo1.Items.Contains(item))
            {
                Combo1.Items.Insert(0, item);
            }
        }

        public override string Caption
        {
            get { return Label1.Text; }
            set { Label1.Text = value; }
        }

        protected override Control GetLabelControl()
        {
            return Label1;
        }


        /// <summary>
        /// A fraction of the width given to the caption column, the rest going to the combo; 0.3
        /// gives the columns 30 and 70 percent.
        /// </summary>
        public override double LabelWidthFactor
        {
            get { return TableLayoutPanel1.ColumnStyles[0].Width/100; }
            set
            {
                TableLayoutPanel1.ColumnStyles[0].Width = Convert.ToSingle(value*100);
                TableLayoutPanel1.ColumnStyles[1].Width = 100 - TableLayoutPanel1.ColumnStyles[0].Width;
            }
        }

        /// <summary>
        /// Reads and sets only the combo's state; the labels are left as they are.
        /// </summary>
        public bool Enabled
        {
            get { return Combo1.Enabled; }
            set { Combo1.Enabled = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public bool ProcessChildren => false;

        /// <summary>
        /// Returns null and adds nothing when the stream differs from this field's print stream;
        /// otherwise appends a combobox node with the caption and shown text to parentNode.
        /// </summary>
        public XElement ToXml(FormToXml serializer, XElement parentNode, int currentNavigatorStream, bool forcePrint)
        {
            if (currentNavigatorStream != GetNavigatorStreamForPrintIfSet())
            {
                return null;
            }

            var newNode = new XElement("combobox");
            AddTabIndexAttribute(newNode);
            AddEnabledAttribute(newNode);
            newNode.Add(new XElement("label", Label1.Text));
            newNode.Add(new XElement("value", Combo1.Text));
            parentNode.Add(newNode);

            return newNode;
        }

        #region Designer Code

        private IContainer components;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        public ComboBox Combo1;

        /// <summary>
        /// Unhooks the click handlers added in the constructor before the components are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    Label1.MouseClick -= ClickEventHandler;
                    MouseClick -= ClickEventHandler;

                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The combo starts as DropDownList until OnLoad applies the tier's Editable flag; Label2
        /// starts hidden and is shown only by SetDisabled.
        /// </summary>
        private void InitializeComponent()
        {
            Combo1 = new ComboBox();
            Label1 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            //Combo1
            //
            Combo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            Combo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            Combo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            Combo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Combo1.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point,
                                              0);
            Combo1.Location = new System.Drawing.Point(194, 33);
            Combo1.Name = "Combo1";
            Combo1.Size = new System.Drawing.Size(185, 21);
            Combo1.TabIndex = 1;
            Combo1.DropDown += Combo1_DropDown;
            Combo1.SelectedIndexChanged += Combo1_SelectionChanged;
            Combo1.SelectionChangeCommitted += Combo1_SelectionChangeCommitted;
            Combo1.DropDownClosed += Combo1_DropDownClosed;
            Combo1.TextChanged += Combo1_TextChanged;
            Combo1.Enter += Combo1_Enter;
            //
            //Label1
            //
            Label1.BackColor = SystemColors.Control;
            Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            Label1.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point,
                                              0);
            Label1.Location = new System.Drawing.Point(3, 0);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(185, 88);
            Label1.TabIndex = 0;
            Label1.Text = "Field";
            Label1.TextAlign = ContentAlignment.MiddleRight;
            //
            //Label2
            //
            Label2.BackColor = SystemColors.Control;
            Label2.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point,
                                              0);
            Label2.ForeColor = SystemColors.ControlLightLight;
            Label2.Location = new System.Drawing.Point(8, 16);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(33, 17);
            Label2.TabIndex = 2;
            Label2.Text = "Label2";
            Label2.TextAlign = ContentAlignment.TopRight;
            Label2.Visible = false;
            //
            //TableLayoutPanel1
            //
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
            TableLayoutPanel1.Controls.Add(Label1, 0, 0);
            TableLayoutPanel1.Controls.Add(Combo1, 1, 0);
            TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
            TableLayoutPanel1.Size = new System.Drawing.Size(382, 88);
            TableLayoutPanel1.TabIndex = 3;
            //
            //fldIdTrackerFieldLegacy
            //
            Controls.Add(TableLayoutPanel1);
            Controls.Add(Label2);
            Name = "fldIdTrackerFieldLegacy";
            Size = new System.Drawing.Size(382, 88);
            Load += OnLoad;
            TableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}

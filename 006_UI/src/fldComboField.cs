/*
 * Presents a labelled drop-down list as a form field. The designer part places a label and a combo
 * box side by side in a two-column table, and this part fits them to the base field's contract for
 * copying, enabled and visible states, values, captions and XML printing. Values are the keys of a
 * bound ComboItems list, with Key as the value member and Value as the display text. A private
 * flag is set on every SelectedIndexChanged and cleared on DropDown and SelectionChangeCommitted,
 * so DropDownClosed can tell when the index moved without a commit and then restore the selection
 * from the stored value for this field and record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Types;
using XpaCore;
using Garteno.Utilities.Full;

namespace UI
{
    [ToolboxItem(true)]
    internal partial class fldComboField : fldFleetBaseField, IComboField, IXmlReportable
    {
        /// <summary>
        /// Returned by GetVisible and set by the three state methods rather than read from the
        /// controls, so a disabled field counts as visible even when HideWhenDisabled has hidden
        /// it.
        /// </summary>
        private bool _isVisible;
        /// <summary>
        /// True when the index has changed since the list last opened or a selection was committed;
        /// only Combo1_DropDownClosed reads it.
        /// </summary>
        private bool _selectionChanged;

        public fldComboField()
        {
            InitializeComponent();
            // Clicks on the label, the combo or the field's own surface all go to the same
            // handler.
            Label1.MouseClick += ClickEventHandler;
            Combo1.MouseClick += ClickEventHandler;
            MouseClick += ClickEventHandler;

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

        /// <summary>
        /// Copies the current text exactly as Copy does and changes nothing in the list.
        /// </summary>
        public override void Cut()
        {
            SmartClipboard.SetText(Combo1.Text);
		}

        public override bool GetVisible()
        {
            return _isVisible;
        }

        public override void SetDisabled()
        {
            // A disabled field still reports itself visible; when HideWhenDisabled is set, the
            // whole user control is hidden, yet GetVisible keeps returning true.
            _isVisible = true;
            if (HideWhenDisabled)
            {
                Hide();
            }
            Combo1.Visible = true;
            Label1.Visible = true;
            Combo1.Enabled = false;
            Label1.Enabled = true;
            Label1.ForeColor = SystemColors.GrayText;
			TabStop = false;
            Combo1.BackColor = SystemColors.Control;
        }

        public override void SetInvisible()
        {
            // Only the two child controls are hidden here; the user control itself is left shown.
            Label1.Visible = false;
            _isVisible = false;
            Combo1.Visible = false;
            Combo1.Enabled = false;
            Label1.Enabled = false;
		    TabStop= false;
            Combo1.BackColor = SystemColors.Window;
        }

        public override void SetEnabled()
        {
            if (HideWhenDisabled)
            {
                Show();
            }
            Combo1.Enabled = true;
            Combo1.Visible = true;
            Label1.Visible = true;
            Label1.Enabled = true;
            Label1.ForeColor = SystemColors.WindowText;
            _isVisible = true;
            TabStop = true;
            Combo1.BackColor = SystemColors.Window;
            GetUiidNotFound = false;
        }

        public override bool GetEnabled()
        {
            return Combo1.Enabled;
        }

        [DebuggerStepThrough]
        public override object GetValue()
        {
            return Combo1.SelectedValue;
        }

        public override string GetTextValue()
        {
            return Combo1.Text;
        }

        public override void SetValue(object newValue)
        {
            // An empty list ignores any value, including null; otherwise newValue must not be
            // null, because ToString is called on it.
            if (Combo1.Items.Count == 0) return;

            var value = newValue.ToString();
            var items = Combo1.DataSource as ComboItems;
            // Keys are compared as strings, so an integer 5 matches the key "5". When the source
            // is a ComboItems list and no key matches, the selection is kept and OnChange is not
            // raised.
            if (items != null && items.FindIndex((KeyValuePair<string, string> kv) => kv.Key == value) == -1)
            {
                return; //Do nothing if request combo item is not found.
            }
            // The assignment goes through InvokeIfRequired so that callers on other threads can
            // set it; OnChange is then called directly on the caller's thread.
            this.InvokeIfRequired(() => Combo1.SelectedValue = value);
            OnChange();
        }

        public override void UiidNotFound()
        {
            base.UiidNotFound();

            // The caption is struck through only when running from the IDE and the field belongs
            // to navigator stream 0.
            if (CommonGlobals.IsExecutingFromIDE() && NavigatorStream == 0)
            {
                Label1.Font = new Font(Label1.Font.FontFamily, Label1.Font.Size, FontStyle.Strikeout);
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

        public string Text
        {
            get { return Combo1.Text; }
            set { Combo1.Text = value; }
        }

        public override double LabelWidthFactor
        {
            get
            {
                // Column widths are percentages, so a first column of 35 gives a factor of 0.35.
                return TableLayoutPanel1.ColumnStyles[0].Width / 100f;
            }
            set
            {
                // A factor of 0.3 gives columns of 30 and 70 percent, so the two columns always
                // add up to 100.
                TableLayoutPanel1.ColumnStyles[0].Width = Convert.ToSingle(value * 100);
                TableLayoutPanel1.ColumnStyles[1].Width = 100f - TableLayoutPanel1.ColumnStyles[0].Width;
            }
        }


        public bool Enabled
        {
            get
            {
                return Combo1.Enabled;
            }
            set
            {
                Combo1.Enabled = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ComboItems DataSource
        {
            get
            {
                return (ComboItems) Combo1.DataSource;
            }
            set
            {
                Combo1.DataSource = value;
                // Each ComboItems entry shows its Value and is selected by its Key, so GetValue
                // returns the key string.
                Combo1.DisplayMember = "Value";
                Combo1.ValueMember = "Key";
            }
        }

        private void Combo1_Validating(object sender, CancelEventArgs e)
        {
            // Leaving the combo raises Clicked, except when there is no main form or forms are
            // being switched.
            if (ProjectGlobals.MainForm != null && !ProjectGlobals.MainForm.ChangingForms)
            {
                RaiseClicked();
            }
        }

        public event EventHandler<EventArgs> SelectionChangeCommitted;

        private void Combo1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The commit reaches subscribers only when no form switch is under way. The flag is
            // cleared in either case, so the following DropDownClosed does not undo the committed
            // choice.
            if (!ProjectGlobals.MainForm.ChangingForms)
            {
                EventFiringProxy.Fire(SelectionChangeCommitted, this, new EventArgs());
            }
            _selectionChanged = false;
        }

        private void Combo1_DropDown(object sender, EventArgs e)
        {
            // When SuppressDropDownIfDisabled returns true, the handler exits without clearing the
            // flag.
            if (FieldExtensions.SuppressDropDownIfDisabled(Combo1)) return;

            //DropDown implies that there can be a SelectionIndexChanged before/without DropDownClosed
            _selectionChanged = false;
        }

        private void Combo1_SelectionChanged(object sender, EventArgs e)
        {
            //Note: There may be an endless stream of SelectedIndexChanged events before a SelectionChangeCommitted is fired,
            //which most frequently occurs after a Commit. Logically a commit should occur at the end. A flag is therefore
            //required here so we can pick it up at that point.
            _selectionChanged = true;
        }

        private void Combo1_DropDownClosed(object sender, EventArgs e)
        {
            // A change that was not committed is reverted. The stored value for this field's UIID
            // and record is looked up and its key reselected, then OnChange runs. If no key
            // matches, FindIndex gives -1, which leaves no item selected.
            if (_selectionChanged)
            {
                var value = ProjectGlobals.TransformerInterface.GetValueByUIID(GetUiid(), RecordNumber).ToString();
                var items = (ComboItems)Combo1.DataSource;
                Combo1.SelectedIndex = items.FindIndex((kvp) => kvp.Key == value);
                OnChange();
            }
        }

        private void Combo1_Enter(object sender, EventArgs e)
        {
            OnComboEnter();
        }

        /// <summary>
        /// An empty hook that runs each time the combo receives focus; subclasses can override it.
        /// </summary>
        protected virtual void OnComboEnter()
        {
        }

        internal void FocusAndOpenCombo()
        {
            Combo1.Focus();
            Combo1.DroppedDown = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool ProcessChildren
        {
            // Always false, because the field writes itself as a single node without child
            // controls.
            get { return false; }
        }

        public XElement ToXml(FormToXml serializer, XElement parentNode, int currentNavigatorStream, bool forcePrint)
        {
            // The node is built only when the current navigator stream matches the field's print
            // stream; otherwise null is returned and parentNode is left unchanged.
            if (currentNavigatorStream == GetNavigatorStreamForPrintIfSet())
            {
                var comboBox = new XElement("combobox");
                AddTabIndexAttribute(comboBox);
                AddEnabledAttribute(comboBox);
                comboBox.Add(new XElement("label", Label1.Text));
                // The displayed text is written here, not the key that GetValue returns.
                comboBox.Add(new XElement("value", Combo1.Text));
                parentNode.Add(comboBox);
                return comboBox;
            }
            return null;
        }

        /// <summary>
        /// When true, SetDisabled hides the whole control and SetEnabled shows it again; the
        /// default is false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool HideWhenDisabled { get; set; }
    }
}

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using Garteno.DataSchema;
using Garteno.Utilities;
using XpaCore;
using System.Drawing;
using Garteno.Utilities.Full;

namespace UI
{
    /// <summary>
    /// Checkbox field whose state is exchanged as the short 0 or 1 and printed to XML as a checkbox
    /// node.
    /// </summary>
    [ToolboxItem(true)]
    class fldCheckboxField : fldFleetBaseField, IXmlReportable
    {
        #region Components and controls

        readonly double _extraCheckboxSpace;
        private double _labelWidthFactor;
        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox Check1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;

#endregion
        bool _isVisible = true;

        /// <summary>
        /// Constructor - wires up the required event callbacks
        /// </summary>
        public fldCheckboxField()
        {
            // Subscribed before InitializeComponent, so setting Size there already runs the
            // handler, while _extraCheckboxSpace is still 0. The base constructor's resize happens
            // before this subscription.
            this.Resize +=fldCheckboxField_Resize;

            InitializeComponent();

            // Wire up our click event handler
            TableLayoutPanel1.MouseClick += base.ClickEventHandler;

            // Space reserved for the check glyph, scaled by DPI and floored. For example, a factor
            // of 1.25 gives 25 px.
            _extraCheckboxSpace = Math.Floor(20f * CommonGlobals.ScreenDpiFactor);
        }

        protected override void OnDisplayUiid(object sender, EventArgs<string[]> eventArgs)
        {
            RaiseDisplayUiidEvent(sender, eventArgs);
        }

        /// <summary>
        /// This click event callback is only invoked when the toggle receives the click event and
        /// the user has presses the left key (not the right key).  This code is designed such that
        /// the checkbox toggle and click event are both handled as if a single event.  Right button
        /// presses cause the parent form (ToolForm.cs) to ascertain if the checkbox is member of a
        /// frame and if so respond with the frame (radio button) version of the description box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void ClickEventHandler(object sender, MouseEventArgs e)
        {
            // Right-button clicks are not handled here.
            if (e.Button == MouseButtons.Left)
            {
                if (ModifierKeys == Keys.Control)
                {
                    Check1.Checked = !Check1.Checked;  // Control+Click toggles the value of the checkbox
                    // With Ctrl held, the base handler raises DisplayUiid through this class's
                    // OnDisplayUiid override.
                    base.ClickEventHandler(sender, e);
                }
                else
                {
                    Check1.Focus();
                    RaiseClicked();       // Without control pressed this event is notification of left mouse click
                }
            }
        }

        private void Check1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only a bare Space release counts; Shift+Space or Ctrl+Space does not raise Clicked.
            if (e.KeyData == Keys.Space)
            {
                RaiseClicked();
            }
        }

        internal void FocusAndInvert()
        {
            Focus();
            InvertValue();
            RaiseClicked();
        }

        /// <summary>
        /// This method is used solely by ToolForm to implement the 'Edit' menu copy/paste clipboard feature on the main
        /// parent form.  This method is designed to be overriden by a derived class which supports this
        /// method of user input. 
        /// </summary>

        public override void Copy()
        {
            // Value is a short, so the clipboard receives "0" or "1", the only texts Paste
            // accepts.
            SmartClipboard.SetText(Value.ToString());
        }
        
        /// <summary>
        /// /// This method is used solely by ToolForm to implement the 'Edit' menu copy/paste clipboard feature on the main
        /// parent form.  This method is designed to be overriden by a derived class which supports this
        /// method of user input. 
        /// </summary>
        public override void Cut()
        {
            // Cut leaves the checkbox state unchanged; it only places the value on the clipboard.
            SmartClipboard.SetText(Value.ToString());
        }

        /// <summary>
        /// Copy is always available; paste only when the clipboard holds a valid checkbox value
        /// </summary>
        public override EditFlags GetEditOperations()
        {
            EditFlags operations = EditFlags.Copy;
            // Requires an exact match, so " 1", "True" or "01" do not enable Paste.
            if (System.Windows.Forms.Clipboard.GetText() == "0" || System.Windows.Forms.Clipboard.GetText() == "1")
            {
                operations |= EditFlags.Paste;
            }
            return operations;
        }
            
        /// <summary>
        /// This method is used solely by ToolForm to implement the 'Edit' menu copy/paste clipboard feature on the main
        /// parent form.  This method is designed to be overriden by a derived class which supports this
        /// method of user input. 
        /// </summary>
        public override void Paste()
        {
            var clipboard = System.Windows.Forms.Clipboard.GetText();
            if (clipboard == "0" || clipboard == "1")
            {
                Value = Convert.ToInt16(clipboard);
            }
        }

        #region IField Members
        /// <summary>
        /// Returns true if the element is currently visible or false when the element is disaed
        /// </summary>
        /// <returns></returns>
        [DebuggerStepThrough]
        public override bool GetVisible()
        {
            return _isVisible;
        }

        /// <summary>
        /// When disaed via XPA dependents, the control has no valid data to display, so all
        /// controls are cleared
        /// </summary>
        public override void SetDisabled()
        {
            // HideWhenDisabled hides the whole field, yet _isVisible stays true, so GetVisible
            // still reports true.
            if (HideWhenDisabled)
            {
                Hide();
            }
            Check1.Visible = true;    
            _isVisible = true;    
            // A disabled checkbox always reads back as Value 0.
            Check1.Checked = false;
            Check1.Enabled = false;
            this.TabStop = false;
        }

        /// <summary>
        /// Sets the element as Enabled
        /// </summary>
        public override void SetEnabled()
        {
            if (HideWhenDisabled)
            {
                Show();
            }
            Check1.Visible = true;
            // Enabling does not restore the check state that SetDisabled cleared.
            _isVisible = true;
            this.TabStop = true;

            // Enable the control only if the Enabled state is associated with a value
            Check1.Enabled = true;
            // Clear the UiidNotFound flag.
            GetUiidNotFound = false;
        }

        /// <summary>
        /// Returns true if the element is currently enabled or false when the element is disaed
        /// </summary>
        /// <returns></returns>
        public override bool GetEnabled()
        {
            return Check1.Enabled;
        }

        /// <summary>
        /// Returns an object cast from the Value property that represents the state of the control
        /// </summary>
        /// <returns></returns>
        public override object GetValue()
        {
            return Value;
        }

        /// <summary>
        /// Returns the text associated with the control that the user can see and will be printed out
        /// </summary>
        /// <returns></returns>
        public override string GetTextValue()
        {
            // Translate check state into texual element
            if (Check1.Checked == false)
            {
                return "Unchecked";
            }
            else
            {
                return "Checked";
            }
        }

        /// <summary>
        /// When Invisible via XPA dependents, the control has no valid data to display, so all
        /// controls are cleared
        /// </summary>
        public override void SetInvisible()
        {
            // Unlike SetDisabled, the checked state is kept while invisible.
            Check1.Visible = false;
            _isVisible = false;
            this.TabStop = false;
            Check1.Enabled = false;
        }

        /// <summary>
        /// Sets the control to the handed value
        /// </summary>
        /// <param name="newValue"></param>
        public override void SetValue(object newValue)
        {
            // Thread safety
            short value = Convert.ToInt16(newValue);
            // The conversion runs on the caller's thread, so bad input throws there. Any non-zero
            // value checks the box; for example, 2 reads back as 1.
            this.InvokeIfRequired(() => this.Value = value);
        }

        /// <summary>
        /// Inverts the current value of the control
        /// </summary>
        public void InvertValue()
        {
            // Thread safety
            var currentValue = (dsdbm_enable_t)Value;
            this.InvokeIfRequired(() => this.SetValue(currentValue.Invert()));
        }

        public override void UiidNotFound()
        {
            base.UiidNotFound();
            // The strikeout marker is applied only when running from the IDE and only to fields on
            // stream 0.
            if (CommonGlobals.IsExecutingFromIDE() && NavigatorStream == 0)
            {
                Check1.Font = new Font(Check1.Font.FontFamily, Check1.Font.Size, FontStyle.Strikeout);
            }
        }
        #endregion

        /// <summary>
        /// Colours the header of the control to help the user locate controls across differing parent
        /// of  panel objects where a multi-element control may have been spread out.
        /// </summary>
        protected override Control GetLabelControl()
        {
            return Check1;
        }

        /// <summary>
        /// This purpose of this method is to return The state of the control as the enum object it 
        /// represents 
        /// </summary>
        /// <returns></returns>
        public short Value
        {
            // Convert.ToInt16 maps true to 1 and false to 0.
            get { return Convert.ToInt16(Check1.Checked); }
            // Any non-zero value checks the box.
            set { Check1.Checked = Convert.ToBoolean(value); }
        }

        public override string Caption
        {
            get { return Check1.Text; }
            set { Check1.Text = value; }
        }

        /// <summary>
        /// When the width of this control is specified using an XML percentage attribute, the Lablewidthfactor should be set to
        /// this percentage.
        /// </summary>
        public override double LabelWidthFactor
        {
            get { return _labelWidthFactor;}
            set 
            {
                _labelWidthFactor = value;
                // Recomputes the column width immediately. The handler ignores its arguments, so
                // null is accepted.
                fldCheckboxField_Resize(null, null);
            }
        }

        /// <summary>
        /// This purpose of this method is to return (set) the enabled state of the control
        /// </summary>
        /// <returns></returns>
        public bool Enabled
        {
            // This member hides Control.Enabled rather than overriding it. Code holding a Control
            // reference still uses the base Enabled of the whole field.
            get { return Check1.Enabled; }
            set { Check1.Enabled = value; }
        }

        /// <summary>
        /// Gets or sets whether this checkbox should be left aligned instead of right aligned.
        /// </summary>
        [DefaultValue(false)]
        public bool LeftAligned
        {
            // Only CheckAlign is read back; TextAlign is assumed to match it.
            get { return Check1.CheckAlign == ContentAlignment.MiddleLeft; }
            set
            {
                if (value)
                {
                    Check1.CheckAlign = ContentAlignment.MiddleLeft;
                    Check1.TextAlign = ContentAlignment.MiddleLeft;
                }
                else
                {
                    Check1.CheckAlign = ContentAlignment.MiddleRight;
                    Check1.TextAlign = ContentAlignment.MiddleRight;
                }
            }
        }

        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ProcessChildren
        {
            get { return false; }
        }

        public System.Xml.Linq.XElement ToXml(FormToXml serializer, XElement parentNode, int navigatorStream, bool forcePrint)
        {
            // Only print matching navigator streams
            if (navigatorStream != GetNavigatorStreamForPrintIfSet())
            {
                // A stream mismatch returns null and adds nothing to parentNode.
                return null;
            }

            XElement node = new XElement("checkbox");

            AddTabIndexAttribute(node);
            AddEnabledAttribute(node);

            // Add the text and state attributes and come back
            node.Add(new XElement("label", Check1.Text));
            // Printed as "True" or "False", unlike the "0" or "1" used on the clipboard.
            node.Add(new XElement("value", Check1.Checked.ToString()));

            // The node is appended to the parent and also returned to the caller.
            parentNode.Add(node);
            return node;
        }

        private void fldCheckboxField_Resize(object sender, EventArgs e)
        {
            // The absolute first column is the floored label share plus the glyph space. For
            // example, a factor of 0.25, width 396 and 20 px of glyph space give 99 + 20 = 119 px.
            TableLayoutPanel1.ColumnStyles[0].Width = Convert.ToSingle(Math.Floor(LabelWidthFactor * Size.Width) + _extraCheckboxSpace);
        }

        [DefaultValue(false)]
        public bool HideWhenDisabled { get; set; }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Check1
            // 
            this.Check1.BackColor = System.Drawing.SystemColors.Control;
            this.Check1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Check1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Check1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Check1.Location = new System.Drawing.Point(0, 0);
            this.Check1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(97, 180);
            this.Check1.TabIndex = 3;
            this.Check1.Text = "Test";
            this.Check1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Check1.UseVisualStyleBackColor = true;
            this.Check1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Check1_KeyUp);
            this.Check1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ClickEventHandler);
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.Controls.Add(this.Check1, 0, 0);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(396, 180);
            this.TableLayoutPanel1.TabIndex = 4;
            // 
            // fldCheckboxField
            // 
            this.Controls.Add(this.TableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "fldCheckboxField";
            this.Size = new System.Drawing.Size(396, 180);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using XpaCore;

namespace UI
{
    [ToolboxItemAttribute(true)]
    partial class fldSliderField : fldBaseField, IXmlReportable
    {
        /// <summary>
        /// Fraction of Maximum above which the value box turns red and upward changes need Shift.
        /// Default 0.9 means, with Maximum 100, any value over 90.
        /// </summary>
        private double _safetyMargin = 0.9;
        private bool _isVisible;
        private bool _safetyOverrideEnabled;
        private bool _largeStepOverrideEnabled;
        private bool _mouseIsDown;
        /// <summary>
        /// Used both as the TrackBar LargeChange and as the Ctrl-held step size in
        /// Slider1_ValueChanged.
        /// </summary>
        private const int SLIDER_STEP = 10;

        public fldSliderField() : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            this.KeyDown += KeyPressHandler;
            cmdUp.KeyDown += KeyPressHandler;
            Slider1.KeyDown += KeyPressHandler;
            this.cmdDown.KeyDown += KeyPressHandler;
        }

        /// <summary>
        /// Wired to both KeyDown and KeyUp, so the flags track Shift and Ctrl as they are pressed
        /// and released; ValueChanged reads them afterwards.
        /// </summary>
        private void KeyDownKeyUpHandler(object sender, KeyEventArgs e)
        {
            _safetyOverrideEnabled = e.Shift;
            _largeStepOverrideEnabled = e.Control;
        }

        /// <summary>
        /// Up and Down arrows move focus between sliders instead of changing the value, so only
        /// Left/Right and the buttons alter it.
        /// </summary>
        private void KeyPressHandler(object sender, KeyEventArgs e)
        {
            Control control = (Control)sender;

            if (e.KeyCode == Keys.Up)
            {
                GetNextSlider(control, forward: false).Focus();
                //Bump the focus to the next lower slider in the current framefield

                e.Handled = true;
            }

            if (e.KeyCode == Keys.Down)
            {
                GetNextSlider(control, forward: true).Focus();
                //Bump the focus to the next higher slider in the current framefield

                e.Handled = true;
            }
        }

        /// <summary>
        /// Walks the enclosing fldFrame's tab order from the given control, skipping anything that
        /// is not an enabled fldSliderField and skipping this field itself. Returns the control it
        /// was given when there is no frame, no owning slider field or no further slider.
        /// </summary>
        private Control GetNextSlider(Control currentControl, bool forward)
        {
            Control Parent = GetParentOfType<fldSliderField>(currentControl);

            Control frameParent = GetParentOfType<fldFrame>(currentControl);

            if (frameParent == null || Parent == null)
            {
                //something is wrong -so do nothing
                return currentControl;
            }

            Control nextControl = frameParent.GetNextControl(currentControl, forward);

            while (nextControl != null && (!(nextControl is fldSliderField) || !((IField)nextControl).GetEnabled() || nextControl == Parent))
            {
                //Pass over disabled elements
                nextControl = frameParent.GetNextControl(nextControl, forward);
            }

            if (nextControl == null)
            {
                //No more controls -so do nothing
                return currentControl;
            }

            //next slider in list.
            return nextControl;
        }

        /// <summary>
        /// Returns the control itself if it is a T, else the nearest ancestor that is a T, or null
        /// when none is found.
        /// </summary>
        private Control GetParentOfType<T>(Control currentControl)
        {
            if (currentControl is T)
            {
                return currentControl;
            }
            else
            {
                Control parent = currentControl.Parent;

                while (parent != null && !(parent is T))
                {
                    parent = parent.Parent;
                }

                if (parent == null)
                {
                    return null;
                }
                else
                {
                    return parent;
                }

            }
        }

        #region Event Handlers

        /// <summary>
        /// Moves one unit only; the guard keeps the assignment inside the TrackBar range, which
        /// would otherwise throw. Focus goes back to the slider so arrow keys keep working.
        /// </summary>
        private void cmdUp_Click(object sender, EventArgs e)
        {
            if (Slider1.Value < Slider1.Maximum)
            {
                Slider1.Value += 1;
            }

            Slider1.Focus();
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            if (Slider1.Value > Slider1.Minimum)
            {
                Slider1.Value -= 1;
            }

            Slider1.Focus();
        }

        /// <summary>
        /// Text holds the last accepted value; the slider is compared with it to decide whether a
        /// change is allowed, enlarged or rejected.
        /// </summary>
        private void Slider1_ValueChanged(object sender, EventArgs e)
        {
            // While dragging, changes are ignored and judged once on mouse-up, so the safety check
            // applies to where the thumb is released.
            if (_mouseIsDown)
            {
                return; //Do not process the change event if a mouse click is being processed.
            }

            // Throws if Text is empty or non-numeric, so Text must be set before the first change.
            int oldValue = Convert.ToInt32(Text);

            //Disallow step changes that would move past the safety margin. 
            if (IsPastSafetyMargin() && !_safetyOverrideEnabled && Convert.ToInt32(Text) <= Convert.ToInt32(Slider1.Value))
            {
                // This assignment re-enters this handler; the restored value equals Text, so the
                // nested call only refreshes colours.
                Slider1.Value = oldValue; //just restore the old value and do nothing.  (Shift Key is NOT Down);
                return;
            }

            //don't alow over steps that would move past the safety margin.
            if (_largeStepOverrideEnabled && !IsPastSafetyMargin())
            {
                // Ctrl turns any move into a SLIDER_STEP jump from the old value, clamped to the
                // range. With old value 95, Maximum 100 and step 10, the result is 100. This
                // branch runs only while below the margin, so a jump can still land past it.
                if (Slider1.Value > oldValue)
                {
                    var newValue = oldValue + SLIDER_STEP;
                    Slider1.Value = (newValue <= Slider1.Maximum) ? newValue : Slider1.Maximum;
                }
                else if (Slider1.Value < oldValue)
                {
                    var newValue = oldValue - SLIDER_STEP;
                    Slider1.Value = (newValue >= Slider1.Minimum) ? newValue : Slider1.Minimum;
                }
            }

            UpdateTextboxVisualState();

            // OnChange fires only when the accepted value differs from the stored one, so restored
            // or repeated values raise no change.
            if (Convert.ToInt32(Text) != Slider1.Value)
            {
                //Changing the big value also changes the tool tip, which can only be done when
                //the control has focus.
                Text = Slider1.Value.ToString();
                ToolTip1.SetToolTip(this, Text);
                OnChange();
            }
        }

        private void UpdateTextboxVisualState()
        {
            //Restore Normal Colouring
            Text1.ForeColor = SystemColors.ControlText; //restore to default (if changed)

            // Disabled sliders never show the red warning even when past the margin.
            if (IsPastSafetyMargin() & Slider1.Enabled)
            {
                //mark with red to warn user that they are changing past the safety margin
                Text1.ForeColor = Color.White;
                Text1.BackColor = Color.Red;
            }
            else
            {
                Text1.BackColor = SystemColors.Control;
            }
        }

        #endregion

        #region Spec Functions

        // functions to indicate what EDIT operations this 
        // field supports
        public override void Copy()
        {
            SmartClipboard.SetText(Text1.Text);
        }

        public override void Cut()
        {
            //This object does not support the cut function
            //So implement 'Cut' as Copy 'Only
            Copy();
        }

        public override EditFlags GetEditOperations()
        {
            //This object does not support any of the 
            //registered EDIT operations. Navigator
            //should display em disabled in the Clipboard Operations Menu

            return EditFlags.None;
        }

        /// <summary>
        /// Enabled state is taken from the slider alone; GetNextSlider relies on this to skip
        /// disabled fields.
        /// </summary>
        public override bool GetEnabled()
        {
            return Slider1.Enabled;
        }

        public override object GetValue()
        {
            return Text;
        }

        public override bool GetVisible()
        {
            return _isVisible;
        }

        public override void Paste()
        {
            Text1.Text = Clipboard.GetText();
        }

        // functions to alter the state of this field
        public override void SelectAll()
        {
            Text1.SelectAll();
        }

        public override void SetDisabled()
        {
            // A disabled field still counts as visible, so the value stays on show.
            _isVisible = true;
            Text1.Visible = true;
            Text1.Enabled = false;

            Slider1.Enabled = false;

            UpdateTextboxVisualState();

            cmdUp.Enabled = false;
            cmdDown.Enabled = false;
            TabStop = false;
        }

        public override void SetEnabled()
        {
            Text1.Visible = true;
            Text1.Enabled = true;

            Slider1.Enabled = true;
            UpdateTextboxVisualState();

            Slider1.Visible = true;

            cmdDown.Enabled = true;
            cmdDown.Visible = true;
            cmdUp.Enabled = true;
            cmdUp.Visible = true;
            
            _isVisible = true;
            TabStop = true;

            //If we somehow corrected ourselves ...
            GetUiidNotFound = false;
        }

        public override void SetInvisible()
        {
            Text1.Visible = false;
            TabStop = false;
            Slider1.Visible = false;
            cmdDown.Visible = false;
            cmdUp.Visible = false;
            Text1.BackColor = SystemColors.Window;
            _isVisible = false;
        }

        /// <summary>
        /// Non-numeric input is silently ignored. Text is set before Slider1.Value so the resulting
        /// ValueChanged compares equal and raises no OnChange, but a value outside Min..Max throws
        /// from the TrackBar.
        /// </summary>
        public override void SetValue(object newValue)
        {

            if (XpaCore.CommonGlobals.IsNumeric(newValue))
            {
                int intValue = Convert.ToInt32(Convert.ToDouble(newValue));
                Text = intValue.ToString();
                Slider1.Value = intValue;
                UpdateTextboxVisualState();
            }
        }


        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override int NavigatorStream { get; set; }

        //It is worth noting that these next few properties are only for ProForma Schema builder reference. 
        //You should never call the Change event in the set of these properties.
        public string Text
        {
            get { return Text1.Text; }
            set { Text1.Text = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Min { set { Slider1.Minimum = value; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Max { set { Slider1.Maximum = value; } }

        /// <summary>
        /// Only 1 is accepted, as the buttons always move by one.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Step
        {
            set
            {
                if (value != 1)
                {
                    throw new NotSupportedException("The step property is not supported on sliders.");
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SafetyMargin
        {
            get { return _safetyMargin; }
            // Values are clamped into 0..1, and the colour is refreshed at once.
            set
            {
                _safetyMargin = value;

                if (_safetyMargin > 1)
                {
                    _safetyMargin = 1;
                }
                else if (_safetyMargin < 0)
                {
                    _safetyMargin = 0;
                }

                UpdateTextboxVisualState();
            }
        }

        public string SafetyMarginParameter { get; set; }

        private bool IsPastSafetyMargin()
        {
            // A Maximum of 0 divides by zero in floating point; 0/0 gives NaN, which compares
            // false, so a zero-range slider is never past the margin.
            return ((double)Slider1.Value / Slider1.Maximum) > SafetyMargin;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ProcessChildren { get { return false; } }

        public XElement ToXml(FormToXml serializer, XElement parentNode, int navigatorStream, bool forcePrint)
        {
            return parentNode;
        }

        #endregion

        private void Slider1_MouseDown(object sender, MouseEventArgs e)
        {
            _mouseIsDown = true;
        }

        /// <summary>
        /// Clearing the flag before the call lets the deferred change be checked once against the
        /// released position.
        /// </summary>
        private void Slider1_MouseUp(object sender, MouseEventArgs e)
        {
            _mouseIsDown = false;
            Slider1_ValueChanged(sender, e);
        }
    }
}

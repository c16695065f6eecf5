using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using Garteno.Utilities;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;
using Garteno.XpaPublicInterface;
using Garteno.Utilities.Full;

namespace UI
{
    /// <summary>
    /// Base for bound field controls. Most IField members are no-op or fixed defaults that derived
    /// fields override.
    /// </summary>
    public class fldBaseField : UserControl, IField
    {
        #region -- Fields --
        private string _id;                 // The database field (uiid) that the control is bound to
        private int _navigatorStream;
        private bool _visibleForPrint = true;    // Toggled in order to prevent print functionality on a per-field basis.
        
        private bool _uiidNotfound;
        /// <summary>
        /// Starts true so the first OnChange fires. It is cleared only while Change handlers run.
        /// </summary>
        private bool _protectMultipleChangeEvents = true;   // Used in order to prevent multiple fires of change event

        /// <summary>
        /// Set by SetCustomHelpId. Once true, SetHelpId can no longer replace the help id, and
        /// nothing here clears it.
        /// </summary>
        private bool _preventHelpIdChange;
        private int _helpId;

        private System.ComponentModel.IContainer components;

        #endregion

        #region -- Events --
        /// <summary>
        /// A derived class that sets this callback will immediately invoke it when
        /// the associated control has been Clicked using the mouse.
        /// </summary>
        public event EventHandler<EventArgs> Clicked;
        /// <summary>
        /// This event is tripped when the user Ctrl+clicks on a field and that event propagates.
        /// </summary>
        public event EventHandler<EventArgs<string[]>> DisplayUiid;

        /// <summary>
        /// Invoked to request manual validation of the control
        /// </summary>
        public event EventHandler<ManualValidateEventArgs> ManualValidate;

        // Event invoked when data is sent or received to the control
        //
        [Browsable(true)]
        public event EventHandler<EventArgs> Change;

        // Event invoked when the escape key is pressed and control is focused
        public event EventHandler<EventArgs> Escape;
        #endregion

        /// <summary>
        /// Constructor initializes the field commonly used variables
        /// </summary>
        public fldBaseField()
        {
            // Set up the designer
            InitializeComponent();

            // Prepare the context menu end dispatcher where applicable
            this.ContextMenu = PrepareContextMenu();
            // PrepareContextMenu is virtual and runs from this constructor. A derived override
            // executes before the derived constructor body, and it may return null, which leaves
            // the menu without a Popup handler.
            if (this.ContextMenu != null)
            {
                this.ContextMenu.Popup += ContextMenuPopupEventHandler;
            }

            // Initialise the control instance specific variables
            _id = string.Empty;
            // This is a virtual property set from the constructor, so a derived override runs
            // before its own constructor body. The value matches DefaultValue(1).
            RecordNumber = 1;
        }

        public override string ToString()
        {
            // The bound uiid is appended so the debugger and logs identify which field an instance
            // is.
            return base.ToString() + " - " + ID;
        }

        // The database field (uiid) that the control is bound to
        //
        [DefaultValue("")]
        public string ID
        {
            get { return _id; }
            // In the designer, every field except fldTrigger also shows the uiid as its caption.
            set
            {
                // Set the uiid (excludes the trigger field)
                _id = value;

                // Set the label/caption to the assigned id value when in the
                // designer view like UIID is assigned (excludes the trigger field)
                if (this.IsInDesignMode() && !(this is fldTrigger))
                    this.Caption = value;
            }
        }

        [DefaultValue(0)]
        public virtual int NavigatorStream
        {
            get { return _navigatorStream; }
            // Recolours the label immediately, so the stream colour follows each assignment.
            set { _navigatorStream = value; SetLabelColor(); }
        }

        protected virtual void SetLabelColor()
        {
            Control labelControl = GetLabelControl();
            if (labelControl == null)
            {
                return;
            }
            // Reached only when a derived class supplies a label control. The base returns null,
            // so no colour is applied.
            labelControl.SetForegroundColour(_navigatorStream);
        }

        /// <summary>
        /// Derived classes should indicate whether or not the control with the caption
        /// should have color based on the navigator stream.
        /// </summary>
        protected virtual Control GetLabelControl()
        {
            return null;
        }

        [DefaultValue(null)]
        public virtual int? NavigatorStreamForPrint { get; set; }

        /// <summary>
        /// Gets the navigator stream to use for printing, or the default navigator stream if the print navigator stream is not specified.
        /// </summary>
        /// <returns></returns>
        public virtual int GetNavigatorStreamForPrintIfSet()
        {
            // A null print stream falls back to NavigatorStream; for example, null with stream 2
            // gives 2. An explicit 0 is kept as 0.
            return NavigatorStreamForPrint ?? NavigatorStream;
        }

        // The multi-record constellation this element should associate with
        //
        [DefaultValue(1)]
        public virtual int RecordNumber
        { get; set; }

        // A flag that indicates that the field code should refrain from allowing the controls value
        // to be changed.  This is to catch the occasion when it has been left visible and not disaed
        // but the actual record is off.
        // 
        [DefaultValue(false)]
        public bool FixedRecordNumber { get; set; }

        /// <summary>
        /// The factor (value between 0 and 1 inclusive) of the control header size to the
        /// bounds of the control itself.  A control that wishes to listen to changes
        /// to the factor width (for example to apply it directly to the column width
        /// of a tablelayout panel should override this property.
        /// </summary>
        [DefaultValue(0.0)]
        public virtual double LabelWidthFactor { get; set; }

        /// <summary>
        /// This method returns a default implementation of the Caption property
        /// </summary>
        [DefaultValue("Undefined")]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            // The base caption is fixed and the setter discards the value. Derived fields that own
            // a caption control override both accessors.
            get { return "Undefined"; }
            set { }
        }

        /// <summary>
        /// Left mouse click causes the Clicked event to be fired
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void ClickEventHandler(object sender, MouseEventArgs e)
        {
            // Mouse left button click event handling 
            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.Control)
            {
                // Control+Click event handling
                OnDisplayUiid(this, new EventArgs<string[]>(new string[] { this.Caption, this.ID }));
            }
            // Left mouse click enacts the default control code
            else if (e.Button == MouseButtons.Left)
            {
                // Raise the Clicked event
                EventFiringProxy.Fire(this.Clicked, sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Generates an e (event args) object pertaining to the Control+Click event IF the derived class only
        /// supplies this field.  Normally this override is not required and this is handled by ToolForm.
        /// </summary>
        /// <param name="eventArgs"> A string array of two elements containing a caption, and the UIID </param>
        protected virtual void OnDisplayUiid(object sender, EventArgs<string[]> eventArgs)
        {
        }

        protected void RaiseClicked()
        {
            // The sender is always this field, unlike the mouse handler, which forwards the
            // originating control as sender.
            EventFiringProxy.Fire(this.Clicked, this, EventArgs.Empty);
        }

        /// <summary>
        /// This is a virtual function that returns the type of context menu (if any) that is associated with the
        /// field object.  This can be overridden by the derived class in a variety of ways to cause
        /// hot-swapping of available context menus in response to the state of the field.
        /// </summary>
        /// <returns></returns>
        protected virtual System.Windows.Forms.ContextMenu PrepareContextMenu()
        {
            // Each field gets its own menu. UpdateClipboardMenuItems is virtual and runs here,
            // during base construction.
            var context = new ContextMenu();
            UpdateClipboardMenuItems(context);
            return context;
        }

        /// <summary>
        /// Derived classes that define a context menu pertaining to clipboard use should
        /// override this version of the menu control
        /// </summary>
        protected virtual ContextMenu UpdateClipboardMenuItems(ContextMenu menu)
        {
            return menu;
        }

        /// <summary>
        /// Derived classes define this callback when a context menu is associated with the control.  Invoking this
        /// method repeatedly is the way that hot-swapping of the available context menu items is accomplished.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void ContextMenuPopupEventHandler(object sender, EventArgs e)
        {
            var context = sender as System.Windows.Forms.ContextMenu;
            if (context != null)
            {
                // The returned menu is not stored anywhere, so overrides must change the passed
                // menu in place to have any effect.
                context = UpdateClipboardMenuItems(context);
            }
        }

        /// <summary>
        /// Adds the "index" attribute (tabIndex) to the given XElement
        /// </summary>
        protected void AddTabIndexAttribute(System.Xml.Linq.XElement node)
        {
            // Serialized as a decimal string; for example, TabIndex 3 gives index="3".
            var attr = new System.Xml.Linq.XAttribute("index",this.TabIndex.ToString());
            node.Add(attr);
        }

        /// <summary>
        /// Adds the "enabled" attribute to the given XElement
        /// </summary>
        protected void AddEnabledAttribute(System.Xml.Linq.XElement node)
        {
            // Goes through the virtual GetEnabled. bool.ToString writes "True" or "False".
            var attr = new System.Xml.Linq.XAttribute("enabled", ((IField)this).GetEnabled().ToString());
            node.Add(attr);
        }

        // A design-time indication that the UI uiid was not found in the data file
        // and so the control should be invalid at run-time as well as in the designer.
        //
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool GetUiidNotFound
        {
            [DebuggerStepThrough]
            get { return _uiidNotfound; }

            [DebuggerStepThrough]
            set { _uiidNotfound = value; }
        }

        /// <summary>
        /// This method is used solely by ToolForm to implement the 'Edit/Select All' menu item on the main
        /// parent form.  This method is designed to be overriden by a derived class which supports this
        /// method of user input, it is only necessary to override this method in cases where the XPA
        /// interface supports this action as defined below.
        /// </summary>
        public virtual void SelectAll()
        {
        }

        /// <summary>
        /// This message is invoked by LoadForm to notify the control of its assigned HelpId for its context.
        /// </summary>
        /// <param name="helpId"></param>
        public virtual void SetHelpId(int helpId)
        {
            if (_preventHelpIdChange == false)
            {
                _helpId = helpId;
            }
        }

        /// <summary>
        /// This message is invoked by LoadForm to notify the control of its custom assigned HelpId for its context.
        /// </summary>
        public virtual void SetCustomHelpId(int helpId)
        {
            _helpId = helpId;
            // The lock is set after the value, so a later SetHelpId from LoadForm cannot overwrite
            // the custom id.
            _preventHelpIdChange = true;
        }

        /// <summary>
        /// This message is invoked by LoadForm to notify the control of its horizontal width for its context.
        /// </summary>
        /// <param name="uiWidth"></param>
        public virtual void SetUIWidth(int uiWidth)
        {
        }

        /// <summary>
        /// Returns the help id value for the control
        /// </summary>
        /// <returns></returns>
        public virtual int GetHelpId()
        {
            return _helpId;
        }

        // This method is used solely by ToolForm to implement the 'Edit' menu copy/paste clipboard feature on the main
        // parent form.  This method is designed to be overriden by a derived class which supports this
        // method of user input, it is only necessary to override this method in cases where the XPA
        // interface supports raw values (not enumerated types) anduses the changed event argument 
        // which describes the new value as a string.
        // 
        public virtual EditFlags GetEditOperations()
        {
            return EditFlags.None;
        }

        /// <summary>
        /// This method is used solely by ToolForm to implement the 'Edit' menu copy/paste clipboard feature on the main
        /// parent form.  This method is designed to be overriden by a derived class which supports this
        /// method of user input. 
        /// </summary>
        public virtual void Copy()
        {
        }
        
        /// <summary>
        /// /// This method is used solely by ToolForm to implement the 'Edit' menu copy/paste clipboard feature on the main
        /// parent form.  This method is designed to be overriden by a derived class which supports this
        /// method of user input. 
        /// </summary>
        public virtual void Cut()
        {
        }
            
        /// <summary>
        /// This method is used solely by ToolForm to implement the 'Edit' menu copy/paste clipboard feature on the main
        /// parent form.  This method is designed to be overriden by a derived class which supports this
        /// method of user input. 
        /// </summary>
        public virtual void Paste()
        {
        }

        internal void RaiseDisplayUiidEvent(object sender, EventArgs<string[]> e)
        {
            EventFiringProxy.Fire(this.DisplayUiid, sender, e);
        }

        internal void RaiseManualValidateEvent(object sender, ManualValidateEventArgs e)
        {
            EventFiringProxy.Fire(this.ManualValidate, sender, e);
        }

        #region IField Members

        /// <summary>
        /// Returns true if the element is currently enabled or false when the element is disaed
        /// </summary>
        /// <returns></returns>
        public virtual bool GetEnabled()
        {
            return false;
        }
        
        /// <summary>
        /// Returns the Caption value
        /// </summary>
        /// <returns></returns>
        [DebuggerStepThrough]
        public virtual string GetName()
        {
            return this.Caption;
        }
        
        /// <summary>
        /// Returns the value of the UIID property
        /// </summary>
        /// <returns></returns>
        [DebuggerStepThrough]
        public virtual string GetUiid()
        {
            return this.ID;
        }

        /// <summary>
        /// Intended to be overridden.
        /// </summary>
        /// <returns></returns>
        public virtual object GetValue()
        {
            return null;
        }

        public virtual string GetTextValue()
        {
            // GetValue returns null in the base, so a derived class must override GetValue or
            // GetTextValue, or this throws NullReferenceException.
            return GetValue().ToString();
        }

        public virtual bool GetVisible()
        {
            return false;
        }

        public virtual void SetDisabled()
        {
        }

        public virtual void SetEnabled()
        {
        }

        public virtual void SetInvisible()
        {
        }

        /// <summary>
        /// This purpose of this method is to notify the field object that its visible state is allowed
        /// to be visible for printing purposes.  The value is supplied by ToolForm.cs via LoadForm.cs
        /// in response to administrative rights
        /// </summary>
        /// <param name="value"></param>
        public void SetVisibility(bool value)
        {
            // The print flag is stored separately from Visible. Later changes to Visible do not
            // affect VisibleForPrint.
            _visibleForPrint = value;
            Visible = value;
        }

        /// <summary>
        /// Returns true if the field and all parent fields are visible printing.
        /// Invoked when printing a Tift to determine if the element should be included in the output
        /// </summary>
        /// <returns></returns>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool VisibleForPrint
        {
            get
            {
                if (!_visibleForPrint)
                    return false;

                // Only an immediate fldFrame parent is consulted. A null parent, or a parent of
                // any other type, counts as visible.
                var parentUsingFrame = this.Parent as fldFrame;
                return parentUsingFrame == null || parentUsingFrame.VisibleForPrint;
            }
        }
        
        /// <summary>
        /// Sets the value of the Caption property
        /// </summary>
        /// <param name="newName"></param>
        [DebuggerStepThrough]
        public virtual void SetName(string newName)
        {
            this.Caption = newName;
        }

        /// <summary>
        /// Sets the value of the UIID property
        /// </summary>
        /// <param name="uiid"></param>
        [DebuggerStepThrough]
        public virtual void SetUiid(string uiid)
        {
            this.ID = uiid;
        }

        public virtual void SetValue(object newValue)
        {
        }

        /// <summary>
        /// Gets the value transformed from the provider, converts it to an integer, and converts the integer to hex.
        /// </summary>
        /// <param name="fieldUiid"></param>
        /// <param name="recordNumber"></param>
        /// <returns></returns>
        protected static string GetCurrentProviderValue(bool isHex, string fieldUiid, int recordNumber)
        {
            // The provider value is cast to int only on the hex path. The plain path uses the
            // value's own ToString.
            var value = ProjectGlobals.TransformerInterface.GetValueByUIID(fieldUiid, recordNumber);
            return isHex ? FormatAsHex(fieldUiid, recordNumber, (int)value) : value.ToString();
        }

        /// <summary>
        /// Converts the given display HEX value to an actual integer.
        /// Returns int.MinValue if the value could not be converted.
        /// </summary>
        protected static int ConvertFromHex(string value)
        {
            int intValue;
            // Returns int.MinValue for null, blank or unparsable text. HexNumber accepts no "0x"
            // prefix, so "1F" gives 31 and "0x1F" gives int.MinValue. "FFFFFFFF" parses to -1, and
            // "80000000" yields the same int.MinValue as a failure.
            return string.IsNullOrWhiteSpace(value)
                || !int.TryParse(value, NumberStyles.HexNumber, CultureInfo.CurrentUICulture, out intValue)
                    ? int.MinValue
                    : intValue;
        }

        /// <summary>
        /// Converts the given value to HEX, padding it with zeros as necessary.
        /// </summary>
        protected static string FormatAsHex(string fieldUiid, int recordNumber, int value)
        {
            // The provider's range must be a Range<long>, otherwise this cast throws
            // InvalidCastException. Only its Max sets the padding.
            var maxValue = ((Range<long>)ProjectGlobals.TransformerInterface.GetRangeByUiid(fieldUiid, recordNumber)).Max;
            return FormatAsHex(value, maxValue);
        }

        /// <summary>
        /// Converts the given value to HEX, padding it with zeros as necessary.
        /// </summary>
        protected static string FormatAsHex(int value, long maxValue)
        {
            return CommonGlobals.ToHexPaddedForMax(value, maxValue);
        }

        #endregion

        /// <summary>
        /// Called after the UiidNotFound property has been changed. Makes any changes necessary
        /// to the field based on the changed property.
        /// </summary>
        public virtual void UiidNotFound()
        {
            // The flag is set after SetDisabled, so it ends true whatever a derived SetDisabled
            // does. A derived SetEnabled may clear it again.
            SetDisabled();
            GetUiidNotFound = true;
        }

        /// <summary>
        /// The 'wrapper item' associated with this field object
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ControlItem WrapperItem { get; set; }

        protected void OnEscape()
        {
            EventFiringProxy.Fire(Escape, this, EventArgs.Empty);
        }
        protected void OnChange()
        {
            // Prevents silly duplicate message output during debug/analysis
            if (_protectMultipleChangeEvents)
            {
                // We may become re-entrant so guard against silly oscillation
                _protectMultipleChangeEvents = false;
                // The guard is cleared while handlers run, so an OnChange raised from inside a
                // Change handler is dropped, not queued.
                EventFiringProxy.Fire(Change, this, EventArgs.Empty);
                _protectMultipleChangeEvents = true;
            }
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Dispose the wrapper item if present
                    if (WrapperItem != null)
                    {
                        WrapperItem.Dispose();
                        // Cleared after disposal so a repeated Dispose call does not dispose the
                        // wrapper item twice.
                        WrapperItem = null;

                    }
                    if (this.ContextMenu != null)
                        this.ContextMenu.Popup -= ContextMenuPopupEventHandler;
                    if (components != null)
                        components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base control resources are released even if the cleanup
                // above throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "fldBaseField";
            this.Size = new System.Drawing.Size(323, 35);
            this.ResumeLayout(false);
        }
    }
}

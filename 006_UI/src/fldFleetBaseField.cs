/*
 * Builds a field control's right-click menu with items to add the field to, or remove it from, a
 * fleet spreadsheet and to open a fleet mapping dialog, plus the clipboard items from the base
 * field. The same update of item states runs when the menu is built and again each time it pops
 * up, so the items follow the current fleet configuration. Each fleet action first walks up the
 * control tree to the nearest IUserForm ancestor and hands off to its enabler with the wrapper
 * item, uiid and record number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TerminalSupportSoftwareResources;

namespace UI
{
    using System.Diagnostics;
    public class fldFleetBaseField : fldBaseField
    {
        private IContainer components;

        /// <summary>
        /// The item names "Add", "Remove", "FleetDivider" and "Mapping" are the keys used later by
        /// RemoveByKey and the indexer lookups, so renaming one here breaks those lookups.
        /// </summary>
        protected override ContextMenu PrepareContextMenu() {
            ContextMenu menu = new ContextMenu();

            menu.MenuItems.Add(TerminalSupportSoftwareResources.Properties.Resources.FleetPro_AddToSpreadsheet).Name = "Add";
            menu.MenuItems.Add(TerminalSupportSoftwareResources.Properties.Resources.FleetPro_DisassociateFromSpreadsheet).Name = "Remove";
            menu.MenuItems.Add("-").Name = "FleetDivider";
            menu.MenuItems.Add(TerminalSupportSoftwareResources.Properties.Resources.EnableFleet_MappingDetails).Name = "Mapping";

            menu.MenuItems["Add"].Click += AddToSpreadSheetMenuItemClickEventHandler;
            menu.MenuItems["Remove"].Click += RemoveFromSpreadSheetMenuItemClickEventHandler;
            menu.MenuItems["Mapping"].Click += MappingMenuItemClickEventHandler;

            UpdateFleetProContextMenuItems(menu);
            UpdateClipboardMenuItems(menu);

            return menu;
        }

        protected virtual ContextMenu UpdateFleetProContextMenuItems(ContextMenu menu) {
            return UpdateFleetProContextMenuItems(menu, WrapperItem, GetUiid(), RecordNumber);
        }

        /// <summary>
        /// When AllowFleetProMenu is false, the add and remove items and their divider are removed
        /// outright and Mapping stays. Otherwise Add is enabled only while Fleet Pro is in context
        /// and the field is not yet in the fleet configuration, and Remove only while it is, so
        /// they are never both enabled. Both are disabled when there is no parent user form. The
        /// menu is changed in place and also returned.
        /// </summary>
        protected ContextMenu UpdateFleetProContextMenuItems(ContextMenu menu, ControlItem control, string uiid, int recordNumber) {
            ContextMenu result = menu;

            if (AllowFleetProMenu == false && _initializationFinished) {
                result.MenuItems.RemoveByKey("Add");
                result.MenuItems.RemoveByKey("Remove");
                result.MenuItems.RemoveByKey("FleetDivider");
            }
            else {
                IUserForm parentUserControl = FindParentUserControl();
                if (parentUserControl != null) {
                    bool isFieldInFleetConfiguration = parentUserControl.Enabler().IsFieldInFleetConfiguration(control, uiid, recordNumber);
                    menu.MenuItems["Add"].Enabled = (XpaCore.CommonGlobals.IsFleetProInContext && !isFieldInFleetConfiguration);
                    menu.MenuItems["Remove"].Enabled = (XpaCore.CommonGlobals.IsFleetProInContext && isFieldInFleetConfiguration);
                }
                else {
                    menu.MenuItems["Add"].Enabled = false;
                    menu.MenuItems["Remove"].Enabled = false;
                }
            }

            return result;
        }

        /// <summary>
        /// The sender is the menu whose Popup fired, so its items are refreshed just before it
        /// opens.
        /// </summary>
        protected override void ContextMenuPopupEventHandler(object sender, EventArgs e) {
            if (sender != null) {
                ContextMenu menu = (ContextMenu) sender;
                menu = UpdateFleetProContextMenuItems(menu);
                menu = UpdateClipboardMenuItems(menu);
            }
        }
        
        protected virtual void AddToSpreadSheetMenuItemClickEventHandler(Object sender, EventArgs e) {
            AddToSpreadsheet(GetUiid(), RecordNumber);
        }

        protected void AddToSpreadsheet(string uiid, int recordNumber) {
            FindParentUserControl().Enabler().AddFieldToSpreadsheet(WrapperItem, uiid, recordNumber);
        }
                
        protected virtual void RemoveFromSpreadSheetMenuItemClickEventHandler(Object sender, EventArgs e) {
            RemoveFromSpreadsheet(GetUiid(), RecordNumber);
        }

        protected void RemoveFromSpreadsheet(string uiid, int recordNumber) {
            FindParentUserControl().Enabler().RemoveFieldFromSpreadsheet(WrapperItem, uiid, recordNumber);
        }

        /// <summary>
        /// The loop starts at this control but tests its Parent, so the control itself is never
        /// matched. The first ancestor that implements IUserForm wins, and null comes back when the
        /// chain runs out.
        /// </summary>
        private IUserForm FindParentUserControl() {
            IUserForm parentForm = null;
            for (Control wrapper = this; parentForm == null && wrapper != null; wrapper = wrapper.Parent) {
                parentForm = wrapper.Parent as IUserForm;
            }

            return parentForm;
        }

        private string GetFieldName() {
            string name = GetName();

            // When the field sits two levels inside a function key, the key's label is put in
            // front of the name, so label "F1" and name "Speed" give "F1 Speed".
            GlobalUI.FunctionKey functionKey = Parent?.Parent as GlobalUI.FunctionKey;
            if (functionKey != null) {
                name = string.Format("{0} {1}", functionKey.Label, name);
            }

            return name;
        }

        private string GetParentDescription(string uiid) {
            // Use the fields description if we're in a grid column or if there are multiple fields in the control
            fldGridField gF = this as fldGridField;
            if (gF != null && gF.FieldList.Count > 1 && (Parent is TableLayoutPanel || (Parent is GroupBox && Parent.Controls.Count > 1))) {
                return ProjectGlobals.TransformerInterface.GetItemDescription(uiid);
            }

            // Look for the parent description
            for (Control parent = Parent; parent != null; parent = parent.Parent) {
                // Captions that are blank or only whitespace are skipped, so the search climbs to
                // the nearest titled container, such as a group box caption.
                if (!String.IsNullOrWhiteSpace(parent.Text)) {
                    return parent.Text;
                }
            }

            return null;
        }
        protected virtual void MappingMenuItemClickEventHandler(Object sender, EventArgs e) {
            EnableFleetMapping(GetUiid(), RecordNumber, GetFieldName());
        }

        /// <summary>
        /// The checks run in order, and each failure shows the same not-supported message and
        /// stops: the parent form is inside a SubForm, there are no navigators (which also covers
        /// having no parent form), there are too many navigators, or an IP address part has no
        /// string field.
        /// </summary>
        protected void EnableFleetMapping(string uiid, int recordNumber, string fieldName) {
            IUserForm parentForm = FindParentUserControl();
            if (parentForm?.ParentForm is SubForm) {
                GartenoMessageBox.ShowExclamation(TerminalSupportSoftwareResources.Properties.Resources.EnableFleet_MappingNotSupported);
                return;
            }

            INavigator[] navigators = parentForm?.Enabler()?.GetNavigators(WrapperItem).ToArray();
            if (navigators == null) {
                GartenoMessageBox.ShowExclamation(TerminalSupportSoftwareResources.Properties.Resources.EnableFleet_MappingNotSupported);
                return;
            }

            fldGridField grid = this as fldGridField;

            // If no parent form is found, navigators is null and the method has already
            // returned above, so Except always gets an array here.
            List<INavigator> navigatorList = navigators.Except(new fldPageNavigator[] { grid?.GridNavigator }).ToList();
            // Three or more remaining navigators are rejected, as are two when either has a
            // Position of 10000 or more. One navigator, or two that are both below 10000, pass.
            if (navigatorList.Count > 2 || (navigatorList.Count > 1 && navigatorList.Any(n => n.Position >= 10000))) {
                GartenoMessageBox.ShowExclamation(TerminalSupportSoftwareResources.Properties.Resources.EnableFleet_MappingNotSupported);
                return;
            }

            if (Parent?.Parent is fldIpAddressField) {
                // A part of an IP address field is mapped to the field holding the whole address
                // as a string. Cutting from the last underscore and removing "_VIRTUAL" turns
                // "IP_VIRTUAL_2" into "IP", which becomes "IP_STRING".
                string castedUiid = uiid.Substring(0, uiid.LastIndexOf('_')).Replace("_VIRTUAL", "") + "_STRING";
                if(!ProjectGlobals.TransformerInterface.DoesFieldExist(castedUiid)) {
                    GartenoMessageBox.ShowExclamation(TerminalSupportSoftwareResources.Properties.Resources.EnableFleet_MappingNotSupported);
                    return;
                }
                
                uiid = castedUiid;                    
                fieldName = ProjectGlobals.TransformerInterface.GetFieldLabel(uiid);
            }

            // The description is taken from the uiid after any IP replacement, and the full
            // navigator array, the grid's own navigator included, goes to the modal dialog.
            new EnableFleetMapping {
                Field = fieldName,
                Uiid = uiid,
                RecordNumber = recordNumber,
                Description = GetParentDescription(uiid),
                Navigators = navigators,
                Grid = grid,
                FieldNavigatorStream = NavigatorStream,
            }.ShowDialog(this);
        }

        protected override bool ScaleChildren => false;

        private bool _initializationFinished = true;

        /// <summary>
        /// Set this to False to suppress the Fleet Pro menu items from users for special circumstances
        /// </summary>
        [DefaultValue(true)]
        public bool AllowFleetProMenu { get; set; } = true;

        public fldFleetBaseField() {
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent() {
            components = new Container();
        }
    }
}

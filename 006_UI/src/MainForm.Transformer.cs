/*
 * Bridges events from the transformer layer to this main window, moving each piece of UI work onto
 * the UI thread through InvokeIfRequired. It keeps a small set of shared fields: _mouseSemaphore
 * counts nested hourglass requests, _processingForm and _progressInfo hold the one progress window
 * of each kind, _todoListControl is the validation pane docked in SplitContainerInner.Panel2, and
 * _shouldHideMaskedButton remembers that mask buttons must stay hidden. Prompts go through
 * GeneralDialog or NotifyUser, where SilentMode can answer without showing anything. A tier change
 * runs DoChangeToTier, which closes the open form, rebuilds help, menus and the form tree through
 * UpdateTreeItems, and records the data file as a recent item.
 */
using UI.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Linq;
using Garteno.Utilities;
using Transformer;
using Transformer.Events;
using XpaCore;
using Types;
using Garteno.Utilities.Full;

namespace UI
{
    partial class MainForm
    {
        private void TransformerEvents_ChangeToSpecificationsForm(object sender, EventArgs e)
        {
            this.InvokeIfRequired(() =>
            {
                // Programming tiers have their own route to the specifications page; every other
                // tier opens the specifications user control directly, and the tree selection
                // moves to the first node only when OpenForm reports success.
                if (ProjectGlobals.TransformerInterface.TierType.IsProg())
                {
                    GoToSpecificationsForm();
                }
                else
                {
                    if (OpenForm("usrctlCalSpecifications", "Specifications", false))
                    {
                        this.FormTree.SelectedNode = this.FormTree.Nodes[0];
                    }
                }
            });
        }

        /// <summary>
        /// Change the position of tabTreeFilter tabs.
        /// </summary>
        /// <param name="filterPos">the filter's tab position</param>
        private void ChangeTreeFilterPos(int filterPos)
        {
            // An index outside the tab range is ignored rather than throwing, and an index that is
            // already selected is not assigned again.
            if (filterPos >= 0 && filterPos < tabTreeFilter.TabCount 
                && tabTreeFilter.SelectedIndex != filterPos)
            {
                tabTreeFilter.SelectedIndex = filterPos;
            }
        }

        private void TransformerEvents_DisableUserEvents(object sender, Garteno.Utilities.EventArgs<bool> e)
        {
            // Unwraps the flag so the same disable or enable logic can also be called directly
            // with a bool.
            TransformerEvents_DisableUserEvents(e.Data);
        }

        private void TransformerEvents_DisableUserEvents(bool status)
        {
            this.InvokeIfRequired(() =>
            {
                try
                {
                    // Pending window messages are processed before the form's Enabled state is
                    // toggled.
                    Application.DoEvents();
                    // Disabling adds one hourglass request before the form is locked; enabling
                    // unlocks the form first and then releases one request, so the two calls keep
                    // _mouseSemaphore balanced when used in pairs. Any exception here is
                    // swallowed.
                    if (status)
                    {
                        TransformerEvents_MouseHourglass();
                        Enabled = false;
                    }
                    else
                    {
                        Enabled = true;
                        TransformerEvents_MouseDefault();
                    }
                }
                catch { }
            });
        }

        private void TransformerEventsProcessingStart(object sender, ProcessingProgressEventArgs args)
        {
            this.InvokeIfRequired(() =>
            {
                // Only one processing window exists at a time: the first start creates and shows
                // it owned by this form, and a later start only retitles it.
                if (_processingForm == null)
                {
                    _processingForm = new ProcessingProgress();
                    _processingForm.Show(this);
                }
                _processingForm.Text = args.Message;
            });
        }

        private void TransformerEventsProcessingProgress(object sender, ProcessingProgressEventArgs args)
        {
            this.InvokeIfRequired(() =>
            {
                // Progress that arrives with no processing window open is dropped.
                if (_processingForm != null)
                {
                    _processingForm.lblDescription.Text = args.Message;
                    _processingForm.ProgressBar1.SetProgressNoAnimation(args.Percent);
                }
            });
        }

        private void TransformerEventsProcessingEnd(object sender, EventArgs args)
        {
            this.InvokeIfRequired(() =>
            {
                if (_processingForm != null)
                {
                    // Clearing the field lets the next start create a new window.
                    _processingForm.Dispose();
                    _processingForm = null;

                    //restore the main Form to the front of the view & bring it into focus
                    //as opening the Progress form may take it out of focus with `Show()`
                    this.SendToBack();
                    this.BringToFront();
                }
            });
        }

        private void TransformerEvents_GeneralDialog(object sender, UserNotificationEventArgs e)
        {
            // The answer is written back into the event args so the raising code can read the
            // user's choice.
            e.Result = GeneralDialog(e.Prompt, e.Style);
        }

        private NotifyResult GeneralDialog(string prompt, NotifyStyle style)
        {
            // Assigned inside the closure and returned after InvokeIfRequired finishes.
            NotifyResult response = default(NotifyResult);

            this.InvokeIfRequired(() =>
            {
                // While an hourglass is active the pointer is switched to normal so the user can
                // work the message box, then put back afterwards.
                if (_mouseSemaphore > 0)
                {
                    // set cursor to default
                    this.Cursor = Cursors.Default;
                }

                // With the GeneralDialogs setting off, nothing is shown and every prompt is
                // treated as accepted.
                if (Settings.Default.GeneralDialogs)
                {
                    response = GartenoMessageBox.ShowMessage(prompt, style);
                }
                else
                {
                    // If general dialogs are disabled, answer 'Yes' to
                    // the prompt.
                    response = NotifyResult.Yes;
                }

                if (_mouseSemaphore > 0)
                {
                    // set cursor back to hourglass
                    this.Cursor = Cursors.WaitCursor;
                }
            });

            return response;
        }

        private void TransformerEvents_GetSelectedDevices(object sender, GetSelectedDevicesEventArgs e)
        {
            bool Cancelled = false;
            List<DeviceSelection> deviceSelections = new List<DeviceSelection>();
            // Each label is paired with its current checkbox state and its array position, which
            // is later used to write the result back to the right slot.
            for (int i = 0; i <= e.Labels.Length - 1; i++)
            {
                deviceSelections.Add(new DeviceSelection(e.Labels[i], e.CheckboxStates[i], i));
            }
            this.InvokeIfRequired(() =>
            {
                using (DeviceSelect DeviceSection = new DeviceSelect())
                {
                    DeviceSection.Init(e.MultiSelect, deviceSelections, e.Band);
                    // The dialog's selections are copied back even when it was cancelled; only the
                    // Cancelled flag differs.
                    if (DeviceSection.ShowDialog() == DialogResult.Cancel)
                    {
                        Cancelled = true;
                    }
                    deviceSelections = DeviceSection.Selected.ToList();
                }
            });
            foreach (DeviceSelection selection in deviceSelections)
            {
                // Index maps each returned selection back to its original position in
                // e.CheckboxStates.
                e.CheckboxStates[selection.Index] = selection.Checked;
            }
            e.Cancelled = Cancelled;

            if (!e.Cancelled)
            {
                bool selected = false;
                // check if any of the check boxes are selected
                for (int deviceCount = 0; deviceCount <= e.CheckboxStates.Length - 1; deviceCount++)
                {
                    // The test uses a bit mask, so a state that carries the Checked flag together
                    // with other flags still counts as selected.
                    if ((e.CheckboxStates[deviceCount] & SelectDeviceCheckboxState.Checked) == SelectDeviceCheckboxState.Checked)
                    {
                        selected = true;
                        break;
                    }
                }

                // Confirming with no device checked is treated the same as cancelling.
                if (!selected)
                {
                    e.Cancelled = true;
                }
            }
        }
        
        private void UpdateSpreadsheetMenuStates()
        {
            // The fleet configuration mode is also stored in CommonGlobals for use elsewhere;
            // adding a spreadsheet is offered only outside that mode, while removing, generating
            // data files, configuring and auto-adding terminals are offered only inside it.
            CommonGlobals.IsFleetProInContext = ProjectGlobals.TransformerInterface.FleetPro.InFleetConfigurationMode;
            mnuAddSpreadsheet.Enabled = !CommonGlobals.IsFleetProInContext;
            mnuRemoveSpreadsheet.Enabled = CommonGlobals.IsFleetProInContext;
            mnuGenerateDataFiles.Enabled = CommonGlobals.IsFleetProInContext;
            mnuConfigureFleet.Enabled = CommonGlobals.IsFleetProInContext;
            mnuAutoAddTerminal.Enabled = CommonGlobals.IsFleetProInContext;
            mnuAutoAddTerminal.Checked = _transformer.FleetPro.FleetConfigurationAutoAddTerminal;
        }

        private void TransformerEvents_LastAction(object sender, LastActionEventArgs e)
        {
            this.InvokeIfRequired(() =>
            {
                // Last Action
                StatusBar1.Items[6].Text = e.LastAction + " " + e.AuxMessage + "  ";
                StatusBar1.Items[6].Visible = true;
                // The last action text is compared with the reset-to-defaults resource string, so
                // a reset also clears the UI change tracking.
                if (e.LastAction == TerminalSupportSoftwareResources.Properties.Resources.Info_LastActionResetToDefaults)
                {
                    ResetUIChangeTracking();
                }
            });
        }
        private void TransformerEvents_LastOperatedSerialNumber(object sender, Garteno.Utilities.EventArgs<RadioOperationType> agrs)
        {
            this.InvokeIfRequired(() =>
            {
                // Last serial number read/programmed
                string tempOperationString = GetLastOperationString(agrs.Data);
                string tempSerialString = _transformer.CurrentRadioSerialNumber.ToString();
                // The resource text names the model in slot 0, the time in slot 1 and the serial
                // number in slot 2. Any operation type other than Read or Program gives an empty
                // string, so the status item shows blank.
                StatusBar1.Items[7].Text = string.Format(tempOperationString, _transformer.TierDescription, DateTime.Now, tempSerialString);
                StatusBar1.Items[7].Visible = true;
            });
        }

        private void FindMaskedTextFields(Control container, IList<fldTextField> ctrlList)
        {
            // Walks the control tree depth first, recursing into each child.
            foreach (Control control in container.Controls)
            {
                if (container.Controls.Count == 0)
                {
                    return;
                }

                // The test is on the container, not on the child being visited, so a masked field
                // is recorded when the walk enters it, and the return stops any further search
                // below it.
                var textField = container as fldTextField;
                if (textField != null && (textField.IsTextMasked || textField.Masked))
                {
                    ctrlList.Add(textField);
                    return;
                }

                FindMaskedTextFields(control, ctrlList);
            }
        }
        private void HideMaskedButton(UserControl userControl)
        {
            // Does nothing until the transformer has asked for mask buttons to be hidden.
            if (!_shouldHideMaskedButton)
            {
                return;
            }

            List<fldTextField> textFieldCtrl = new List<fldTextField>();
            FindMaskedTextFields(userControl, textFieldCtrl);
            foreach (var textField in textFieldCtrl)
            {
                // Along with hiding the button, each field's list of visible mask button records
                // is emptied.
                textField.SetMaskButtonVisibility(false);
                textField.VisibleMaskButtonRecords.Clear();
            }
        }

        private void TransformerEvents_HideMaskedButton(object sender, EventArgs agrs)
        {
            this.InvokeIfRequired(() =>
            {
                _shouldHideMaskedButton = true;
                // The flag is set before hiding, so controls built later are also hidden when this
                // method runs for them; OpenForm hides them on a page opened later.
                if (FormIsOpen())
                {
                    HideMaskedButton(_userControl);
                }
            });
        }

        private string GetLastOperationString(RadioOperationType operationType)
        {
            // Only Read and Program have a status text; any other operation maps to an empty
            // format string.
            switch (operationType)
            {
                case RadioOperationType.Read:
                    return TerminalSupportSoftwareResources.Properties.Resources.Info_LastOperatedSerialNumber_Read;
                case RadioOperationType.Program:
                    return TerminalSupportSoftwareResources.Properties.Resources.Info_LastOperatedSerialNumber_Program;
                default:
                    return string.Empty;
            }
        }

        private void TransformerEvents_MouseDefault(object sender, EventArgs e)
        {
            TransformerEvents_MouseDefault();
        }

        private void TransformerEvents_MouseDefault()
        {
            this.InvokeIfRequired(() =>
            {
                // The counter never goes below zero, so an extra release is harmless.
                if (_mouseSemaphore > 0)
                {
                    _mouseSemaphore--;
                }

                // set cursor to default
                if (_mouseSemaphore == 0)
                {
                    this.Cursor = Cursors.Default;
                    Cursor.Current = Cursors.Default;
                }
            });
        }

        private void TransformerEvents_MouseHourglass(object sender, EventArgs e)
        {
            TransformerEvents_MouseHourglass();
        }

        private void TransformerEvents_MouseHourglass()
        {
            this.InvokeIfRequired(() =>
            {
                // Each request adds one to the counter, and both the form cursor and
                // Cursor.Current are set so the wait cursor shows at once.
                _mouseSemaphore++;

                // set cursor to hourglass
                this.Cursor = Cursors.WaitCursor;
                Cursor.Current = Cursors.WaitCursor;
            });
        }

        private int CalculateSidebarWidth()
        {
            // The sidebar takes a fifth of the form width but never less than the panel's minimum;
            // for a 1000 pixel wide form that is 200, or 250 if Panel2MinSize is 250.
            return Math.Max(SplitContainerInner.Panel2MinSize, (int)(Width * 0.2));
        }

        private void TransformerTodoListHandler(object sender, TodoEventArgs args)
        {
            this.InvokeIfRequired(() =>
            {
                // Any pane already shown is closed and disposed first, so each call builds, docks
                // and shows a new control sized from the current form width.
                CloseTodoListPane();
                _validationSidebarWidth = CalculateSidebarWidth();
                if (_todoListControl == null)
                {
                    _todoListControl = new ConfirmationTodoList(false, args.IsInformation)
                        {
                            Text = Branding.GetApplicationName(),
                            Width = _validationSidebarWidth
                        };
                    // The handler is detached again in CloseTodoListPane before the control is
                    // disposed.
                    _todoListControl.ButtonPushed += TodoListForm_ButtonPushed;
                }

                // Layout is suspended while the message and items are loaded, and resumed after
                // the control is placed.
                _todoListControl.SuspendLayout();
                _todoListControl.Message = args.Message;
                _todoListControl.SetItems(args.TodoList);
                if (SplitContainerInner.Panel2.Controls.Count == 0)
                {
                    _todoListControl.SetIcon();
                    SplitContainerInner.Panel2.Controls.Add(_todoListControl);
                    _todoListControl.Dock = DockStyle.Fill;
                    ChangeTodoListVisibility(true);
                }

                _todoListControl.ResumeLayout();
            });

            // The list is logged after the UI work, outside the UI thread call.
            XpaCore.UserLog.LogToDoList(args.Message, args.TodoList);
        }

        private void TodoListForm_ButtonPushed(object sender, Garteno.Utilities.EventArgs<DialogResult> e)
        {
            // Any button on the pane, whatever its DialogResult, closes the pane.
            CloseTodoListPane();
        }

        private void CloseTodoListPane()
        {
            // The panel is collapsed and emptied before the control is released, so the pane can
            // be rebuilt from nothing on the next request.
            ChangeTodoListVisibility(false);
            SplitContainerInner.Panel2.Controls.Clear();

            if (_todoListControl != null)
            {
                _todoListControl.ButtonPushed -= TodoListForm_ButtonPushed;
                _todoListControl.Dispose();
                _todoListControl = null;
            }
        }

        private void ChangeTodoListVisibility(bool visible)
        {
            // The splitter is locked only while the pane is shown, and the distance is set once
            // the panel is uncollapsed (a distance set while it is collapsed does not hold).
            SplitContainerInner.IsSplitterFixed = !visible;
            SplitContainerInner.Panel2Collapsed = !visible;
            if (visible)
            {
                // The splitter is placed so Panel2 is as wide as the sidebar; for example a 1000
                // pixel container, a 200 pixel sidebar and 5 pixels of right padding give a
                // distance of 795.
                SplitContainerInner.SplitterDistance = SplitContainerInner.Width - _validationSidebarWidth - SplitContainerInner.Panel1.Padding.Right;
            }
        }


        private void TransformerEvents_NotifyUser(object sender, UserNotificationEventArgs e)
        {
            // In silent mode no message box appears: EnabledAcceptPrompts answers Yes and any
            // other non-disabled mode answers No.
            if (SilentMode != SilentMode.Disabled)
            {
                e.Result = (SilentMode == SilentMode.EnabledAcceptPrompts) ? NotifyResult.Yes : NotifyResult.No;
            }
            else
            {
                // The normal pointer is shown while the box is up and the wait cursor is put back
                // afterwards if hourglass requests are still held.
                if (_mouseSemaphore > 0)
                {
                    this.InvokeIfRequired(() => this.Cursor = Cursors.Default);
                }

                // Paint the screen here so that the target control may already
                // have its focus in a grid.
                this.InvokeIfRequired(()=> this.Refresh());
                    
                e.Result = this.InvokeIfRequired(() => GartenoMessageBox.ShowMessage(e.Prompt, e.Style));

                // On Unix the transformer is told that the UI may revalidate after the message box
                // closes.
                if (XpaCore.CommonGlobals.IsUnix(Environment.OSVersion))
                {
                    _transformer.SetUIMayRevalidate();
                }

                this.InvokeIfRequired(() => this.Refresh());

                if (_mouseSemaphore > 0)
                {
                    this.InvokeIfRequired(() => this.Cursor = Cursors.WaitCursor);
                }
            }
        }

        private void TransformerBrowseForFileHandler(object sender, FileBrowseEventArgs e)
        {
            // The chosen path is written to e.Result only when the user confirms with OK; on
            // cancel the result is left as it was.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = e.Message;
                openFileDialog.Filter = e.Filter;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    e.Result = openFileDialog.FileName;
                }
            }
        }

	    private void RunOnEnabler(Action<IEnabler> toRun)
	    {
	        // Nothing runs unless a form is open, and then the action is applied to every
	        // registered enabler, not only the current one.
	        this.InvokeIfRequired(() =>
	        {
	            if (FormIsOpen())
	            {
	                foreach (IEnabler enabler in ProjectGlobals.Enablers.Values)
	                {
                        toRun(enabler);
	                }
	            }
	        });
	    }

        private void TransformerEvents_RefreshGridByUIID(object sender, IdEventArgs e)
        {
            RunOnEnabler(enabler => enabler.RefreshGridByUIID(e.Id));
        }

        private void TransformerEvents_RefreshNavigatorByGridId(object sender, IdEventArgs e)
        {
            RunOnEnabler(enabler => enabler.UpdateNavigatorByGridId(e.Id));
        }

        private void TransformerEvents_RefreshCurrentForm(object sender, EventArgs e)
        {
            // Unlike the calls through RunOnEnabler, this re-initialises only the current
            // enabler's fields.
            this.InvokeIfRequired(() =>
                {
                    if (FormIsOpen())
                    {
                        ProjectGlobals.Enablers[ProjectGlobals.CurrentEnabler].InitialiseFields(-1);
                    }
                }); 
        }

        private void TransformerEvents_UpdateUIFieldByUIID(object sender, IdEventArgs e)
        {
            RunOnEnabler(enabler => enabler.UpdateUIFieldByUIID(e.Id, e.RecordNumber, e.Value));
        }
        
        private void TransformerEvents_RefreshUIFieldByUIID(object sender, IdEventArgs e)
        {
            RunOnEnabler(enabler => enabler.RefreshUIFieldByUIID(e.Id));
        }
        
        private bool ValidateForm(FormValidationType type)
        {
            // The check short-circuits: with no form open, or while validation is suppressed, the
            // form counts as valid and the enabler is never asked.
            return !FormIsOpen() || _suppressFormValidation ||
                ProjectGlobals.Enablers[ProjectGlobals.CurrentEnabler].ValidateForm(type);
        }

        private void EnableTiers(IEnumerable<ITierInfo> tierList)
        {
            ToolStripButton tierButton = null;
            // The toolbar, the model menu and the transfer menu are all cleared so the tier list
            // can rebuild them together.
            this.tbrTiers.Items.Clear();

            mnuQuickRefCard.Visible = true;

            this.mnuModel.DropDownItems.Clear();
            this.mnuTransfer.DropDownItems.Clear();
            // DualFire, VoicePrompt and Legacy700 tiers never get a button or menu entry; Cairm2
            // is added only in alpha builds.
            foreach (var tier in tierList.Where(i => i.TierType != TierType.DualFire && i.TierType != TierType.VoicePrompt && i.TierType != TierType.Legacy700))
            {
                if (tier.TierType == TierType.Cairm2 && !Branding.IsAlphaBuild)
                {
                    continue;
                }

                string description = tier.Description;
                TierType tierType = tier.TierType;
                // The tier type is kept in Tag so a click can tell which tier the button stands
                // for.
                tierButton = new ToolStripButton(description) { Tag = tierType, Padding = new Padding(2, 2, 5, 2) };
                
                this.tbrTiers.Items.Add(tierButton);

                AddMenuItem(description, null, tierType, true, mnuModel, mnuItemsModel_Click);
                AddMenuItem(description, null, tierType, true, mnuTransfer, mnuItemsTransfer_Click);
            }

            // Transfer makes sense only between tiers, so the menu shows only when two or more
            // tier buttons were added.
            mnuTransfer.Visible = this.tbrTiers.Items.Count > 1; // If we have more than one tier, show the transfer menu.

            // The bar's width is saved before DPI scaling and put back afterwards, so scaling
            // changes the buttons but not the bar width.
            int previousButtonBarWidth = this.tbrTiers.Width;
            ScaleToolStrip(tbrTiers, CommonGlobals.ScreenDpiFactor);
            this.tbrTiers.Width = previousButtonBarWidth;

            foreach (ToolStripItem toolStripItem in tbrTiers.Items)
            {
                // Tooltips are set after scaling, from the trimmed button text; SetTierSelection
                // words them as a switch from the model in use once one is.
                toolStripItem.ToolTipText = toolStripItem.Text.Trim();
            }
        }

        private void TransformerEvents_FieldHasChanged(object sender, Garteno.Utilities.EventArgs<bool> e)
        {
            this.InvokeIfRequired(() =>
            {
                // The reset button follows the flag from the event, while revert and validate are
                // always switched on once any field changes.
                this._buttonReset.Enabled = e.Data;
                this._buttonRevert.Enabled = true;
                this.mnuRevertForm.Enabled = true;
                this._buttonValidate.Enabled = true;
                this.mnuValidateForm.Enabled = true;
            });
        }

        private void SaveMRUItem()
        {
            // The current tier data file is added to the recent files list and the menu is redrawn
            // from it.
            RecentUsedFilePath.AddFilePath(_transformer.TierDataFile);
            ShowMRUItems();
        }

        private void TransformerEvents_ChangeToTier(object sender, ChangeTierEventArgs e)
        {
            // The tier change runs on the UI thread and its bool result is handed back through the
            // event args.
            e.Result = this.InvokeIfRequired(() => DoChangeToTier(e));
        }

        private bool DoChangeToTier(ChangeTierEventArgs e)
        {
            string CurrentFormType = string.Empty;

            try
            {
                // Show the next tier's form whether a ChangeTier message is received by this form or not
                //  so make sure the current form is closed now.
                CloseForm(FormUnloadAction.Unload, false);

                if (!e.TransferringToTier)
                {
                    // A plain tier change discards pending changes, while a transfer into the tier
                    // keeps them.
                    _transformer.Rollback("");
                }

                // Help menu items and the help toolbar button are shown only when the new tier has
                // a help file path.
                Settings.Default.Helpfile = CommonHelp.HelpFilePath(ProjectGlobals.TransformerInterface.TierType);
                bool helpAvailable = !string.IsNullOrEmpty(Settings.Default.Helpfile);
                mnuContents.Visible = helpAvailable;
                mnuShowHelp.Visible = helpAvailable;
                HN1.Visible = helpAvailable;
                tbrStandard_ButtonHelp.Visible = helpAvailable;

                // The tier selection is set before the tree filter tab is updated, since
                // UpdateTreeFilterTab decides which category to show.
                SetTierSelection(e.TierType);
                OverrideCurrentUICultureIfRequired(e.TierType);
                if (UpdateTreeFilterTab())
                {
                    CurrentFormType = this.CurrentFormType();
                }
                else
                {
                    // A null form type makes UpdateTreeItems load forms of every category.
                    CurrentFormType = null;
                }
                
                BuildQuickRefCardSubMenu(e.TierType);

                UpdateTreeItems(e.FormCollection, CurrentFormType);

                SetUIFormTitle();

                // Show database and parameters file version
                Statusbar.ShowDBVersion(StatusBar1);
                // The parameters file version appears only in alpha builds on calibration tiers.
                Statusbar.SetParametersVersionVisible(StatusBar1, Branding.IsAlphaBuild && e.TierType.IsCal());

                CalculateRevertAndValidateMenuEnabledStates(true);

                SaveMRUItem();

                mnuUpgradeTool.Enabled = true;

                UpdateSpreadsheetMenuStates();

                UserLog.LogInfo("Switched to tier: {0}", e.TierType);
                return true;
            }
            finally
            {
                // The pointer is reset to normal whether the change finished or threw; an
                // exception still propagates to the caller.
                Cursor.Current = Cursors.Default;
            }
        }

        private void TransformerEvents_ClearRange(object sender, EventArgs e)
        {
            this.InvokeIfRequired(() => Statusbar.ClearRange(StatusBar1));
        }

        private void TransformerEvents_EnableDisableFormItem(object sender, FormTreeItemEventArgs e)
        {
            this.InvokeIfRequired(() =>
            {
                // Matching is by node text or node name, and only top-level nodes and their direct
                // children are checked.
                foreach (TreeNode node in FormTree.Nodes)
                {
                    if (e.Items.Contains(node.Text) || e.Items.Contains(node.Name))
                    {
                        if (e.Enable)
                        {
                            node.ForeColor = ProjectConstants.cNORMALCOLOUR;
                        }
                        else
                        {
                            node.ForeColor = ProjectConstants.cLOWLIGHTCOLOUR;
                        }
                    }

                    if (node.Nodes.Count > 0)
                    {
                        foreach (TreeNode child in node.Nodes)
                        {
                            if (e.Items.Contains(child.Text) || e.Items.Contains(child.Name))
                            {
                                if (e.Enable)
                                {
                                    child.ForeColor = ProjectConstants.cNORMALCOLOUR;
                                }
                                else
                                {
                                    child.ForeColor = ProjectConstants.cLOWLIGHTCOLOUR;
                                }
                            }
                        }
                    }
                }

                // After recolouring, the selection is moved off a node that has just been dimmed.
                UpNode();
            });
        }

        private void UpNode()
        {
            if (FormTree.SelectedNode != null)
            {
                if (FormTree.SelectedNode.ForeColor == ProjectConstants.cLOWLIGHTCOLOUR)
                {
                    // A dimmed selection moves to the first top-level node when it has no parent
                    // or when all its siblings are dimmed too.
                    if ((FormTree.SelectedNode.Parent == null) || (FormTree.SelectedNode.Parent.Nodes.Cast<TreeNode>().Any(n => n.ForeColor != ProjectConstants.cLOWLIGHTCOLOUR) == false))
                    {
                        FormTree.SelectedNode = FormTree.Nodes[0]; // Top node as there is no 'parent' or all 'parent's children are hidden
                    }
                    else
                    {
                        // Otherwise it moves to the first sibling, in tree order, that is not
                        // dimmed.
                        FormTree.SelectedNode = FormTree.SelectedNode.Parent.Nodes.Cast<TreeNode>().First(n => n.ForeColor != ProjectConstants.cLOWLIGHTCOLOUR);
                    }
                }
            }
        }

        private void TransformerEvents_ShowFieldDetails(object sender, FieldDetailsEventArgs e)
        {
            this.InvokeIfRequired(() =>
            {
                // red reset button if there is something to reset
                _buttonReset.Enabled = e.CanReset;
                // The latest field details are kept in _fieldDetails as well as being shown in the
                // status bar.
                _fieldDetails = e;

                Statusbar.ShowFieldDetails(StatusBar1, e);
            });
        }

        private void TransformerEvents_UIIDNotFound(object sender, IdEventArgs e)
        {
            this.InvokeIfRequired(() =>
            {
                if (FormIsOpen())
                {
                    // Only the current enabler is told about the unknown UI id, and only while a
                    // form is open.
                    ProjectGlobals.Enablers[ProjectGlobals.CurrentEnabler].UIIDNotFound(e.Id);
                }
            });
        }

        private void TalkToRadio(RadioOperation interrogationType)
        {
            CloseTodoListPane();
            UserLog.LogInfo("Starting radio action: {0}", interrogationType);

            // Passed to OpenForm for the specifications page; it is true for scanning and
            // programming and false for reading.
            bool scanProgramReadRadio = false;      // add scanning in its own right

            switch (interrogationType)
            {
                case RadioOperation.ScanRadio:
                    scanProgramReadRadio = true;
                    break;

                case RadioOperation.ReadRadio:
                    // If there are unsaved form changes, then get the user take action before reading from the radio.
                    if (FormIsOpen() && _transformer.TierHasPendingChanges)
                    {
                        // Ask the user if they meant to lose their changes; only Yes reads.
                        if (GartenoMessageBox.ShowMessage(TerminalSupportSoftwareResources.Properties.Resources.Confirmation_FormUnsavedChanges, NotifyStyle.YesNoCancel) != NotifyResult.Yes)
                        {
                            return;
                        }
                    }

                    FormTree.Focus();
                    Application.DoEvents();

                    // Don't allow reads over the top of user data
                    if (!this.SaveForm(false, FormValidationType.ReadFromRadio)) return;
                    scanProgramReadRadio = false;
                    break;

                case RadioOperation.ProgramRadio:
                    //Always validate the form before the changes are saved and then programmed to the radio.
                    if (!this.SaveForm(false, FormValidationType.SaveForProgram)) return;
                    CalculateRevertAndValidateMenuEnabledStates(true);
                    scanProgramReadRadio = true;
                    break;

                default:
                    // Any other operation returns without showing the progress dialog.
                    return;
            }

            // For non-programming tiers the specifications page is opened only if permission
            // allows, but the first tree node is still recorded as the current form and selected
            // either way.
            if (!_transformer.TierType.IsProg())
            {
                if (_transformer.PermissionToOpenFormByFormName("USRCTLCALSPECIFICATIONS", FormTree.Nodes[0].Text))
                {
                    OpenForm("usrctlCalSpecifications", "Specifications", scanProgramReadRadio);
                }
                _transformer.TierCurrentForm = FormTree.Nodes[0].Name;
                FormTree.SelectedNode = FormTree.Nodes[0];
            }
            StartProgressDialog(interrogationType);
        }

        public void StartProgressDialog(RadioOperation interrogationType)
        {
            // Act as the singleton access point for the ProgressInfo object.

            if (_progressInfo == null)
            {
                // The progress window is created only when none exists, so a second call while the
                // modal dialog is up does nothing.
                _progressInfo = new ProgressInfo
                    {
                        Transformer = TransformerEvents,
                        InterrogationType = interrogationType,
                        DisplayReadWriteProtection = Settings.Default.DisplayReadWriteProtection,
                    };

                // ShowDialog blocks until the radio operation's dialog closes, and the field is
                // cleared afterwards so the next operation can open a new one.
                _progressInfo.ShowDialog(this);

                try
                {
                    _progressInfo.Close();
                    _progressInfo = null;
                }
                catch
                {
                    //Ignore if disposed because of an exception.
                }
            }
        }

        /// <summary>
        /// Get or set the current silent mode. Use <seealso cref="RunWithSilentMode"/> to wrap the current calls with the supplied silent mode.
        /// </summary>
        public SilentMode SilentMode { get; set; }

        /// <summary>
        /// Runs the supplied action with the supplied <see cref="SilentMode"/>.
        /// The original mode is restored after the run has completed
        /// </summary>
        /// <param name="mode">The silent mode to use</param>
        /// <param name="toDo">The action to run using the supplied silent mode</param>
        public void RunWithSilentMode(SilentMode mode, Action toDo)
        {
            // The previous mode is restored in finally, so nested calls unwind correctly and a
            // throwing action does not leave the new mode in place.
            SilentMode oldMode = SilentMode;
            try
            {
                SilentMode = mode;
                toDo();
            }
            finally
            {
                SilentMode = oldMode;
            }
        }

        private string CurrentFormType()
        {
            // The selected tab's name is used as the form category; with no tab selected it is an
            // empty string.
            return tabTreeFilter.SelectedTab?.Name ?? string.Empty;
        }

        private void BuildQuickRefCardSubMenu(TierType tierType)
        {
            mnuQuickRefCard.DropDownItems.Clear();
            // Mobile tiers get four quick reference card entries, portables get one, and any other
            // tier leaves the submenu empty.
            if (tierType.IsMobile())
            {
                AddMenuItem(TerminalSupportSoftwareResources.Properties.Resources.Info_ModelLCH, null, DeviceId.StandardHead, true, mnuQuickRefCard, mnuQuickRefCard_Click);
                AddMenuItem(TerminalSupportSoftwareResources.Properties.Resources.Info_ModelHHCH, null, DeviceId.HandHeldControlHead, true, mnuQuickRefCard, mnuQuickRefCard_Click);
                AddMenuItem(TerminalSupportSoftwareResources.Properties.Resources.Info_ModelTCHLocal, null, DeviceId.TCHLocal, true, mnuQuickRefCard, mnuQuickRefCard_Click);
                AddMenuItem(TerminalSupportSoftwareResources.Properties.Resources.Info_ModelTCHRemote, null, DeviceId.TCHRemote, true, mnuQuickRefCard, mnuQuickRefCard_Click);
            }
            else if (tierType.IsPortable())
            {
                AddMenuItem(TerminalSupportSoftwareResources.Properties.Resources.Info_ModelPortable, null, DeviceId.Portable, true, mnuQuickRefCard, mnuQuickRefCard_Click);
            }
        }

        /// <summary>
        /// Update the items in the FormTree
        /// </summary>
        /// <param name="formList">A FormsCollection</param>
        /// <param name="formType">The type of form currently being displayed. Pass an empty string to load everything.</param>
        public bool UpdateTreeItems(FormsCollection formList, string formType)
        {
            string formName = string.Empty;
            string menuItem = string.Empty;
            bool isNoParent = false;
            TreeNode parentNode = null;
            TreeNode newNode = null;
            bool hideForm = false;

            // selecting null node will cause the previous forms to unload
            FormTree.SelectedNode = null;
            FormTree.Nodes.Clear();
            FormTree.Enabled = false;

            // Forms are read in collection order; a top-level form becomes the parent for the
            // child forms that follow it until the next visible top-level form.
            foreach(FormListForm item in formList.Values)
            {
                // An empty or null formType takes every form; otherwise only forms whose Category
                // matches are added.
                if (string.IsNullOrEmpty(formType) || formType == item.Category)
                {
                    formName = item.ControlId;
                    menuItem = item.MenuItem;

                    hideForm = false;

                    if (item.Child)
                    {
                        // isNoParent marks a top-level node that has no children yet, so its state
                        // image is set to Link when the first child arrives.
                        if (isNoParent)
                        {
                            isNoParent = false;
                            parentNode.StateImageKey = "Link";
                        }

                        // A child with no earlier visible top-level form is hidden. A hidden
                        // top-level form does not replace parentNode, so the children that follow
                        // it attach to the previous visible top-level node.
                        if (parentNode != null)
                        {
                            hideForm = ShouldFormBeHidden(formName);
                            if (hideForm == false)
                            {
                                newNode = parentNode.Nodes.Add(formName, menuItem, "White");
                                parentNode.Expand();
                                parentNode.NodeFont = new Font(FormTree.Font, FontStyle.Bold);
                                parentNode.Text += string.Empty;
                                parentNode.ImageKey = "Link";
                            }
                        }
                        else
                        {
                            hideForm = true;
                        }
                    }
                    else
                    {
                        hideForm = ShouldFormBeHidden(formName);
                        if (hideForm == false)
                        {
                            newNode = FormTree.Nodes.Add(formName, menuItem, "White");
                            parentNode = newNode;
                            isNoParent = true;
                            hideForm = false;
                        }
                    }

                    if (hideForm == false)
                    {
                        TreeNodeDetails nodeDetails;
                        nodeDetails = new TreeNodeDetails();
                        nodeDetails.FormName = formName;

                        // Each visible node carries a TreeNodeDetails holding its form name and
                        // starts in the normal colour.
                        newNode.Tag = nodeDetails;
                        newNode.ForeColor = ProjectConstants.cNORMALCOLOUR;
                    }
                }
            }

            FormTree.Refresh();

            _transformer.FormsMenuEnabled();

            if (FormTree.Nodes.Count > 0)
            {
                // The open form is closed before the selection is set, so the new selection opens
                // a fresh form.
                CloseForm(FormUnloadAction.Unload, false);

                // The first node is selected by default; a top-level node whose text matches the
                // tier's current form replaces it unless that node is dimmed or has no access.
                FormTree.SelectedNode = FormTree.Nodes[0];
                foreach (TreeNode node in FormTree.Nodes)
                {
                    if (node.Text == _transformer.TierCurrentForm)
                    {
                        if ((node.ForeColor == ProjectConstants.cLOWLIGHTCOLOUR)
                            || (node.ForeColor == ProjectConstants.cNOACCESSCOLOUR))
                        {
                            break;
                        }
                        FormTree.SelectedNode = node;
                        break;
                    }
                }
            }

            FormTree.Enabled = true;

            // The result is always true.
            return true;
        }
    }
}

/*
 * Shows a tree of linked menu records as a checkbox tree and writes check changes back through
 * ProjectGlobals.TransformerInterface, addressing each record by its record number. Setting
 * MenuItem derives the uiids that every read and write uses, so it must be set before LoadTree,
 * which walks the records through ReadNodes and AddNode and fills _allNodes. A user check goes
 * through TreeView1_BeforeCheck, which writes the node, cascades to its children and ancestors
 * through CascadeToggle, and collects validation prompts raised during those writes. The control
 * also offers text search, expand and collapse, select and deselect all, and XML export of the
 * tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;
using Tiers;
using Garteno.Utilities.Full;
using EventArgs = System.EventArgs;
using Resources = TerminalSupportSoftwareResources.Properties.Resources;

namespace UI
{
    [ToolboxItem(true)]
    internal partial class fldTreeField : fldBaseField, ITree, IXmlReportable
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public fldTreeField()
        {
            // The Load handler replaces the designer captions with resource strings when the
            // control loads.
            Load += UserControl_Load;

            InitializeComponent();
        }

        public dsdbm_items_head MenuItem
        {
            get => _menuItem;
            // _menuItem is assigned first because MapFieldName reads MenuItem. LabelIdFieldName
            // prefixes the enum's numeric value and a dot, so a value of 3 gives "3." followed by
            // the mapped name.
            set
            {
                _menuItem = value;
                CheckBoxUiid = MapFieldName("DSDBM_MENU_ENABLED");
                LabelUiid = MapFieldName("DSDBM_MENU_STRING");
                LabelIdFieldName = $"{(int) _menuItem}.{MapFieldName("DSDBM_MENU_LABEL_ID")}";
                ChildUiid = MapFieldName("DSDBM_MENU_CHILD");
                NextUiid = MapFieldName("DSDBM_MENU_NEXT");
            }
        }

        /// <summary>
        /// Uiid for a record's checked state; it is also the uiid this field reports through
        /// GetUiid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CheckBoxUiid { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LabelUiid { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LabelIdFieldName { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ChildUiid { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string NextUiid { get; private set; }

        private dsdbm_items_head _menuItem;

        /// <summary>
        /// Maps a field name for the current MenuItem, so the result changes whenever MenuItem is
        /// reassigned.
        /// </summary>
        private string MapFieldName(string fieldName) => Tiers.Common.Menu.MapFieldName(fieldName, MenuItem);

        public bool SelectAllButton { get; set; }

        public bool DeselectAllButton { get; set; }

        private void cmdDeselectAll_Click(object sender, EventArgs e)
        {
            // Runs under SilentMode.EnabledAcceptPrompts, the same mode BeforeCheck switches to
            // while it changes a node that has children.
            ProjectGlobals.MainForm.RunWithSilentMode(SilentMode.EnabledAcceptPrompts, () => SetAllItemsState(false));
        }

        private void cmdSelectAll_Click(object sender, EventArgs e)
        {
            ProjectGlobals.MainForm.RunWithSilentMode(SilentMode.EnabledAcceptPrompts, () => SetAllItemsState(true));
        }

        private void ButtonFind_Click(object sender, EventArgs e)
        {
            FindNode(_textBoxFind.Text);
        }

        /// <summary>
        /// The text box, the Find button and the tree all share this handler, so Return or F3
        /// pressed in any of them searches for the next match. Selecting the text lets the next
        /// typing replace the search term, and SuppressKeyPress keeps the key from reaching the
        /// control.
        /// </summary>
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FindNode(_textBoxFind.Text);
                _textBoxFind.SelectAll();
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.F3)
            {
                FindNode(_textBoxFind.Text);
                _textBoxFind.SelectAll();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Finds a node that contains the provided text.
        /// </summary>
        /// <param name="text">Node to find.</param>
        private void FindNode(string text)
        {
            // A blank search term leaves the selection unchanged.
            if (string.IsNullOrWhiteSpace(text))
                return;

            // Save the node that is selected so we don't return to the first node on sequential searches
            var selectedNode = TreeView1.SelectedNode;

            // Create an array of all nodes that meet the filter criteria
            var nodes = _allNodes.Select(n => n.Value)
                .Where(n => n.Text.ToLower().Contains(text.ToLower()))
                .ToArray();

            // Get the node that follows the highlighted node or the first node in the array
            TreeNode tn = null;
            // Moves to the match after the selected node and wraps to the first. With matches [A,
            // B, C], a selected B gives C, a selected C gives A, and a selection that is not a
            // match gives A. Matching ignores case because both sides are lowercased.
            if (nodes.Contains(selectedNode))
                tn = nodes.SkipWhile(n => n != selectedNode).Skip(1).FirstOrDefault() ?? nodes.FirstOrDefault();
            else
                tn = nodes.FirstOrDefault();

            // tn is null only when no node matches, and then nothing is selected or focused.
            if (tn != null)
            {
                tn.EnsureVisible();
                TreeView1.SelectedNode = tn;
                TreeView1.Focus();
            }
        }

        public override bool GetEnabled()
        {
            return TreeView1.Enabled;
        }

        public override string GetName()
        {
            return string.Empty;
        }

        public override int RecordNumber
        {
            get
            {
                // AddNode stores the record number in Tag. With no selection, 1 is returned, the
                // same record ReadNodes starts from by default.
                if (TreeView1.SelectedNode != null)
                    return Convert.ToInt32(TreeView1.SelectedNode.Tag);

                // top level menu 
                return 1;
            }
            // The record comes only from the tree selection, so assigned values are ignored.
            set
            {
                // do nothing
            }
        }

        public override string GetUiid()
        {
            return CheckBoxUiid;
        }

        public override object GetValue()
        {
            // Returns 1 or 0 for the checked state of the selected node, or of TopNode when
            // nothing is selected.
            return Convert.ToInt32(GetSelectedNode().Checked);
        }

        private TreeNode GetSelectedNode()
        {
            return TreeView1.SelectedNode ?? TreeView1.TopNode;
        }

        public override bool GetVisible()
        {
            return TreeView1.Visible;
        }

        public override void SetDisabled()
        {
            // Disabled keeps the tree visible but not interactive, while SetInvisible hides it.
            // All three methods also set TabStop to match.
            TreeView1.Visible = true;
            TreeView1.Enabled = false;
            TabStop = false;
        }

        public override void SetEnabled()
        {
            TreeView1.Visible = true;
            TreeView1.Enabled = true;
            TabStop = true;
        }

        public override void SetInvisible()
        {
            TreeView1.Visible = false;
            TreeView1.Enabled = false;
            TabStop = false;
        }

        public override void SetName(string newName)
        {
            // do nothing.
        }

        public override void SetUiid(string uiid)
        {
            // do nothing.
        }

        public override void SetValue(object newValue)
        {
            var val = Convert.ToBoolean(newValue);
            // The previous state is read first because CascadeToggle compares it with the new
            // state to decide whether ancestors must change. Setting Checked in code raises
            // BeforeCheck with TreeViewAction.Unknown, which that handler ignores, so only
            // CascadeToggle here writes to the children.
            var preCheck = TreeView1.SelectedNode.Checked;
            this.InvokeIfRequired(() => TreeView1.SelectedNode.Checked = val);
            CascadeToggle(TreeView1.SelectedNode, preCheck);
        }

        public override void UiidNotFound()
        {
            base.UiidNotFound();
        }

        /// <summary>
        /// Node whose checkbox is being written by SetMenuItemAndKeepMessages; BeforeCheck returns
        /// early for that node while the write runs.
        /// </summary>
        TreeNode _currentNode;
        /// <summary>
        /// Filled by ValidationMessageHandler while NotifyUser is subscribed. It is cleared before
        /// each write and copied into the caller's list afterwards.
        /// </summary>
        List<string> _childValMessages = new List<string>();

        /// <summary>
        /// Collected prompts split by whether the node they came from ended in the requested state;
        /// BeforeCheck picks which list to show.
        /// </summary>
        List<string> _childValMessagesNotChanged = new List<string>();
        List<string> _childValMessagesChanged = new List<string>();

        /// <summary>
        /// Keyed by record number, which is what GetUiidValue and SetUiidValue receive as rec.
        /// </summary>
        IDictionary<int, TreeNode> _allNodes = new Dictionary<int, TreeNode>();

        /// <summary>
        /// Clears nodes from the treeview and reloads from the owning form record. It creates
        /// the tree by recursively navigating the owner's record.
        /// </summary>
        public void LoadTree()
        {
            TreeView1.Nodes.Clear();
            _allNodes.Clear();

            // The tree is enabled again after loading whatever its state was before, so an earlier
            // SetDisabled or SetUiidEnabled is undone.
            TreeView1.Enabled = false;

            ReadNodes();

            TreeView1.Enabled = true;
        }

        public bool GetUiidEnabled(string uiid)
        {
            // The checkbox uiid maps to the tree's Enabled and the label uiid to LabelEdit. Any
            // other uiid reports false.
            if (uiid == CheckBoxUiid)
                return TreeView1.Enabled;
            return uiid == LabelUiid && TreeView1.LabelEdit;
        }

        public void SetUiidEnabled(string uiid, bool value)
        {
            if (uiid == CheckBoxUiid)
            {
                // Uiids other than these two are ignored.
                TreeView1.Enabled = value;
                return;
            }

            if (uiid == LabelUiid)
                TreeView1.LabelEdit = value;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string UiidList => CheckBoxUiid + "|" + LabelUiid;

        public object GetUiidValue(string uiid, int rec)
        {
            // Records that were never added, such as hidden menus or their descendants, give null,
            // as do uiids other than the two handled here.
            var node = GetNodeByIndex(rec);

            if (node != null)
            {
                if (uiid == CheckBoxUiid)
                    return Convert.ToInt32(node.Checked);
                if (uiid == LabelUiid)
                    return node.Text;
            }
            return null;
        }

        public void SetUiidValue(string uiid, int rec, object value)
        {
            var node = GetNodeByIndex(rec);
            if (node != null)
            {
                if (uiid == CheckBoxUiid)
                {
                    // Assigning Checked from code raises BeforeCheck with an Unknown action, so
                    // this only updates the display; nothing is written back and nothing cascades.
                    ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(CheckBoxUiid, rec);
                    node.Checked = Convert.ToBoolean(value);
                    return;
                }
                if (uiid == LabelUiid)
                {
                    node.Text = Convert.ToString(value);
                }
            }
        }

        #region Designer Added Events

        private void TreeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs args)
        {
            string nodeTextBeforeEdit = string.Empty;

            // The record comes from the selected node, or from TopNode when nothing is selected,
            // rather than from args.Node.
            int rec = Convert.ToInt32(GetSelectedNode().Tag);

            nodeTextBeforeEdit = Convert.ToString(ProjectGlobals.TransformerInterface.GetValueByUIID(LabelUiid, rec));

            // Label is null when the edit was cancelled. An unchanged label is not written, and a
            // failed write sets CancelEdit so the node keeps its previous text.
            if (args.Label != null && string.Compare(args.Label, nodeTextBeforeEdit) != 0)
            {
                if (!ProjectGlobals.TransformerInterface.SetValueByUIID(LabelUiid, args.Label, rec))
                {
                    args.CancelEdit = true;
                }
            }
        }

        #region Private Methods

        private void UserControl_Load(object sender, EventArgs e)
        {
            // Captions come from the resources at load time and replace the designer texts.
            cmdSelectAll.Text = Resources.SelectAll;
            cmdDeselectAll.Text = Resources.DeSelectAll;
            ExpandAllButton.Text = Resources.ExpandAll;
            CollapseAllButton.Text = Resources.CollapseAll;
            _buttonFind.Text = Resources.Find;
        }

        private TreeNode GetNodeByIndex(int index)
        {
            // Returns null for record numbers not in the tree.
            if (_allNodes.ContainsKey(index))
                return _allNodes[index];
            return null;
        }

        private bool SetMenuItemAndKeepMessages(TreeNode node, dsdbm_enable_t @checked, List<string> messages)
        {
            // The write does not set node.Checked itself; callers read node.Checked afterwards to
            // learn whether the change took effect. The prompts captured for this write are
            // appended to messages, and the result is the write's success flag.
            _currentNode = node;
            _childValMessages.Clear();

            var result = ProjectGlobals.TransformerInterface.SetValueByUIID(CheckBoxUiid, @checked, Convert.ToInt32(node.Tag));
            messages.AddRange(_childValMessages);

            _currentNode = null;
            return result;
        }

        /// <summary>
        /// Walks the subtree depth first. A child is descended into only if its stored value
        /// already equals the target or the write to it succeeds. Its prompts go to the changed or
        /// not-changed list depending on the child's final Checked.
        /// </summary>
        private void SetChildItemState(TreeNode node, dsdbm_enable_t @checked, List<string> messages)
        {
            foreach (TreeNode childNode in node.Nodes)
            {
                List<string> childMessages = new List<string>();
                // Reading the stored value first skips a write for a child that is already in the
                // target state.
                if (@checked == (dsdbm_enable_t) ProjectGlobals.TransformerInterface.GetValueByUIID(CheckBoxUiid, Convert.ToInt32(childNode.Tag)) || SetMenuItemAndKeepMessages(childNode, @checked, childMessages))
                    SetChildItemState(childNode, @checked, childMessages);

                if (childNode.Checked == @checked.ToBool())
                    _childValMessagesChanged.AddRange(childMessages);
                else
                    _childValMessagesNotChanged.AddRange(childMessages);
            }

            // A node with children ends up matching them. If any child is still checked, for
            // example A checked and B unchecked after a failed disable of A, the node is written
            // DSDBM_ENABLED; only when none is checked is it written DSDBM_DISABLED.
            if (node.Nodes.Count != 0)
            {
                if (AllChildrenAreUnChecked(node))
                    SetMenuItemAndKeepMessages(node, dsdbm_enable_t.DSDBM_DISABLED, messages);
                else
                    SetMenuItemAndKeepMessages(node, dsdbm_enable_t.DSDBM_ENABLED, messages);
            }
        }

        private void TreeView1_BeforeCheck(object sender, TreeViewCancelEventArgs args)
        {
            // Only user toggles are handled. Changes made in code arrive as TreeViewAction.Unknown
            // and are applied by the control without any write.
            if (args.Action == TreeViewAction.ByKeyboard || args.Action == TreeViewAction.ByMouse)
            {
                if (_currentNode == args.Node)
                    return;

                var initialSilentMode = ProjectGlobals.MainForm.SilentMode;
                // Nodes with children are changed in EnabledAcceptPrompts mode, and the previous
                // mode is restored near the end.
                if (args.Node.Nodes.Count != 0)
                    ProjectGlobals.MainForm.SilentMode = SilentMode.EnabledAcceptPrompts;

                // The three message lists are reset and NotifyUser is subscribed so that every
                // prompt raised by this change is captured; the handler is removed again below.
                _childValMessages.Clear();
                _childValMessagesChanged.Clear();
                _childValMessagesNotChanged.Clear();
                ProjectGlobals.TransformerInterface.NotifyUser += ValidationMessageHandler;

                var isChecked = args.Node.Checked;
                // isChecked holds the state before the change, so the logged text is the target: a
                // checked node logs "Unchecked".
                XpaCore.UserLog.LogInfo("Changing menu item '{0}' to '{1}'.", args.Node.Text, isChecked ? "Unchecked" : "Checked");
                List<string> messages = new List<string>();
                var toBeState = !args.Node.Checked;
                // Children and ancestors are updated only when the write to the clicked node
                // succeeds.
                if (SetMenuItemAndKeepMessages(args.Node, toBeState.ToEnable(), messages))
                    CascadeToggle(args.Node, isChecked);

                if (args.Node.Checked == toBeState)
                    _childValMessagesChanged.AddRange(messages);
                else
                    _childValMessagesNotChanged.AddRange(messages);

                // The control's own toggle is always cancelled, so the checkbox changes only
                // through what the writes and the cascade set.
                args.Cancel = true;
                ProjectGlobals.TransformerInterface.NotifyUser -= ValidationMessageHandler;

                // Prompts are shown here only for nodes with children.
                if (args.Node.Nodes.Count != 0)
                {
                    ProjectGlobals.MainForm.SilentMode = initialSilentMode;
                    // When the node kept its state, one generic message is shown, unless all
                    // not-changed prompts have the same text, in which case that text is shown.
                    // When the node changed, each prompt from a changed node is shown, repeats
                    // included.
                    if (isChecked == args.Node.Checked)
                    {
                        var message = Resources.CouldNotChangeStateOfThisItemDueToChildrensValidations;
                        if (_childValMessagesNotChanged.Distinct().Count() == 1)
                            message = _childValMessagesNotChanged[0];
                        ProjectGlobals.TransformerInterface.Notify(message, Types.NotifyStyle.Ok);
                    }
                    else
                    {
                        foreach (var childMessage in _childValMessagesChanged)
                            ProjectGlobals.TransformerInterface.Notify(childMessage, Types.NotifyStyle.Ok);
                    }
                }
            }
        }

        private void CascadeToggle(TreeNode node, bool initialState)
        {
            // The target for the children comes from the node's current Checked, not from the
            // requested state, so a failed change leaves the children matching the parent.
            var newState = node.Checked ? dsdbm_enable_t.DSDBM_ENABLED : dsdbm_enable_t.DSDBM_DISABLED;
            List<string> childMessages = new List<string>();
            SetChildItemState(node, newState, childMessages);

            if (node.Checked == newState.ToBool())
                _childValMessagesChanged.AddRange(childMessages);
            else
                _childValMessagesNotChanged.AddRange(childMessages);

            // Ancestors are touched only when the node's state actually changed. Checking a node
            // enables every ancestor, while unchecking clears only ancestors left with no checked
            // child.
            if (initialState != node.Checked)
            {
                // we only want ancestors to uncheck when a child node uncheck is requested
                if (node.Checked)
                    SetParentItemState(node, dsdbm_enable_t.DSDBM_ENABLED);
                else
                    UncheckUneededAncestors(node);
            }
        }

        /// <summary>
        /// Walks upward while the ancestor has no checked child. If the write to an ancestor fails
        /// it stays checked, so the next ancestor still has a checked child and the walk stops
        /// there.
        /// </summary>
        private void UncheckUneededAncestors(TreeNode node)
        {
            var parent = node.Parent;

            while (parent != null && AllChildrenAreUnChecked(parent))
            {
                if (ProjectGlobals.TransformerInterface.SetValueByUIID(CheckBoxUiid, dsdbm_enable_t.DSDBM_DISABLED, Convert.ToInt32(parent.Tag)))
                    parent.Checked = false;
                parent = parent.Parent;
            }
        }

        /// <summary>
        /// Writes every ancestor up to the root. A failed write leaves that ancestor's Checked
        /// unchanged, but the walk continues upward.
        /// </summary>
        private void SetParentItemState(TreeNode node, dsdbm_enable_t @checked)
        {
            var parent = node.Parent;

            while (parent != null)
            {
                if (ProjectGlobals.TransformerInterface.SetValueByUIID(CheckBoxUiid, @checked, Convert.ToInt32(parent.Tag)))
                    parent.Checked = @checked == dsdbm_enable_t.DSDBM_ENABLED;
                parent = parent.Parent;
            }
        }

        /// <summary>
        /// True for a node without children; SetChildItemState calls it only when children exist.
        /// </summary>
        private bool AllChildrenAreUnChecked(TreeNode node) => node.Nodes.Cast<TreeNode>().All(n => !n.Checked);

        /// <summary>
        /// Reads nodes considering the database recursively.
        /// </summary>
        /// <param name="current">Current record to be processed.</param>
        /// <param name="parentNode">Tree node of the current node's parent.</param>
        private void ReadNodes(int current = 1, TreeNode parentNode = null)
        {
            // Siblings form a ring: starting at current, Next is followed until it returns to the
            // start, so with start 1, Next(1) = 5 and Next(5) = 1, records 1 and 5 are read. The
            // lookup is fetched again on every recursive call.
            var menuLookup = ProjectGlobals.TransformerInterface.GetMenuLookupForUICulture();

            int start = current;
            do
            {
                var nodeLabel = Convert.ToString(ProjectGlobals.TransformerInterface.GetValueByUIID(LabelUiid, current));
                var nodeIdentifierLabelId = Convert.ToString(ProjectGlobals.TransformerInterface.GetValueByUIID(LabelIdFieldName, current));
                var passwordLevelDescription = menuLookup[nodeIdentifierLabelId];

                // When the stored label differs from the lookup description, the shown text
                // combines both through a resource format string, with three spaces appended to
                // the description.
                if (nodeLabel != passwordLevelDescription)
                    nodeLabel = string.Format(Resources.Tk0SpaceTk1InBracket, passwordLevelDescription + "   ", nodeLabel);

                var nodeEnabled = ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(CheckBoxUiid, current);
                var nodeChecked = Convert.ToBoolean(ProjectGlobals.TransformerInterface.GetValueByUIID(CheckBoxUiid, current));

                // A hidden record is skipped together with its whole subtree, but its Next is
                // still followed.
                if (!ProjectGlobals.TransformerInterface.HideMenu(MenuItem, current))
                {
                    var newNode = AddNode(parentNode, current, nodeLabel, nodeEnabled, nodeChecked);

                    var childRec = Convert.ToInt32(ProjectGlobals.TransformerInterface.GetValueByUIID(ChildUiid, current));
                    // A child pointer of 0 means the record has no children.
                    if (childRec != 0)
                        ReadNodes(childRec, newNode);
                }

                // The loop ends only when the chain returns to the record it started from.
                current = Convert.ToInt32(ProjectGlobals.TransformerInterface.GetValueByUIID(NextUiid, current));
            } while (current != start);
        }

        /// <summary>
        /// Adds a node to the underlying tree view with the provided state information.
        /// </summary>
        /// <param name="parentNode">Parent node if creating a child node -- null if adding
        /// a root node.</param>
        /// <param name="rec">Database record number for this node.</param>
        /// <param name="label">Text label for the tree node.</param>
        /// <param name="enabled">A state that determines how the text is colored.</param>
        /// <param name="nodeChecked">A state that determines the checked state of a node.</param>
        /// <returns>Reference to the new node.</returns>
        private TreeNode AddNode(TreeNode parentNode, int rec, string label,
            bool enabled, bool nodeChecked)
        {
            // Node key built from the record number; record 12 gives "record:12".
            var index = "record:" + Convert.ToString(rec);
            TreeNode node = null;

            if (parentNode != null)
                node = parentNode.Nodes.Add(index, label);
            else
                node = TreeView1.Nodes.Add(index, label);

            // _allNodes is keyed by record number, so adding the same record twice throws.
            // LoadTree clears both TreeView1.Nodes and this dictionary.
            _allNodes.Add(rec, node);
            node.Tag = rec;
            // Assigning Checked here raises BeforeCheck with an Unknown action, so loading never
            // writes back.
            node.Checked = nodeChecked;

            // A disabled record is only drawn in gray; its checkbox can still be changed.
            if (!enabled)
                node.ForeColor = Color.Gray;

            return node;
        }

        private void SetAllItemsState(bool enabled)
        {
            // Only root nodes are written directly; SetChildItemState handles their descendants
            // and writes each parent from its children's state.
            var targetState = enabled ? dsdbm_enable_t.DSDBM_ENABLED : dsdbm_enable_t.DSDBM_DISABLED;

            foreach (var node in TreeView1.Nodes.Cast<TreeNode>())
            {
                // The write is skipped when the stored value already matches, and the subtree is
                // descended only when it matches or the write succeeds.
                if (targetState == (dsdbm_enable_t) ProjectGlobals.TransformerInterface.GetValueByUIID(CheckBoxUiid, Convert.ToInt32(node.Tag)) || ProjectGlobals.TransformerInterface.SetValueByUIID(CheckBoxUiid, targetState, Convert.ToInt32(node.Tag)))
                {
                    List<string> messages = new List<string>();
                    SetChildItemState(node, targetState, messages);

                    // The prompts are sorted into the changed and not-changed lists but are not
                    // shown here, and these lists are cleared only by BeforeCheck.
                    if (node.Checked == targetState.ToBool())
                        _childValMessagesChanged.AddRange(messages);
                    else
                        _childValMessagesNotChanged.AddRange(messages);
                }
            }
        }

        #endregion

        #endregion

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ProcessChildren => false;

        public XElement ToXml(FormToXml serializer, XElement parentNode, int currentNavigatorStream, bool forcePrint)
        {
            var expectedNavigatorStream = GetNavigatorStreamForPrintIfSet();
            // Output is produced only for the matching navigator stream; otherwise parentNode is
            // returned with nothing added.
            if (currentNavigatorStream == expectedNavigatorStream)
            {
                var elField = new XElement("tree");
                elField.Add(new XAttribute("index", TabIndex.ToString()));
                // Attribute values come from ToString, so booleans appear as "True" or "False".
                elField.Add(new XAttribute("enabled", Enabled.ToString()));

                WalkTree(TreeView1.Nodes, elField);

                parentNode.Add(elField);
                return elField;
            }
            return parentNode;
        }

        private void WalkTree(TreeNodeCollection nodes, XElement parentNode)
        {
            // Each node becomes a node element with a selected attribute and a label element, and
            // its child nodes are nested inside it after the label.
            foreach (TreeNode node in nodes)
            {
                var nodeEl = new XElement("node");
                nodeEl.Add(new XAttribute("selected", node.Checked.ToString()));
                nodeEl.Add(new XElement("label", node.Text));
                parentNode.Add(nodeEl);

                WalkTree(node.Nodes, nodeEl);
            }
        }

        private void TreeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only a left click with Ctrl alone raises the event, because ModifierKeys must equal
            // Keys.Control exactly.
            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.Control)
                RaiseDisplayUiidEvent(this, new EventArgs<string[]>(new[] { e.Node.Text, CheckBoxUiid }));
        }

        private void ExpandAllButton_Click(object sender, EventArgs e)
        {
            // The selected node is kept and scrolled into view after expanding. With no selection
            // the first root node is scrolled into view, and Select returns focus to the tree.
            var node = TreeView1.SelectedNode;
            TreeView1.ExpandAll();
            if (node != null)
            {
                node.EnsureVisible();
                TreeView1.SelectedNode = node;
            }
            else
                TreeView1.Nodes[0].EnsureVisible();

            TreeView1.Select();
        }

        private void CollapseAllButton_Click(object sender, EventArgs e)
        {
            var node = TreeView1.SelectedNode;
            TreeView1.CollapseAll();
            // After collapsing, the selection moves to its root ancestor, since its descendants
            // are no longer visible.
            if (node != null)
            {
                while (node.Parent != null)
                    node = node.Parent;
                TreeView1.SelectedNode = node;
            }

            TreeView1.Select();
        }

        private void ValidationMessageHandler(object sender, Transformer.Events.UserNotificationEventArgs e)
        {
            // Receives prompts only while BeforeCheck has it subscribed to NotifyUser.
            _childValMessages.Add(e.Prompt);
        }
    }
}

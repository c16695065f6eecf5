/*
 * Builds an XML report from a WinForms control tree. The constructor creates a report root holding
 * a header (tier and local generation time) and an empty body, optionally preceded by an
 * xml-stylesheet instruction. Each ProcessControl call first collects every grid and page
 * navigator in the tree, then walks the controls recursively and appends one form element to the
 * body. Those lists exist only during that call and are set back to null afterwards, so Grids,
 * IsSubNavigator and GetSubNavigator are usable only while the walk runs, for example from ToXml
 * callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Garteno.Utilities;
using Types;

namespace UI
{
    public class FormToXml
    {
        #region Declarations

        /// <summary>
        /// Filled and cleared by ProcessControl; it is null outside that call.
        /// </summary>
        List<fldPageNavigator> _navigators;
        /// <summary>
        /// Shared parent for every form element, so repeated ProcessControl calls put several forms
        /// into one report.
        /// </summary>
        XElement _bodyNode;

        #endregion

        #region Constructor

        public FormToXml(string tier, bool outputStyleSheetHeader, string styleSheetFileName)
        {
            XDocument = new XDocument();

            if (outputStyleSheetHeader)
            {
                // Added before the root element so the stylesheet instruction sits in the document
                // prolog, where it must appear.
                var proc = new XProcessingInstruction("xml-stylesheet", "type='text/xsl' href='" + styleSheetFileName + "'");
                XDocument.Add(proc);
            }

            var reportNode = new XElement("report");
            XDocument.Add(reportNode);

            var headerNode = new XElement("header");
            reportNode.Add(headerNode);
            headerNode.Add(new XElement("tier", tier));
            // Uses the current culture's default date format and local time.
            headerNode.Add(new XElement("generatedAt", DateTime.Now.ToString()));

            _bodyNode = new XElement("body");
            reportNode.Add(_bodyNode);
        }
        #endregion

        /// <summary>
        /// Converts a winforms control into an xml representation of itself.
        /// </summary>
        /// <param name="control">The winforms control containing the fields</param>
        public void ProcessControl(Control control)
        {
            // Both lists are rebuilt on each call, so navigators from an earlier form cannot match
            // sub-navigator lookups for this one.
            Grids = new List<fldGridField>();
            _navigators = new List<fldPageNavigator>();
            // The search includes the root control itself if it is of the searched type.
            FindControls(control, Grids);
            FindControls(control, _navigators);
            
            XElement formNode = new XElement("form");
            formNode.Add(new XElement("label", control.Name));
            _bodyNode.Add(formNode);
            // A null navigator means the top level is treated as stream 0 by
            // NavigatorStreamOrDefault.
            OutputControls(control.Controls, formNode, null);
            Grids = null;
            _navigators = null;
        }

        /// <summary>
        /// Depth-first pre-order search, so a parent is added before its descendants.
        /// </summary>
        private static void FindControls<SearchType>(Control control, List<SearchType> controls) where SearchType : Control
        {
            var searchControl = control as SearchType;
            if (searchControl != null)
            {
                controls.Add(searchControl);
            }

            foreach (Control childControl in control.Controls)
            {
                FindControls(childControl, controls);
            }
        }

        public List<fldGridField> Grids { get; private set; }

        public XDocument XDocument { get; }


        /// <summary>
        /// Recursively appends XML for each control under parentNode; currentNavigator is passed
        /// down unchanged and decides which navigator stream counts as current.
        /// </summary>
        public void OutputControls(Control.ControlCollection controls, XElement parentNode, fldPageNavigator currentNavigator)
        {
            XElement currentNode = null;
            bool processChildren = false;

            int tabIndex = - 1;

            foreach (Control control in controls)
            {
                // Incremented before any skip, so tabIndex is the control's position in the
                // collection (the third child gets 2) even when earlier children were skipped.
                ++tabIndex;
                processChildren = true;
                // Reset for every control so one child's node or flags never carry over to its
                // siblings.
                currentNode = parentNode;

                // Skip FormEnabler controls, such a control would not have any useful information for the user
                if (control is FormEnabler)
                {
                    continue;
                }

                //Determine whether this node supports IXmlReportable 
                int navStream = NavigatorStreamOrDefault(currentNavigator);

                var xmlReportable = control as IXmlReportable;
                if (xmlReportable != null)
                {
                    // A page navigator found while already inside a navigator is not output here.
                    if ((control as fldPageNavigator) != null && currentNavigator != null)
                    {
                        continue;
                    }

                    var printableControl = control as fldBaseField;
                    if (printableControl != null && !printableControl.VisibleForPrint)
                    {
                        continue;
                    }

                    // ToXml returns the node that children should go under, and ProcessChildren
                    // decides whether this method still recurses into them.
                    currentNode = xmlReportable.ToXml(this, parentNode, navStream, false);
                    processChildren = xmlReportable.ProcessChildren;
                }
                else if (control is GroupBox ||
                    control is TabControl ||
                    control is TabPage ||
                    control is FlowLayoutPanel)
                {
                    // A container with no field in the current stream gets no controlGroup, but
                    // its children are still visited and attach to parentNode.
                    if (HasChildrenInCurrentStream(control, navStream))
                    {
                        XElement controlNode = new XElement("controlGroup");
                        // Tab pages take their position in the collection, while other containers
                        // use their TabIndex property.
                        XAttribute index = new XAttribute("index", (control is TabPage) ? tabIndex.ToString() : control.TabIndex.ToString());
                        controlNode.Add(index);
                        currentNode.Add(controlNode);
                        controlNode.Add(new XElement("label", control.Text));
                        if ((control as FlowLayoutPanel) != null)
                        {
                            controlNode.Add(new XAttribute("indent", false));
                        }

                        currentNode = controlNode;
                    }
                }

                if (processChildren)
                    OutputControls(control.Controls, currentNode, currentNavigator);
            }
        }

        // returns whether there are controls in this control that are in the current navigator stream
        public static bool HasChildrenInCurrentStream(Control control, int currentNavigatorStream)
        {
            // A frame hidden for print counts as having no matching children, whatever it
            // contains.
            if (control is fldFrame && !((fldFrame)control).VisibleForPrint)
            {
                return false;
            }

            foreach (Control childControl in control.Controls)
            {
                var childAsIField = childControl as IField;
                // Group boxes, tab pages and navigator-driven grids never match directly; only
                // fields inside them can, through the recursive call.
                if (childAsIField != null 
                    && !(childControl is GroupBox)
                    && !(childControl is TabPage)
                    && !IsGridForNavigator(childControl)
                    && childAsIField.GetNavigatorStreamForPrintIfSet() == currentNavigatorStream)
                {
                    return true;
                }
                else if (HasChildrenInCurrentStream(childControl, currentNavigatorStream))
                {
                    return true;
                }
            }
            return false;
        }

        // Alternate version: rather than the navigator stream, works out if the stream is the same as the stream of the passed-in field.
        public static bool HasChildrenInCurrentStream(Control control, IField requestingControl)
        {
            foreach (Control childControl in control.Controls)
            {
                var childAsIField = childControl as IField;
                if (childAsIField != null
                    && !(childControl is GroupBox)
                    && !(childControl is TabPage)
                    && !IsGridForNavigator(childControl)
                    && !childControl.Equals(requestingControl)
                    && childAsIField.GetNavigatorStreamForPrintIfSet() == requestingControl.GetNavigatorStreamForPrintIfSet())
                {
                    return true;
                }
                else if (HasChildrenInCurrentStream(childControl, requestingControl))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the grid itself, or its parent grid, has a navigator attached.
        /// </summary>
        static bool IsGridForNavigator(Control control)
        {
            var gridField = control as fldGridField;
            if (gridField != null)
            {
                if (gridField.GridNavigator != null)
                {
                    return true;
                }
                var parentGridField = gridField.ParentGrid;
                if (parentGridField != null && parentGridField.GridNavigator != null)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsSubNavigator(fldPageNavigator navigator)
        {
            // True when any collected navigator names this navigator's GuideUIID as its
            // SubNavigator.
            return _navigators.Any(n => n.SubNavigator == navigator.GuideUIID);
        }

        // assumes IsSubNavigator has been called and returned true.
        public fldPageNavigator GetSubNavigator(fldPageNavigator navigator)
        {
            // Returns the navigator whose GuideUIID matches this navigator's SubNavigator, or null
            // when none matches.
            return _navigators.FirstOrDefault(n => n.GuideUIID == navigator.SubNavigator);
        }

        /// <summary>
        /// With no navigator, stream 0 counts as the current stream.
        /// </summary>
        static int NavigatorStreamOrDefault(fldPageNavigator navigator)
        {
            if (navigator == null)
            {
                return 0;
            }
            return navigator.NavigatorStream;
        }
    }
}

/*
 * Composes one IP address entry from five text fields in a six-column table: the first field shows
 * only the caption, the next four hold the octets, and the last column is empty space. Stream and
 * ID setters fan values out to all fields, while their getters and the XML export read from the
 * octet fields. A new label factor or a positive width re-splits the table columns. When the
 * export's stream matches, the four octets are joined with dots under a single "text" node.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Linq;

namespace UI
{
    [ToolboxItem(true)]
    internal partial class fldIpAddressField : UserControl, IXmlReportable
    {
        private const float DEFAULT_WIDTH_PER_OCTET = 40.0f;

        /// <summary>
        /// Getter reads the first octet field only; the setter keeps all five equal, so any of them
        /// would do.
        /// </summary>
        public int NavigatorStream
        {
            set
            {
                FldTextField0.NavigatorStream = value;
                FldTextField1.NavigatorStream = value;
                FldTextField2.NavigatorStream = value;
                FldTextField3.NavigatorStream = value;
                FldTextField4.NavigatorStream = value;
            }

            get => FldTextField1.NavigatorStream;
        }

        [DefaultValue(null)]
        public int? NavigatorStreamForPrint
        {
            get => FldTextField1.NavigatorStreamForPrint;
            set
            {
                FldTextField0.NavigatorStreamForPrint = value;
                FldTextField1.NavigatorStreamForPrint = value;
                FldTextField2.NavigatorStreamForPrint = value;
                FldTextField3.NavigatorStreamForPrint = value;
                FldTextField4.NavigatorStreamForPrint = value;
            }
        }

        [Localizable(false)]
        public string ID
        {
            // The label field's ID is left out, since the setter gives it the same ID as the first
            // octet field.
            get => FldTextField1.ID + "|" + FldTextField2.ID + "|" + FldTextField3.ID + "|" + FldTextField4.ID;
            set
            {
                // Needs at least four '|'-separated parts, or indexing throws; extra parts are
                // ignored.
                var strSplit = value.Split('|');
                FldTextField0.ID = strSplit[0];
                FldTextField1.ID = strSplit[0];
                FldTextField2.ID = strSplit[1];
                FldTextField3.ID = strSplit[2];
                FldTextField4.ID = strSplit[3];
            }
        }

        private double _labelWidthFactor;
        public double LabelWidthFactor
        {
            get => _labelWidthFactor;
            set
            {
                _labelWidthFactor = value;
                RefreshFieldSizes();
            }
        }

        /// <summary>
        /// Example at width 474: a factor of 0.5 gives a 237 label column and 237 left; 160 fits,
        /// so the octets get 40 each and column 5 gets 77. A factor of 0.8 leaves 94.8, so the
        /// octets get 23.7 each and column 5 gets 0.
        /// </summary>
        private void RefreshFieldSizes()
        {
            float lblWidth = 0;
            float fldWidth = 0;
            float secondLevelWidth = 0;
            TableLayoutPanel1.ColumnStyles[0].Width = System.Convert.ToSingle(_labelWidthFactor * Width);
            fldWidth = System.Convert.ToSingle((1 - _labelWidthFactor) * Width);
            lblWidth = 4 * DEFAULT_WIDTH_PER_OCTET;
            if (lblWidth > fldWidth)
            {
                secondLevelWidth = fldWidth / 4;
                TableLayoutPanel1.ColumnStyles[5].Width = 0;
            }
            else
            {
                secondLevelWidth = DEFAULT_WIDTH_PER_OCTET;
                TableLayoutPanel1.ColumnStyles[5].Width = fldWidth - lblWidth;
            }
            TableLayoutPanel1.ColumnStyles[1].Width = secondLevelWidth;
            TableLayoutPanel1.ColumnStyles[2].Width = secondLevelWidth;
            TableLayoutPanel1.ColumnStyles[3].Width = secondLevelWidth;
            TableLayoutPanel1.ColumnStyles[4].Width = secondLevelWidth;
        }

        /// <summary>
        /// Hides the base property, so the refresh runs only when the size is set through this
        /// type. A zero width skips the refresh.
        /// </summary>
        public new System.Drawing.Size Size
        {
            get => base.Size;
            set
            {
                base.Size = value;
                if (value.Width > 0)
                {
                    RefreshFieldSizes();
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ProcessChildren => false;

        public XElement ToXml(FormToXml serializer, XElement parentNode, int currentNavigatorStream, bool forcePrint)
        {
            // Any other stream adds nothing and returns the parent unchanged.
            if (currentNavigatorStream == FldTextField1.GetNavigatorStreamForPrintIfSet())
            {
                var node = new XElement("text", string.Empty);
                node.Add(new XAttribute("index", TabIndex.ToString()));
                node.Add(new XAttribute("enabled", ((IField)FldTextField1).GetEnabled().ToString()));
                node.Add(new XElement("label", FldTextField0.Caption));
                node.Add(new XElement("value", string.Format("{0}.{1}.{2}.{3}", FldTextField1.GetValue(), FldTextField2.GetValue(), FldTextField3.GetValue(), FldTextField4.GetValue())));
                parentNode.Add(node);
                return node;
            }
            return parentNode;
        }

        private void FldTextField_KeyUp(object sender, KeyEventArgs e)
        {
            // Either period key, on the main keyboard or the keypad, moves focus forward to the
            // next tab stop without wrapping.
            if (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                SelectNextControl(ActiveControl, true, true, true, false);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public fldIpAddressField()
        {
            InitializeComponent();
        }
    }
}

/*
 * Builds an fo:table whose children are, in order, one table-column per requested width, a
 * table-header and a table-body. Header and body are created lazily, but the constructor reads
 * both properties, so both always exist and are emitted even when empty. The Add methods route
 * rows and attributes to the header or body and return the table for chaining.
 */
using System.Collections.Generic;

namespace XpaCore.XslFoGenerator
{
    public class FoTable : FoObject
    {
        private class FoTableBody : FoObject
        {
            public FoTableBody()
                : base("table-body")
            {
            }
        }
        private class FoTableHeader : FoObject
        {
            public FoTableHeader()
                : base("table-header")
            {
            }
        }

        private FoTableBody _bodyImpl;
        private FoTableHeader _headerImpl;

        /// <summary>
        /// Always returns the same instance, so rows added later go into the element the
        /// constructor already attached.
        /// </summary>
        private FoTableBody Body
        {
            get
            {
                if (_bodyImpl == null)
                {
                    _bodyImpl = new FoTableBody();
                }
                return _bodyImpl;
            }
        }

        private FoTableHeader Header
        {
            get
            {
                if (_headerImpl == null)
                {
                    _headerImpl = new FoTableHeader();
                }
                return _headerImpl;
            }
        }

        private List<FoTableColumn> _columns; 

        /// <summary>
        /// Widths {100, 200} produce columns with column-width "100px" and "200px".
        /// </summary>
        public FoTable(int[] columnWidths)
            :base("table")
        {
            _columns = new List<FoTableColumn>();
            foreach (var widthInPixels in columnWidths)
            {
                var column = new FoTableColumn(widthInPixels);
                _columns.Add(column);
                AddChild(column);
            }
            // Columns, then header, then body: the child order XSL-FO requires inside a table.
            AddChild(Header);
            AddChild(Body);
        }

        /// <summary>
        /// Exposes the live list; adding to it does not add output elements, because AddChild runs
        /// only in the constructor.
        /// </summary>
        public List<FoTableColumn> Columns { get { return _columns; } }

        public FoTable AddHeaderAttribute(string key, string value)
        {
            Header.AddAttribute(key, value);
            return this;
        }

        public FoTable AddBodyAttribute(string key, string value)
        {
            Body.AddAttribute(key, value);
            return this;
        }

        public FoTable AddHeaderRow(FoTableRow row)
        {
            Header.AddChild(row);
            return this;
        }

        public FoTable AddBodyRow(FoTableRow row)
        {
            Body.AddChild(row);
            return this;
        }

    }
}

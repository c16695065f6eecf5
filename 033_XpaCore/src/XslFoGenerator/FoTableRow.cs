/*
 * An fo:table-row; AddCell wraps content in a new table-cell, appends it and returns that cell so
 * callers can add attributes to it.
 */
namespace XpaCore.XslFoGenerator
{
    public class FoTableRow : FoObject
    {
        public FoTableRow()
            : base("table-row")
        {
        }

        public FoTableCell AddCell(FoObject content)
        {
            var cell = new FoTableCell();
            cell.AddChild(content);
            AddChild(cell);
            return cell;
        }
    }
}

/*
 * Empty fo:table-cell; content is added through AddChild, as FoTableRow.AddCell does.
 */
namespace XpaCore.XslFoGenerator
{
    public class FoTableCell : FoObject
    {
        public FoTableCell()
            : base("table-cell")
        {
        }
    }
}

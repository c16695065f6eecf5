/*
 * Emits fo:table-column with column-width set from an integer, e.g. 150 becomes "150px".
 */
namespace XpaCore.XslFoGenerator
{
    public class FoTableColumn : FoObject
    {
        public FoTableColumn(int widthInPixels)
            :base("table-column")
        {
            AddAttribute("column-width", string.Format("{0}px", widthInPixels));
        }
    }
}

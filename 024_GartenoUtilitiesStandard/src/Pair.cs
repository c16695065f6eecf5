/*
 * Immutable value-type pair whose two items are set only by the constructor and read through First
 * and Second.
 */
namespace Garteno.Utilities.Standard
{
    public struct Pair<TOne, TTwo>
    {
        private TOne _item1;
        private TTwo _item2;

        public Pair(TOne item1, TTwo item2)
        {
            _item1 = item1;
            _item2 = item2;
        }

        public TOne First => _item1;
        public TTwo Second => _item2;
    }
}

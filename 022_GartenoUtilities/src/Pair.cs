/*
 * An immutable value type holding two values, possibly of different types, set once by the
 * constructor and read through First and Second.
 */
namespace Garteno.Utilities
{
    public struct Pair<TOne, TTwo>
    {
        private readonly TOne _item1;
        private readonly TTwo _item2;

        public Pair(TOne item1, TTwo item2)
        {
            _item1 = item1;
            _item2 = item2;
        }

        public TOne First
        {
            get { return _item1; }
        }

        public TTwo Second
        {
            get { return _item2; }
        }
    }
}

/*
 * Orders strings so that runs of digits compare by numeric value and other text compares
 * case-insensitively, with the whole result negated for descending order. Compare splits each
 * string into text and digit pieces, caches each split by string, then compares pieces pairwise
 * through PartCompare.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Types
{
    public class NaturalSortComparer : IComparer<string>
    {
        private readonly bool _isAscending;
        private Dictionary<string, string[]> _table = new Dictionary<string, string[]>();

        public NaturalSortComparer(bool inAscendingOrder = true)
        {
            _isAscending = inAscendingOrder;
        }


        public int Compare(string x, string y)
        {
            if (x == y)
            {
                return 0;
            }

            string[] x1, y1;
            if (!_table.TryGetValue(x, out x1))
            {
                // The capture group keeps the digit runs in the result, so "file10" splits into
                // "file", "10" and "".
                x1 = Regex.Split(x, "([0-9]+)");
                _table.Add(x, x1);
            }

            if (!_table.TryGetValue(y, out y1))
            {
                y1 = Regex.Split(y, "([0-9]+)");
                _table.Add(y, y1);
            }

            int returnVal;

            for (int i = 0; i < x1.Length && i < y1.Length; i++)
            {
                if (x1[i] != y1[i])
                {
                    returnVal = PartCompare(x1[i], y1[i]);
                    if (returnVal != 0)
                    {
                        return _isAscending ? returnVal : -returnVal;
                    }
                }
            }

            // When every shared piece matches, the string with more pieces sorts later.
            if (y1.Length > x1.Length)
            {
                returnVal = -1;
            }
            else if (x1.Length > y1.Length)
            {
                returnVal = 1;
            }
            else
            {
                returnVal = 0;
            }

            return _isAscending ? returnVal : -returnVal;
        }

        private static int PartCompare(string left, string right)
        {
            decimal x, y;
            // Pieces that both parse as decimals compare by value, so "9" precedes "10"; otherwise
            // they compare as text, ignoring case.
            return decimal.TryParse(left, out x) && decimal.TryParse(right, out y) ? x.CompareTo(y) : String.Compare(left, right, true);
        }
    }
}

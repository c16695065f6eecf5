/*
 * A double vector whose Fill appends start, start + 1 and so on up to end, through AddRange, so a
 * sorted vector stays sorted.
 */
using System;
using System.Collections.Generic;

namespace Types.Vector
{
    [Serializable]
    public class VDouble : SearchableVector<double>
    {
        /// <summary>
        /// Fill(0.5, 2.7) adds 0.5, 1.5 and 2.5; a start above end adds nothing.
        /// </summary>
        public void Fill(double start, double end)
        {
            AddRange(Range(start, end));
        }

        private IEnumerable<double> Range(double start, double end)
        {
            for (var value = start; value <= end; value = value + 1)
                yield return value;
        }
    }
}

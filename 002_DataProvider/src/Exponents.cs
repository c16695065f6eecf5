using System.Linq;

namespace DataProvider
{
    /// <summary>
    /// Powers of two: Exponent[n] is 2 to the power n, for n from 0 to 63.
    /// </summary>
    internal static class Exponents
    {
        internal static readonly double[] Exponent = Enumerable.Range(0, 64).Select(n => System.Math.Pow(2, n)).ToArray();
    }
}

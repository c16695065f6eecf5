using Garteno.Utilities;

namespace Types
{
    /// <summary>
    /// The range of values a field takes, with the step between them and how the bounds show on
    /// the user interface.
    /// </summary>
    public class FieldRange : Range<long>
    {
        /// <summary>
        /// The one range whose bounds are not shown. Callers compare against this instance.
        /// </summary>
        public static readonly FieldRange Hidden = new FieldRange(0, 0) { HideBounds = true };

        public FieldRange(long min, long max)
            : this(min, max, 1)
        {
        }

        /// <param name="min">The lowest value.</param>
        /// <param name="max">The highest value.</param>
        /// <param name="step">The step between values.</param>
        /// <param name="allowZero">True if zero is valid as well as the values in the range.</param>
        public FieldRange(long min, long max, int step, bool allowZero = false)
            : base(min, max)
        {
            Step = step;
            AllowZero = allowZero;
        }

        public int Step { get; set; }

        /// <summary>
        /// Zero is valid as well as the values in the range; Includes does not count it.
        /// </summary>
        public bool AllowZero { get; set; }

        public bool HideBounds { get; set; }

        /// <summary>
        /// The values show in hex on the user interface.
        /// </summary>
        public bool HexOnUI { get; set; }
    }
}

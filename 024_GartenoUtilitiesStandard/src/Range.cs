/*
 * Inclusive range over comparable values, optionally named, where a null bound leaves that side
 * open. Includes tests membership, Validate throws for values outside it, and ToString builds and
 * caches text such as "Speed [1..5]".
 */
using System;

namespace Garteno.Utilities.Standard
{
    public class Range<T> where T : IComparable
    {
        private T m_min;
        private T m_max;
        private string m_description;
        private string m_toString;

        /// <summary>
        /// Static per closed Range&lt;T&gt; type and created on the first Unlimited call; both of
        /// its bounds are null, so it includes everything.
        /// </summary>
        private static Range<IComparable> m_unlimited;

        public Range(T min, T max) : this(string.Empty, min, max)
        {
        }

        /// <summary>
        /// Create a named range.
        /// </summary>
        public Range(string description, T min, T max)
        {
            m_min = min;
            m_max = max;
            m_description = description;
        }

        public T Min => m_min;

        public T Max => m_max;

        public string Description => m_description;

        public override string ToString()
        {
            // Bounds and description never change after construction, so the cached text stays
            // valid.
            if (m_toString == null)
            {
                var min = m_min == null ? "*" : m_min.ToString();
                var max = m_max == null ? "*" : m_max.ToString();
                m_toString = m_description + " [" + min + ".." + max + "]";
            }

            return m_toString;
        }

        public static Range<IComparable> Unlimited()
        {
            return m_unlimited ??(m_unlimited = new Range<IComparable>(null, null));
        }

        public bool Includes(T value)
        {
            var includes = true;
            // For a value type T such as int a bound is never null, so both checks always run;
            // Range(1, 5) includes 1 and 5 but not 6.
            if (m_min != null)
                includes = (includes && !(value.CompareTo(m_min) < 0));
            if (m_max != null)
                includes = (includes && !(value.CompareTo(m_max) > 0));
            return includes;
        }

        /// <summary>
        /// Check a value is within the limit.
        /// </summary>
        /// <param name="value">value to check.</param>
        /// <exception>throws if the value is outside the limits.</exception>
        public void Validate(T value)
        {
            // The description becomes the exception's parameter name.
            if (!Includes(value))
                throw new ArgumentOutOfRangeException(m_description, $"Valid range is from {m_min} to {m_max}");
        }
    }
}

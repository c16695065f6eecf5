/*
 * Describes a labelled interval with optional bounds and checks whether values fall inside it. A
 * null bound means no limit on that side; Unlimited uses null for both bounds. Includes applies
 * only the bounds that are present, and Validate throws whenever Includes fails.
 */
using System;

namespace Garteno.Utilities
{
	/// <summary>
	/// Summary description for Range.
	/// </summary>
	public class Range<T> where T : IComparable
	{
		private T m_min = default(T);
		private T m_max = default(T);
		private string m_description;
		private string m_toString;
		/// <summary>
		/// Static in a generic class, so each Range&lt;T&gt; type has its own field.
		/// </summary>
		private static Range<IComparable> m_unlimited;

		public Range(T min, T max) : this(string.Empty, min, max)
		{}

		public Range(string description, T min, T max)
		{
			m_min = min;
			m_max = max;
			m_description = description;
		}

		public T Min
		{
			get { return m_min; }
		}

		public T Max
		{
			get { return m_max; }
		}

		public string Description
		{
			get { return m_description; }
		}

		public override string ToString()
		{
			// Built on first call and cached; description and bounds are set only in the
			// constructor.
			if (m_toString == null)
			{
				string min = m_min == null ? "*" : m_min.ToString();
				string max = m_max == null ? "*" : m_max.ToString();

				m_toString = m_description + " [" + min + ".." + max + "]";
			}

			return m_toString;
		}

		public static Range<IComparable> Unlimited()
		{
			if (m_unlimited == null)
			{
				m_unlimited = new Range<IComparable>((IComparable)null, (IComparable)null);
			}

			return m_unlimited;
		}

		public bool Includes(T value)
		{
			bool returnValue = true;
			if (m_min != null)
			{
				// Both ends are inclusive: a range 1..5 includes 1 and 5 but not 6.
				returnValue = returnValue && !(value.CompareTo(m_min) < 0);
			}
			if (m_max != null)
			{
				returnValue = returnValue && !(value.CompareTo(m_max) > 0);
			}
			return returnValue;
		}

		public void Validate(T value)
		{
			if (!Includes(value))
			{
				throw new ArgumentOutOfRangeException(m_description, "Valid range is from " + m_min + " to " + m_max);
			}
		}
	}
}

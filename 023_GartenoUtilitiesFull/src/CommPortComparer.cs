/*
 * Orders CommPort objects by PortName alone, using PortComparer's numeric ordering; device name
 * and availability do not affect the result.
 */
using System.Collections.Generic;

namespace Garteno.Utilities.Full
{
	internal class CommPortComparer : IComparer<CommPort>
	{
		public int Compare(CommPort x, CommPort y)
		{
			return _comparer.Compare(x.PortName, y.PortName);
		}

		private readonly PortComparer _comparer = new PortComparer();
	}
}

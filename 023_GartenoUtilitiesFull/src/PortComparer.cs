/*
 * Compares port names by the first run of digits in each, so "COM2" sorts before "COM10"; names
 * without digits sort after numbered ones, and two such names fall back to plain string order.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Garteno.Utilities.Full
{
	public class PortComparer : IComparer<string>
	{
		public static readonly Regex CommPort = new Regex(@"\d+");

		public int Compare(string x, string y)
		{
			var xmatch = CommPort.Match(x);
			var ymatch = CommPort.Match(y);

			if(xmatch.Success && ymatch.Success)
			{
				int ix = Int32.Parse(xmatch.Value);
				int iy = Int32.Parse(ymatch.Value);
				// Only the numbers are compared here, so differing prefixes are ignored.
				return ix.CompareTo(iy);
			}

			if(xmatch.Success)
				return -1;

			if(ymatch.Success)
				return 1;

			// Compare the strings as is
			return x.CompareTo(y);
		}
	}
}

/*
 * Maps the four speed codes to baud rates. All builds the array of defined values each time it is
 * read.
 */
using System;
using System.Collections.Generic;

namespace Garteno.DirectSerialBearer.Messages
{
	public enum LinkSpeed
	{
		Baud19200 = 0,
		Baud115200 = 1,
		Baud460800 = 2,
		Is512000 = 3,
	}

	public static class LinkSpeeds
	{
		public static IEnumerable<LinkSpeed> All =>
			(LinkSpeed[])Enum.GetValues(typeof(LinkSpeed));

		public static int ToBaudRate(this LinkSpeed linkSpeed)
		{
			switch (linkSpeed)
			{
				case LinkSpeed.Baud19200:
					return 19200;
				case LinkSpeed.Baud115200:
					return 115200;
				case LinkSpeed.Baud460800:
					return 460800;
				case LinkSpeed.Is512000:
					return 512000;
				default:
					// Unnamed values land here, for example a speed field holding 7.
					throw new ArgumentOutOfRangeException(nameof(linkSpeed));
			}
		}
	}
}

/*
 * Bit flags for the clipboard operations a field offers; combine them with OR.
 */
using System;

namespace UI
{
	[Flags]
	public enum EditFlags
	{
		None = 0,
		Cut = 1,
		Copy = 2,
		Paste = 4,
		CopyAllSupported = 8,
		CopyAll = 16
	}
}

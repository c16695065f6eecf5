using System;

namespace Tiers.T8100
{
	internal static class ProjectGlobals
	{
		/// <summary>
		/// Specify display indicator properties.
		/// </summary>
		/// <param name="indicatorNumber">display indicator number, 1 being leftmost</param>
		/// <param name="label">final two displayed characters</param>
		/// <param name="mode">indicator mode are as per OT103022 radio codeplug field definition:
		/// 0 / Steady ON
		/// 1 / Flashing
		/// 2 / Blink on receipt
		/// </param>
		/// <param name="duration">indicator mode activation duration in 500ms increments - only valid if
		/// indMode == 1, otherwise set to 0 (ref. OT103022 for explanation)</param>
		/// <param name="opaque"> if 1, clear previous displayed characters before showing new</param>
		public static bool PhoenixDisplayIndicator(int indicatorNumber, ref string label, ref int mode, ref int duration, ref int opaque)
		{
			// This is always true when the method returns. An unknown indicator throws instead of
			// returning false.
			var valueSet = true;

			// Each label is two characters and is padded with a leading space where only one
			// character is shown.
			switch (indicatorNumber)
			{
				case 1:
					label = " r";
					mode = 0;
					duration = 0;
					opaque = 0;
					break;
				case 2:
					label = " C";
					mode = 0;
					duration = 0;
					opaque = 1;
					break;
				case 3:
					label = " P";
					mode = 0;
					duration = 0;
					opaque = 1;
					break;
				case 4:
					label = " L";
					// Indicators 4 and 15 use blink on receipt, mode 2.
					mode = 2;
					duration = 0;
					opaque = 1;
					break;
				case 5:
					label = " o";
					mode = 0;
					duration = 0;
					opaque = 0;
					break;
				case 6:
					label = "CC";
					mode = 0;
					duration = 0;
					opaque = 0;
					break;
				case 7:
					label = "CL";
					mode = 0;
					duration = 0;
					opaque = 1;
					break;
				case 8:
					label = "  ";
					mode = 0;
					duration = 0;
					opaque = 0;
					break;
				case 9:
					label = "EE";
					mode = 0;
					duration = 0;
					opaque = 1;
					break;
				case 10:
					label = "EE";
					mode = 0;
					duration = 0;
					opaque = 1;
					break;
				case 11:
					label = "EE";
					mode = 0;
					duration = 0;
					opaque = 1;
					break;
				case 12:
					label = "--";
					mode = 0;
					duration = 0;
					opaque = 1;
					break;
				case 13:
					label = "Pr";
					mode = 0;
					duration = 0;
					opaque = 1;
					break;
				case 14:
					label = "--";
					// Indicator 14 is the only flashing one, yet its duration is 0.
					mode = 1;
					duration = 0;
					opaque = 1;
					break;
				case 15:
					label = "OL";
					mode = 2;
					duration = 0;
					opaque = 1;
					break;
				case 16:
					label = "  ";
					mode = 0;
					duration = 0;
					opaque = 0;
					break;
				case 17:
					label = "SC";
					mode = 0;
					duration = 0;
					opaque = 0;
					break;
				case 18:
					label = "  ";
					mode = 0;
					duration = 0;
					opaque = 0;
					break;
				case 19:
					label = "  ";
					mode = 0;
					duration = 0;
					opaque = 0;
					break;
				case 20:
					label = "  ";
					mode = 0;
					duration = 0;
					opaque = 0;
					break;
				default:
					// Only indicators 1 to 20 are defined. Any other number, including 0, throws.
					throw new ArgumentException("Could not get Display Indicators for indicator number " + indicatorNumber);
			}
			return valueSet;
		}
	}
}

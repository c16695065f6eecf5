using Types;
using Types.Vector;    // for vector and array types

namespace Garteno.DataSchema.Calibration
{
	/// <summary>
	/// Values are powers of two and there is no zero member, so a default value names no language.
	/// </summary>
	public enum ui_lang_t
	{
		PCAPPS_LANGUAGE_ENGLISH = 1,
		PCAPPS_LANGUAGE_FRENCH = 2,
		PCAPPS_LANGUAGE_SPANISH = 4,
	}
}

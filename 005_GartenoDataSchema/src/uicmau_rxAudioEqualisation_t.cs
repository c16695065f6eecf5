using Types;
using Types.Vector;    // for vector and array types

namespace Garteno.DataSchema
{
	/// <summary>
	/// Values are stored as numbers in the database, so existing numbers must not change.
	/// </summary>
	public enum uicmau_rxAudioEqualisation_t
	{
		UICMAU_CLASSIC_EQUALISATION = 0,
		UICMAU_ENHANCED_EQUALISATION = 1,
	}
}

using Types;
namespace Garteno.DataSchema.Calibration
{
	///<summary>
    /// Adjustment for Tx and Rx microphone levels.
    /// 
    /// Recommended settings and allowed value ranges are shown below.
	///</summary>
	public enum pcapps_micSensitivity_t
	{
		/// <summary>
		/// This calibration list stops at 4. Below zero each step is 2 dB (-8 is -14 dB, -1 is 0
		/// dB). From zero up each step is 0.5 dB, with 2 as nominal. Casting by number to the other
		/// enum of this name keeps the same label only for -8 to 4.
		/// </summary>
		PCAPPS_MICSENSITIVITY_NEG8 = -8, ///<summary>
		///(-8) Level -14 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_NEG7 = -7, ///<summary>
		///(-7) Level -12 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_NEG6 = -6, ///<summary>
		///(-6) Level -10 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_NEG5 = -5, ///<summary>
		///(-5) Level -8 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_NEG4 = -4, ///<summary>
		///(-4) Level -6 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_NEG3 = -3, ///<summary>
		///(-3) Level -4 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_NEG2 = -2, ///<summary>
		///(-2) Level -2 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_NEG1 = -1, ///<summary>
		///(-1) Level 0 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_ZERO = 0, ///<summary>
		///(0) Nominal level minus 1 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_PLUS1 = 1, ///<summary>
		///(1) Nominal level minus 0.5 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_PLUS2 = 2, ///<summary>
		///(2) Nominal level
		///</summary>
		PCAPPS_MICSENSITIVITY_PLUS3 = 3, ///<summary>
		///(3) Nominal level plus 0.5 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_PLUS4 = 4, ///<summary>
		///(4) Nominal level plus 1 dB
		///</summary>
	}
}

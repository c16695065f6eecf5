using Types;
namespace Garteno.DataSchema
{
	///<summary>
    /// Adjustment for Tx and Rx microphone levels.
    /// 
    /// Recommended settings and allowed value ranges are shown below.
	///</summary>
	public enum pcapps_micSensitivity_t
	{
		/// <summary>
		/// Values -8 to 4 carry the same labels as the calibration enum. Values 5, 6, 7 and 11 have
		/// no calibration member, and 8 to 10 are unnamed. Step 7 jumps to +3 dB after 0.5 dB
		/// steps. Value 11 means 3 dB attenuation, so numeric order is not level order.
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
		PCAPPS_MICSENSITIVITY_PLUS5 = 5, ///<summary>
		///(5) Nominal level plus 1.5 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_PLUS6 = 6, ///<summary>
		///(6) Nominal level plus 2 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_PLUS7 = 7, ///<summary>
		///(7) Nominal level plus 3 dB
		///</summary>
		PCAPPS_MICSENSITIVITY_PLUS11 = 11, ///<summary>
		///(11) Level Minus 3 dB (Attenuation by 3 dB)
		///</summary>
	}
}

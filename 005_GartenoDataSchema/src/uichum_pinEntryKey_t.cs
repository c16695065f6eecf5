/*
 * Codes the keys accepted during PIN entry: digits 0 to 9 first, then the star, hash, soft, arrow,
 * function, cancel and shift keys at 10 to 21.
 */
namespace Garteno.DataSchema
{
    public enum uichum_pinEntryKey_t: int
    {
        /// <summary>
        /// Each digit key's code equals its digit.
        /// </summary>
        UICHUM_PIN_KEY0 = 0,
        UICHUM_PIN_KEY1 = 1,
        UICHUM_PIN_KEY2 = 2,
        UICHUM_PIN_KEY3 = 3,
        UICHUM_PIN_KEY4 = 4,
        UICHUM_PIN_KEY5 = 5,
        UICHUM_PIN_KEY6 = 6,
        UICHUM_PIN_KEY7 = 7,
        UICHUM_PIN_KEY8 = 8,
        UICHUM_PIN_KEY9 = 9,
        UICHUM_PIN_STAR_KEY = 10,
        UICHUM_PIN_HASH_KEY = 11,
        UICHUM_PIN_LEFT_SOFT_KEY = 12,
        UICHUM_PIN_RIGHT_SOFT_KEY = 13,
        UICHUM_PIN_UP_KEY = 14,
        UICHUM_PIN_DOWN_KEY = 15,
        UICHUM_PIN_F1_KEY = 16,
        UICHUM_PIN_F2_KEY = 17,
        UICHUM_PIN_F3_KEY = 18,
        UICHUM_PIN_F4_KEY = 19,
        UICHUM_PIN_CANCEL_KEY = 20,
        UICHUM_PIN_SHIFT_KEY = 21,
    }
}

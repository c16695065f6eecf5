/*
 * Lists the byte values with special meaning in RPI binary packet framing.
 */
namespace DataProvider
{
    public enum RpiBinarySpecialCharacter : byte
    {
        EscapeChar = 0x10,      // DLE
        PromptChar = 0x3E,      // >
        ResetChar = 0x5E,       // ^
        EndOfPacket = 0x0D      // <CR>
    }
}

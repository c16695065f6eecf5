/*
 * Four key action kinds: Down 0, Up 1, Short 2, Long 3.
 */
namespace Tiers.Common
{
    public enum KeyAction
    {
        Down,
        Up,
        Short,
        Long
    }
}

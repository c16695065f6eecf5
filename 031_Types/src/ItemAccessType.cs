/*
 * Two access kinds; ReadWrite is 0, so it is the enum's default value.
 */
namespace Types
{
    public enum ItemAccessType
    {
        ReadWrite,
        ReadOnly
    }
}

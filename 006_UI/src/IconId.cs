/*
 * Three message icon kinds, each with a fixed integer identifier.
 */
namespace UI
{
    public enum IconId
    {
        Warning = 78, 
        Info = 79,
        Error = 80,
    }

}

/*
 * Emits an fo:external-graphic element whose src attribute is the given string.
 */
namespace XpaCore.XslFoGenerator
{
    public class FoExternalGraphic : FoObject
    {
        public FoExternalGraphic(string src)
            : base("external-graphic")
        {
            AddAttribute("src", src);
        }
    }
}

/*
 * Turns an XSL-FO file on disk into an output file; A4Page renders through it.
 */
namespace XpaCore.XslFoGenerator
{
    public interface IFonetDriver
    {
        void Render(string inputFile, string outputFile);
    }
}

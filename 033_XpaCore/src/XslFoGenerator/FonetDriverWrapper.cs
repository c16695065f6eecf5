/*
 * Implements IFonetDriver by creating a Fonet driver on each call and rendering the input file to
 * the output file.
 */
using Fonet;

namespace XpaCore.XslFoGenerator
{
    public class FonetDriverWrapper : IFonetDriver
    {
        public void Render(string inputFile, string outputFile)
        {
            FonetDriver.Make().Render(inputFile, outputFile);
        }
    }
}

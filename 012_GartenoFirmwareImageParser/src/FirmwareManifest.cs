/*
 * Loads a manifest from raw XML bytes and accepts only a v2 package, processing it through the
 * base archive with a content lookup that returns an empty byte array for every file; any other
 * format throws NotSupportedException.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace Garteno.FirmwareImageParser
{
    public class FirmwareManifest : FirmwareArchive
    {
        public FirmwareManifest(byte[] manifestContent)
        {
            using (var stream = new MemoryStream(manifestContent))
            {
                var document = XDocument.Load(stream);
                if (IsV2Package(document))
                {
                    ProcessV2Package(document, f => new byte[0]);
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
        }
    }
}

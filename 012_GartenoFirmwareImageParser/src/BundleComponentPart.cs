using System;
using System.Xml.Linq;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// A part of a bundle component
    /// </summary>
    public class BundleComponentPart : ContentBase, IBundleComponentPart
    {
        /// <summary>
        /// Creates a new BundleComponentPart from a &gt;part&lt; element.
        /// </summary>
        /// <param name="partElement">The evaluated &gt;part&lt; element</param>
        /// <param name="getContentByHash">A function to retrieve the content for a particular hash</param>
        public BundleComponentPart(XElement partElement, Func<string, byte[]> getContentByHash)
            : base(getContentByHash)
        {
            // The hash attribute is both the stored file name and the key for looking up content.
            FileName = partElement.Attribute("hash").Value;
        }

        /// <summary>
        /// Fetched through the lookup on every read, not cached.
        /// </summary>
        public byte[] Content
        {
            get { return GetContent(FileName); }
        }

        public string FileName { get; }
    }
}

/*
 * Wraps one <component> element as a list of content parts, each resolved by hash through the
 * supplied lookup function. A component with <part> children gets one part per child. A component
 * without them is itself treated as a single part, and only then is FileName set. QCode and
 * Version come from a QCode built from the name attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// A bundle component
    /// </summary>
    public class BundleComponent : IBundleComponent, IComponent
    {
        /// <summary>
        /// Creates a new BundleComponent from a &gt;component&lt; element.
        /// </summary>
        /// <param name="componentElement">The evaluated &gt;component&lt; element</param>
        /// <param name="getContentByHash">A function to retrieve the content for a particular hash</param>
        public BundleComponent(XElement componentElement, Func<string, byte[]> getContentByHash)
        {
            Id = componentElement.Attribute("name")?.Value;
            var partElements = componentElement.Elements("part").ToList();
            if (partElements.Any())
            {
                Parts = partElements.Select(c => new BundleComponentPart(c, getContentByHash)).ToArray();
            }
            else
            {
                // With no <part> children, the component's own hash attribute names its single
                // part, so FileName is that hash; otherwise FileName stays null.
                Parts = new[] {new BundleComponentPart(componentElement, getContentByHash)};
                FileName = Parts.Single().FileName;
            }
            var qCode = new QCode(Id);
            QCode = qCode.Code;
            Version = qCode.Version;
        }

        public byte[] AllContent
        {
            get
            {
                // One part's bytes are returned as fetched; several parts are concatenated in
                // document order. Each access calls the lookup function again for every part.
                if (Parts.Count() == 1)
                    return Parts.First().Content;
                return Parts.SelectMany(p => p.Content).ToArray();
            }
        }

        public string Id { get; }

        public string QCode { get; }

        public string Version { get; }

        public bool CameFromFile
        {
            get { return true; }
            // Always reports true; assigning any value throws InvalidOperationException.
            set { throw new InvalidOperationException(); }
        }

        public string FileName { get; }

        public string ComponentType { get { return null;} }

        public IEnumerable<IBundleComponentPart> Parts { get; }
    }
}

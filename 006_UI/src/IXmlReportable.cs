using System.Xml.Linq;

namespace UI
{
    /// <summary>
    /// Interface IXmlReportable
    /// </summary>
    internal interface IXmlReportable
    {
        /// <summary>
        /// To the XML.
        /// </summary>
        /// <param name="serializer">The serializer.</param>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="currentNavigatorStream">The current navigator stream.</param>
        /// <param name="forcePrint">if set to <c>true</c> [force print].</param>
        /// <returns>XElement.</returns>
        XElement ToXml( FormToXml serializer, XElement parentNode, int currentNavigatorStream, bool forcePrint );

        /// <summary>
        /// Tells the serializer whether child controls should also be written after this element.
        /// </summary>
        bool ProcessChildren { get; }

    }
}

using System;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// Base implementation for ContentBase objects
    /// </summary>
    public abstract class ContentBase
    {
        /// <summary>
        /// Content is resolved lazily through this lookup, so it must remain valid for as long as
        /// content is read.
        /// </summary>
        private readonly Func<string, byte[]> _getContentByHash;

        /// <summary>
        /// Creates a new ContentBase
        /// </summary>
        /// <param name="getContentByHash">A function to retrieve the content for a particular hash</param>
        public ContentBase(Func<string, byte[]> getContentByHash)
        {
            _getContentByHash = getContentByHash;
        }

        /// <summary>
        /// Find the content by hash from the given hash lookup
        /// </summary>
        protected byte[] GetContent(string hash)
        {
            return _getContentByHash(hash);
        }
    }
}

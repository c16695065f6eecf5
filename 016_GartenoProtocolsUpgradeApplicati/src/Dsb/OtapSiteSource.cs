/*
 * Serves one fixed site for every request: GetSites lists only that site, and LookupSite returns
 * it whatever the endpoint.
 */
using System.Collections.Generic;
using System.Net;
using Garteno.Terminals.RemoteUpdate.SiteManagement;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>Provides <see cref="Site"/> access</summary>
    public class OtapSiteSource : ISiteSource
    {
        /// <summary>
        /// Created once and shared, so every lookup returns the same instance.
        /// </summary>
        private static readonly Site _dsbSite = new Site("0", "DSB", 1, 1);

        /// <inheritdoc />
        public IEnumerable<Site> GetSites() => new[] { _dsbSite };

        /// <inheritdoc />
        public Site LookupSite(IPEndPoint endPoint) => _dsbSite;
    }
}

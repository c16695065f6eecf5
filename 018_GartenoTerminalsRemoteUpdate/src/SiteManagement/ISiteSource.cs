/*
 * Lists the known sites and looks up the site for a remote IP endpoint.
 */
using System.Collections.Generic;
using System.Net;

using Ninject.Extensions.Factory;

using Garteno.Terminals.RemoteUpdate.ConfigurationService.Model;

namespace Garteno.Terminals.RemoteUpdate.SiteManagement
{
    public interface ISiteSource
    {
        IEnumerable<Site> GetSites();
        Site LookupSite(IPEndPoint endPoint);
    }
}

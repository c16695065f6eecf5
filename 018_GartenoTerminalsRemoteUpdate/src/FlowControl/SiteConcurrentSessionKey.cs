/*
 * Immutable key naming one concurrent session slot of a site. It compares by site ID and session
 * number, so it can key the worker and session-tracker dictionaries, and ToString gives "Site A /
 * Session 2".
 */
namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public class SiteConcurrentSessionKey
    {
        public SiteConcurrentSessionKey(string siteId, int concurrentSessionNumber)
        {
            this.SiteId = siteId;
            this.ConcurrentSessionNumber = concurrentSessionNumber;
        }
        public string SiteId { get; }
        public int ConcurrentSessionNumber { get; }

        public override bool Equals(object obj)
        {
            var other = (SiteConcurrentSessionKey)obj;
            return other.SiteId == this.SiteId && other.ConcurrentSessionNumber == this.ConcurrentSessionNumber;
        }

        public override int GetHashCode() => SiteId.GetHashCode() ^ ConcurrentSessionNumber.GetHashCode();

        public override string ToString()
        {
            return $"Site {this.SiteId} / Session {this.ConcurrentSessionNumber}";
        }
    }
}

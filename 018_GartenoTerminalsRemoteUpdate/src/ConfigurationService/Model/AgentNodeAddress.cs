/*
 * Holds one agent node address as a virtual string property.
 */
namespace Garteno.Terminals.RemoteUpdate.ConfigurationService.Model
{
    public class AgentNodeAddress
    {
        public virtual string Address { get; set; }
    }
}

using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	/// <summary>
	/// A command with no body; the type field alone carries the query.
	/// </summary>
	public class QueryStatusCommand : Datagram
	{
		public QueryStatusCommand()
			: base(DatagramType.QueryStatusCommand)
		{
		}

		public QueryStatusCommand(IPEndPoint ipEndPoint)
			: base(DatagramType.QueryStatusCommand, ipEndPoint)
		{
		}

		public override string ToLogString()
		{
			return string.Format("{0}", DatagramType);
		}
	}
}

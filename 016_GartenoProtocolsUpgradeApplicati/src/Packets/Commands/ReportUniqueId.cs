namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Requests the radio's unique ID.
    /// </summary>
    public class ReportUniqueId : EmptyDataBearingPacket
    {
        public ReportUniqueId()
            : base(CommandType.ReportUniqueId)
        {
            Name = "UA_REPORT_UNIQUE_ID";
        }
    }
}

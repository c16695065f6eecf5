namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Requests the radio configuration.
    /// </summary>
    public class ReportConfiguration : EmptyDataBearingPacket
    {
        public ReportConfiguration()
            : base(CommandType.ReportConfiguration)
        {
            Name = "UA_REPORT_CONFIG";
        }
    }
}

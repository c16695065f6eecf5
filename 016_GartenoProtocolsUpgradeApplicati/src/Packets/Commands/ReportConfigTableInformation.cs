namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Requests the configuration table information, and carries no data.
    /// </summary>
    public class ReportConfigTableInformation : EmptyDataBearingPacket
    {
        public ReportConfigTableInformation()
            : base(CommandType.ReportConfigTableInformation)
        {
            Name = "UA_REPORT_SCT_INFORMATION";
        }
    }
}

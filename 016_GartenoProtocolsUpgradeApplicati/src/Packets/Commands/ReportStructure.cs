namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Requests the memory structure.
    /// </summary>
    public class ReportStructure : EmptyDataBearingPacket
    {
        public ReportStructure()
            : base(CommandType.ReportStructure)
        {
            Name = "UA_REPORT_STRUCTURE";
        }
    }
}

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Requests the flash region list.
    /// </summary>
    public class ReportFlashRegions : EmptyDataBearingPacket
    {
        public ReportFlashRegions()
            : base(CommandType.ReportFlashRegions)
        {
            Name = "UA_REPORT_FLASH_REGIONS";
        }
    }
}

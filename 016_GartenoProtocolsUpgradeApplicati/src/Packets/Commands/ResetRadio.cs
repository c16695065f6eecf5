namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Tells the radio to reset.
    /// </summary>
    public class ResetRadio : EmptyDataBearingPacket
    {
        public ResetRadio()
            : base(CommandType.ResetRadio)
        {
            Name = "UA_RESET_RADIO";
        }
    }
}

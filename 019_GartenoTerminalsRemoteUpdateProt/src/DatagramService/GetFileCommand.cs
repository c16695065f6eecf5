using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public class GetFileCommand : Datagram, IFileDatagram
    {
        private NumberField SufiField { get; set; }
        private NumberField GroupSizeField { get; set; }

        public uint Sufi
        {
            get => SufiField.Value;
        }

        public ushort GroupSize
        {
            get => (ushort) GroupSizeField.Value;
        }

        /// <summary>
        /// Defaults to SUFI 0, group size 0 and no endpoint.
        /// </summary>
        public GetFileCommand()
            : this(0, 0, null)
        {
        }

        public GetFileCommand(uint sufi, ushort groupSize, IPEndPoint remoteEndPoint)
            : base(DatagramType.GetFileCommand, remoteEndPoint)
        {
            SufiField = new NumberField {Length = 4, Name = "SUFI", Value = sufi};
            AddMessageBodyField(SufiField);

            GroupSizeField = new NumberField {Length = 2, Name = "Group size", Value = groupSize};
            AddMessageBodyField(GroupSizeField);

            // This trailing zero byte is part of the body layout sent to devices, so removing it
            // changes the message length.
            NumberField macFormat = new NumberField { Length = 1, Name = "PADDING FOR BUG IN F/W BUILD"};
            AddMessageBodyField(macFormat);
        }

        public override string ToLogString()
        {
            return $"{DatagramType} SUFI = {Sufi} GroupSize = {GroupSize}";
        }
    }
}

/*
 * Models a broadcast file transfer packet of message type HoleList: a 4-byte SUFI field followed
 * by hole fields, each holding a start and end block number. The constructor appends the SUFI
 * field to the body first, so holes added later through the Holes setter or by Read come after it.
 * Read adds empty hole fields, sized from the buffer length, before letting the base class parse
 * the body into them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService
{
    public class HoleList : BroadcastFileTransferPacket
    {
        private NumberField SufiField { get; set; }
        /// <summary>
        /// Kept in step with BodyField: each hole goes into both, so this list mirrors what the
        /// body reads or writes.
        /// </summary>
        private List<HoleField> HolesList { get; set; }

        /// <inheritdoc />
        public override uint Sufi => SufiField.Value;

        public IEnumerable<Tuple<uint, uint>> Holes
        {
            get => HolesList.Select(hole => new Tuple<uint, uint>(hole.StartBlockNumber, hole.EndBlockNumber));
            // Appends to any holes already present rather than replacing them.
            set
            {
                var holes = value.Select(hole => new HoleField { StartBlockNumber = hole.Item1, EndBlockNumber = hole.Item2 });
                foreach (var h in holes)
                {
                    HolesList.Add(h);
                    BodyField.AppendField(h);
                }
            }
        }

        public HoleList()
            : this(null)
        {
        }

        public HoleList(IPEndPoint remoteEndPoint)
            : this(remoteEndPoint, 0)
        {
        }

        public HoleList(IPEndPoint remoteEndPoint, uint sufi)
            : base(MessageType.HoleList, remoteEndPoint)
        {
            SufiField = new NumberField { Length = 4, Name = "SUFI", Value = sufi };
            BodyField.AppendField(SufiField);
            HolesList = new List<HoleField>();
        }

        /// <summary>
        /// Gets the total number of blocks in the holes list.
        /// </summary>
        public long TotalHoles => HolesList.Sum(h => (long)(h.EndBlockNumber - h.StartBlockNumber + 1));

        /// <inheritdoc />
        public override int Read(byte[] data, int offset)
        {
            // +--------+--------+--------+--------+--------+//--------+--------+--------+
            // |      StartBlockNumber    |      EndBlockNumber      |        ...        |
            // +--------+--------+--------+--------+--------+//--------+--------+--------+

            int holeCount = (int)Math.Floor((data.Length - 5) / 5.0);
            // The hole count comes from the whole buffer length less 5, divided by 5 and rounded
            // down; a 20-byte buffer gives 3 holes.
            HolesList.Clear();
            for (var i = 0; i < holeCount; i++)
            {
                var holeField = new HoleField();
                HolesList.Add(holeField);
                BodyField.AppendField(holeField);
            }

            // Base parsing runs last so that it fills the hole fields just appended.
            return base.Read(data, offset);
        }

        /// <inheritdoc />
        public override String ToLogString()
        {
            var holesString = "None";
            var buffer = new StringBuilder();
            // Holes (1,3) and (7,7) log as "(1-3)(7-7)"; with no holes the log shows None.
            if (Holes.Any())
            {
                foreach (var hole in Holes)
                {
                    buffer.AppendFormat("({0}-{1})", hole.Item1, hole.Item2);
                }

                holesString = buffer.ToString();
            }

            return string.Format("{0} SUFI = {1} Holes = {2}", MessageType, Sufi, holesString);
        }
    }
}

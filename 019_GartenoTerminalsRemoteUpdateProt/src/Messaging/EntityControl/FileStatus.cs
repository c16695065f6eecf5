/*
 * Parses a device's file status: three progress bytes, a SUFI number, a padding byte for older
 * devices, a queue-space byte and then hole records filling the rest of the buffer.
 * DelayInitialiseFields finishes the layout by resolving the OTAP capability level and inserting
 * the padding byte before queue space only below level 4. Read lets the base read the fixed
 * fields, then slices the remaining bytes into HoleField records. Logging prints holes in a
 * compact Start(Size) form instead of field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public class FileStatus : EntityRemoteUpdateProtocolPacket
    {
        private readonly BitField _transferProgressField;
        private readonly BitField _firmwareProgressField;
        private readonly BitField _sufiProgressField;
        private readonly NumberField _sufiField;
        private readonly BitField _queueSpaceField;
        /// <summary>
        /// Cleared and refilled on each Read; each hole is also appended to Fields.
        /// </summary>
        private readonly IList<HoleField> _holesList;

        /// <summary>
        /// Null when no level could be resolved; the check below treats null as 0.
        /// </summary>
        public byte? OtapCapabilityLevel { get; private set; }

        public FileStatus()
            : base(null, MessageCode.FileStatus)
        {
            _transferProgressField = new BitField {BitLength = 8, Name = "T/X Progress/255"};
            _firmwareProgressField = new BitField {BitLength = 8, Name = "F/W Progress/255"};
            _sufiProgressField = new BitField {BitLength = 8, Name = "SUFI Progress/255"};
            _sufiField = new NumberField {Length = 4, Name = "SUFI"};
            _queueSpaceField = new BitField {BitLength = 8, Name = "QSpace"};

            Fields.Add(_transferProgressField);
            Fields.Add(_firmwareProgressField);
            Fields.Add(_sufiProgressField);
            Fields.Add(_sufiField);

            _holesList = new List<HoleField>();
        }

        /// <summary>
        /// For some reason OTAP CL <= 3 devices want a padding byte after the _sufiField.
        /// </summary>
        protected override void DelayInitialiseFields()
        {
            OtapCapabilityLevel = ResolveOtapCapabilityLevel();

            // A level of 3, or a null level, adds the padding byte; level 4 and above skip it, so
            // queue space directly follows the SUFI.
            if ((OtapCapabilityLevel ?? 0) < 4)
            {
                Fields.Add(new BitField {Offset = 0, BitLength = 8, Name = ReservedFieldName});
            }

            Fields.Add(_queueSpaceField);
        }

        public virtual byte TransferProgress => _transferProgressField.Value;
        public virtual byte FirmwareProgress => _firmwareProgressField.Value;
        public virtual byte SufiProgress => _sufiProgressField.Value;
        public virtual uint Sufi => _sufiField.Value;
        public virtual byte QueueSpace => _queueSpaceField.Value;
        public virtual IEnumerable<HoleField> Holes => _holesList;

        public override int Read(byte[] data, int offset)
        {
            var total = base.Read(data, offset);
            // A throwaway HoleField supplies the byte length of one record, used as the loop step.
            var holeLength = new HoleField().Length;

            _holesList.Clear();
            // The loop takes another record only while a whole one still fits before the end of
            // data. For example, with 4-byte holes, total at 12 and data of length 22, records are
            // read at 12 and 16 and total ends at 20. The 2 trailing bytes are neither read nor
            // counted.
            for (;
                 total + holeLength <= data.Length;
                 total += holeLength)
            {
                var hole = new HoleField();
                _holesList.Add(hole);
                Fields.Add(hole);
                hole.Read(data, total);
            }

            // total is both the position handed to each hole and the value returned.
            return total;
        }

        protected override IEnumerable<Field> FieldsToExcludeFromLog()
        {
            // Holes are left out of the generic field log because ToLogString appends them itself.
            return base.FieldsToExcludeFromLog().Concat(Holes);
        }

        public override String ToLogString()
        {
            // A hole with Start 100 and Size 16 prints as "100(16)", and holes are separated by
            // spaces.
            var holes = string.Join(" ", Holes.Select(h => String.Format("{0}({1})", h.Start, h.Size)));
            return base.ToLogString() + " Holes(Size): " + holes;
        }
    }
}

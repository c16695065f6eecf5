/*
 * Accumulates an outgoing byte stream of programming commands in _packets, in call order. Short
 * commands append a command byte and 0x0D directly. The others go through CreatePackets, which
 * splits the data into chunks of at most 255 bytes. Each chunk is framed as the command byte, an
 * optional item or slot number, an optional packet number and length, the data and an optional
 * checksum, with special bytes escaped and 0x0D appended. Append concatenates another buffer's
 * already framed bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GulliversBitConverter = Garteno.Utilities.GulliversBitConverter;
using Garteno.Utilities.Standard;


namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public class RPICommandBuffer : IRPICommandBuffer
    {
        /// <summary>
        /// Largest data chunk carried by one packet.
        /// </summary>
        private const byte _maxPacketSize = 255;
        private const byte _maxPacketNumber = 127;
        /// <summary>
        /// These four values are escaped inside packets by a preceding 0x10.
        /// </summary>
        private const byte _dataLinkEscape = 0x10;
        private const byte _restartRadio = 0x5E;
        private const byte _endOfPacket = 0x0D;
        private const byte _promptForNextCommand = 0x3E;
        private List<byte> _packets = new List<byte>();

        public IEnumerable<byte> GetAllPackets()
        {
            return _packets;
        }

        public enum RPICommand
        {
            SelectPartition = 0x91,
            SelectDevice = 0x8A,
            BeginProgramming = 0x80,
            EndProgramming = 0x81,
            Select = 0x88,
            Write = 0x89,
            WriteSelected = 0x8B,
            CopyTable = 0x8C,
            SoftwareFeatureEnabler = 0x92,
            CalculateChecksum = 0x94,
            CopyRows = 0x95,
            RenumberTable = 0x96,
            Intiailize = 0x83,
            CopySelected = 0xA3,
            CopyRemainingExcept = 0xA4,
            VoiceAnnunciationErase = 0x9B,
            VoiceAnnunciationWrite = 0x9D,
            VoiceAnnunciationVerifySlot = 0x9E,
            VoiceAnnunciationSetValid = 0xA1,
            VoiceAnnunciationSequenceFinished = 0xA2,
            SetGartenoAdvancedSystemKey = 0xAF
        }

        /// <summary>
        /// Counts bytes, including escapes and terminators, not commands.
        /// </summary>
        public int Length => _packets.Count;

        public void Append(IRPICommandBuffer buffer)
        {
            _packets.AddRange(buffer.GetAllPackets());
        }

        public void SelectPartition(byte partition)
        {
            var data = new List<byte>{ partition };
            // SelectPartition and SelectDevice send a one-byte payload with no header or checksum.
            CreatePackets(RPICommandBuffer.RPICommand.SelectPartition, data, false, false);
        }

        public void SelectDevice(byte device)
        {
            var data = new List<byte> {device};
            CreatePackets(RPICommand.SelectDevice, data, false, false);
        }

        /// <summary>
        /// Written without CreatePackets, so no escaping or checksum applies; 0x80 and 0x0D are
        /// appended as they are.
        /// </summary>
        public void BeginProgramming()
        {
            _packets.Add((byte) RPICommand.BeginProgramming);
            _packets.Add(_endOfPacket);
        }

        public void EndProgramming()
        {
            _packets.Add((byte) RPICommand.EndProgramming);
            _packets.Add(_endOfPacket);
        }

        public void Initialise(byte maxItem)
        {
            // Four-byte payload: maxItem followed by three zeros.
            var bytes = new List<byte> {maxItem, 0, 0, 0};
            CreatePackets(RPICommand.Intiailize, bytes, false, false);
        }

        public void CopySelected(byte item, ushort record, byte field)
        {
            var bytes = new List<byte> { item };
            var recordBytes = GulliversBitConverter.GetBigEndian().GetBytes(record);
            bytes.AddRange(recordBytes);
            bytes.Add(field);
            CreatePackets(RPICommand.CopySelected, bytes, false, false);
        }

        public void CopyRemainingExcept(byte bitMaskLength, IEnumerable<byte> bitMask)
        {
            var bytes = new List<byte> {bitMaskLength};
            bytes.AddRange(bitMask);
            CreatePackets(RPICommand.CopyRemainingExcept, bytes, false, false);
        }

        public void Select(byte item, ushort firstRecord, ushort lastRecord, byte firstField, byte lastField)
        {
            // Payload is item, firstRecord, lastRecord, firstField and lastField, with both record
            // numbers encoded by GulliversBitConverter.GetBigEndian().
            var bytes = new List<byte>
            {
                item
            };
            // Add the bytes of the record number
            var recordBytes = GulliversBitConverter.GetBigEndian().GetBytes(firstRecord);
            bytes.AddRange(recordBytes);

            recordBytes = GulliversBitConverter.GetBigEndian().GetBytes(lastRecord);
            bytes.AddRange(recordBytes);

            // Add the bytes of the field number
            bytes.Add(firstField);
            bytes.Add(lastField);
            CreatePackets(RPICommand.Select, bytes, false, false);
        }

        public void Select(IEnumerable<byte> data)
        {
            // The caller supplies the whole payload, unlike the overload that builds it.
            CreatePackets(RPICommand.Select, data, false, false);
        }

        public void SoftwareFeatureEnabler(IEnumerable<byte> data)
        {
            CreatePackets(RPICommand.SoftwareFeatureEnabler, data, false, true);
        }

        public void Write(byte itemNumber, IEnumerable<byte> data)
        {
            // Write is one of two commands for which CreatePacket inserts itemOrSlotNumber after
            // the command byte, repeated in every chunk.
            CreatePackets(RPICommand.Write, data, true, true, new[] { itemNumber });
        }
  
        public void WriteSelected(IEnumerable<byte> data)
        {
            CreatePackets(RPICommand.WriteSelected, data, true, true);
        }

        public void CopyTable(IEnumerable<byte> data)
        {
            CreatePackets(RPICommand.CopyTable, data, false, true);
        }

        public void CalculateChecksum(IEnumerable<byte> data)
        {
            CreatePackets(RPICommand.CalculateChecksum, data, false, false);
        }

        public void CopyRows(IEnumerable<byte> data)
        {
            CreatePackets(RPICommand.CopyRows, data, false, true);
        }

        public void RenumberTable(IEnumerable<byte> data)
        {
            CreatePackets(RPICommand.RenumberTable, data, false, true);
        }

        public void SetGartenoAdvancedSystemKey(IEnumerable<byte> data)
        {
            CreatePackets(RPICommand.SetGartenoAdvancedSystemKey, data, false, false);
        }

        /// <summary>
        /// multiLine adds the packet number and chunk length; includeChecksum appends a checksum.
        /// Empty data emits nothing, not even the command byte. Example: 600 bytes become chunks of
        /// 255, 255 and 90, numbered 0, 1 and 2.
        /// </summary>
        private void CreatePackets(RPICommand commandId, IEnumerable<byte> data, bool multiLine, bool includeChecksum, byte[] itemOrSlotNumber = null)
        {
            var packets = new List<byte>();
            var bytesWritten = 0;
            byte packetNumber = 0;
            while (bytesWritten < data.Count())
            {
                bytesWritten = CreatePacket(commandId, data, multiLine, packets, bytesWritten, packetNumber, includeChecksum, itemOrSlotNumber);
                packetNumber++;
                // Numbers run from 0 to 127 and then wrap to 1, not 0.
                if (packetNumber > _maxPacketNumber)
                    packetNumber = 1;
            }

            _packets.AddRange(packets);
        }


        private int CreatePacket(
            RPICommand commandId, 
            IEnumerable<byte> data, 
            bool multiLine, 
            List<byte> packets, 
            int bytesWritten, 
            byte packetNumber, 
            bool checksum, 
            byte[] itemOrSlotNumber)
        {
            var currentPacket = new List<byte>();
            AddByte(currentPacket, (byte)commandId);
            // itemOrSlotNumber is ignored for every other command.
            if (commandId == RPICommand.Write || 
                commandId == RPICommand.VoiceAnnunciationWrite)
                AddBytes(currentPacket, itemOrSlotNumber);

            // data is counted and skipped again for each chunk.
            var bytesRemaining = data.Count() - bytesWritten;
            // Max packet size is 255
            var bytesToTake = bytesRemaining > _maxPacketSize ? _maxPacketSize : bytesRemaining;

            if (multiLine)
                AddHeader(packetNumber, currentPacket, bytesToTake);

            // Take the next 255 bytes of the data
            var dataToWrite = data.Skip(bytesWritten).Take(bytesToTake);
            foreach (var dataByte in dataToWrite)
                AddByte(currentPacket, dataByte);
            // The checksum covers the unescaped bytes.
            if (checksum)
                AddByte(currentPacket, CalculatePacketChecksum(currentPacket));
            // Escape the characters
            currentPacket = new List<byte>(EscapeBytes(currentPacket))
            {
                _endOfPacket
            };
            packets.AddRange(currentPacket);
            // Returns the new position in data, which drives CreatePackets' loop.
            return bytesWritten + bytesToTake;
        }

        private void AddHeader(byte packetNumber, List<byte> currentPacket, int bytesToTake)
        {
            AddByte(currentPacket, packetNumber);
            // bytesToTake is already at most 255, so this byte is the chunk's data length.
            var dataCountByte = bytesToTake <= _maxPacketSize ? (byte)bytesToTake : _maxPacketSize;
            AddByte(currentPacket, dataCountByte);
        }

        private void AddByte(List<byte> list, byte value)
        {
            list.Add(value);
        }

        private void AddBytes(List<byte> list, byte[] value )
        {
            list.AddRange(value);
        }

        private IEnumerable<byte> Escape(byte value)
        {
            var specialCharacters = new[] { _dataLinkEscape, _restartRadio,
                _endOfPacket, _promptForNextCommand };
            // Example: 0x0D becomes 0x10 0x0D, while 0x41 stays 0x41.
            if (specialCharacters.Contains(value))
                return new[] { _dataLinkEscape, value };
            return new[] { value };
        }

        private IEnumerable<byte> EscapeBytes(IEnumerable<byte> bytes) 
        {
            var result = new List<byte>();
            foreach (var dataByte in bytes)
                result.AddRange(Escape(dataByte));
            return result;
        }

        private byte CalculatePacketChecksum(IEnumerable<byte> sequence)
        {
            byte sum = 0;
            // Skips the command byte. Example: item 05, header 00 02 and data 3E 01 sum to 0x46,
            // so the checksum is ~0x46 + 1 = 0xBA. After escaping, the packet reads 89 05 00 02 10
            // 3E 01 BA 0D.
            foreach (byte value in sequence.Skip(1))
                sum += value;
            return (byte) (~sum + 1);
        }

        #region VoiceAnnunciation
        public void VoiceAnnunciationWriteSlot(ushort slotNumber, IEnumerable<byte> data)
        {
            var bytes = new List<byte>();
            bytes.AddRange(data);
            // The slot number, encoded by GulliversBitConverter.GetBigEndian(), precedes the
            // header in every chunk; packets are multi-line with a checksum.
            CreatePackets(RPICommand.VoiceAnnunciationWrite, bytes, true, true, GulliversBitConverter.GetBigEndian().GetBytes(slotNumber));
        }

        public void VoiceAnnunciationEraseSlot(ushort slotNumber)
        {
            var bytes = new List<byte>();
            bytes.AddRange(GulliversBitConverter.GetBigEndian().GetBytes(slotNumber));
            CreatePackets(RPICommand.VoiceAnnunciationErase, bytes, false, false);
        }

        public void VoiceAnnunciationSequenceFinished(ushort slotNumber)
        {
            var bytes = new List<byte>();
            bytes.AddRange(GulliversBitConverter.GetBigEndian().GetBytes(slotNumber));
            CreatePackets(RPICommand.VoiceAnnunciationSequenceFinished, bytes, false, false);
        }
        public void VoiceAnnunciationVerifySlot(ushort slotNumber)
        {
            var bytes = new List<byte>();
            bytes.AddRange(GulliversBitConverter.GetBigEndian().GetBytes(slotNumber));
            CreatePackets(RPICommand.VoiceAnnunciationVerifySlot, bytes, false, false);
        }

        public void VoiceAnnunciationSetValid()
        {
            // Like BeginProgramming, written directly with no escaping or checksum.
            _packets.Add((byte)RPICommand.VoiceAnnunciationSetValid);
            _packets.Add(_endOfPacket);
        }
        #endregion VoiceAnnunciation
    }
}

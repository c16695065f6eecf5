using System.IO;
using System;
using System.Linq;

namespace DataProvider
{
    /// <summary>
    /// Class that handles Binary data formatting and read/write operations for serial communications and 'pack/parse' functions
    /// See <see cref="ProjectGlobals.GetFormattedSectionOfSeries(string, bool)"/>
    /// <seealso cref="Code.DataSchema.ConfigSchemaField.ConfigSchemaField(string, int, int, int, string, byte[])"/>
    /// </summary>
    [System.Serializable]
    public class BinaryDataBuffer
    {
        /// <summary>
        /// Resource text used as the item-type word in error parameters when Parse is called for an
        /// item rather than a slot.
        /// </summary>
        private readonly string _infoItem = TerminalSupportSoftwareResources.Properties.Resources.Info_Item;

        private byte[] _buffer;                  // Array of buffered data
        private byte _pendingWriteByte;          // Byte of data that is being pieced together for buffering
        private int _cursorBit;                  // Internal tracking for bitwise stuff
        private int _cursorByte;                 // Internal tracking position within _buffer
        /// <summary>
        /// Starts at zero, not -1, so AppendAscii expects sequence 1 first unless CursorPos is
        /// first set to 0, which sets this to -1 so the first packet must carry sequence 0.
        /// </summary>
        private int _prevSequence;               // Previously received packet sequence used for data integrity
        private int _length;                     // Total length in bytes of _buffer

        /// <summary>
        /// Contents parsed from a packet have different ways of being packaged
        /// This class handles those various ways
        /// </summary>        
        public enum PacketSegment
        {
            PacketHeader = 0,
            Item,
            Sequence,
            Length,
            Payload,
            Checksum
        }

        /// <summary>
        /// Is the cursor beyond the length of the buffer meaning that
        /// all the data has been read
        /// </summary>
        public bool EndOfStream
        {
            get
            {
                if (_buffer == null)
                {
                    return true;
                }

                // True once the cursor reaches the buffer length, so reading the last byte leaves
                // this true straight after.
                return !(_cursorByte < _buffer.Length);
            }
        }

        /// <summary>
        /// Gets or sets the byte position of the internal cursor within the buffered data
        /// </summary>
        public int CursorPos
        {
            get { return _cursorByte; }

            set
            {
                // Positions past _length are ignored and the cursor stays put, but a value of 0
                // still resets the expected sequence below.
                if (value <= _length)
                {
                    _cursorByte = value;
                    _cursorBit = 0;
                }

                if (value == 0)
                {
                    // Setting the cursor to 0 means a new ASCII parse is starting, so the next
                    // AppendAscii packet must have sequence 0.
                    _prevSequence = -1;
                }
            }
        }

        /// <summary>
        /// Gets or sets the length of the buffer and must be set before buffer can be used
        /// <note>Setting a size clears all existing values within existing array</note>
        /// </summary>
        public int Length
        {
            get { return _length; }

            set
            {
                _length = value;
                // Allocates a fresh zeroed array, dropping any data already written; the cursor is
                // not moved, so set CursorPos as well if it was non-zero.
                _buffer = new byte[value];
            }
        }

        /// <summary>
        /// Clears all data stored within buffer and cursor locations are reset
        /// </summary>
        public void Reset()
        {
            // After this, EndOfStream reports true and any read or write throws until Length is
            // set again.
            _buffer = null;
            _length = 0;
            _cursorBit = 0;
            _cursorByte = 0;
            _pendingWriteByte = 0;
        }

        /// <summary>
        /// Reads sixteen bits and creates a char data type using the read result
        /// </summary>
        /// <returns>Parsed result</returns>
        public char Read16BitsAsChar()
        {
            // A char at a bit offset spans three bytes, e.g. offset 3 takes bits 3 to 18, which
            // reach into the third byte.
            int numBytes = _cursorBit == 0 ? 2 : 3;

            // The array size for a char will be two bytes (16 bits)
            // However since after tracking through the array there is a bit offset then 3 bytes are used
            // Conversely 16 bits aren't passed so in reality only 2 bytes can be read
            if ((_cursorByte + numBytes - 1) >= _buffer.Length)
            {
                // Returns a null char at the end rather than throwing, unlike ReadBitsAsDouble;
                // the cursor is not moved.
                return '\0';
            }

            UInt32 output = Convert.ToUInt32(_buffer[_cursorByte]) + (Convert.ToUInt32(_buffer[_cursorByte + 1]) << 8);

            if (numBytes == 3)
            {
                output = output + (Convert.ToUInt32(_buffer[_cursorByte + 2]) << 16);
            }

            // Move back to the right and then mask off remaining 2 bytes which
            // can then be converted into a char type 
            UInt32 charValue = output >> _cursorBit;
            // Only the byte cursor moves by two; the bit offset stays the same, so the next read
            // keeps the same bit alignment.
            _cursorByte += 2;
            return Convert.ToChar(Convert.ToUInt16(charValue & 0xffff));
        }

        /// <summary>
        /// Reads a bit value
        /// </summary>
        /// <param name="count">The bit number to read</param>
        /// <returns>Parsed result</returns>
        /// <exception cref="System.IO.EndOfStreamException"> If we have reached the end of the buffer, no more data to read</exception>
        public double ReadBitsAsDouble(int count)
        {
            // Reads from the current cursor; the private overload updates both cursors when it
            // finishes.
            return ReadBitsAsDouble(count, _cursorByte, _cursorBit);
        }

        /// <summary>
        /// Reads a bit value and puts them together into a double type using the read result
        /// </summary>
        /// <param name="count">The bit number to read</param>
        /// <param name="cursorByte">The position within the array to read from</param>
        /// <param name="cursorBit">The bit position to read from</param>
        /// <returns>Parsed result</returns>
        /// <exception cref="System.IO.EndOfStreamException"> If we have reached the end of the buffer, no more data to read</exception>
        private double ReadBitsAsDouble(int count, int cursorByte, int cursorBit)
        {
            // Bits build up in a uint, so at most 32 bits can be returned; values are least
            // significant byte first.
            uint output = 0;

            int bits = count;
            int pos = 0;

            while (bits > 0)
            {
                if (cursorByte >= _buffer.Length)
                {
                    throw new System.IO.EndOfStreamException("No more data available to be read");
                }

                UInt32 value = 0;
                if (cursorBit != 0)
                {
                    // Shifts out the bits already read from this byte so the remaining bits are at
                    // the bottom.
                    value = Convert.ToByte(Convert.ToInt32(_buffer[cursorByte]) >> cursorBit);

                    if (bits > 8 - cursorBit)
                    {
                        // The value is split across more then one byte, so get the next byte
                        if (cursorByte + 1 >= _buffer.Length)
                        {
                            throw new System.IO.EndOfStreamException("No more data available to be read");
                        }

                        // Takes the low bits of the next byte to fill the top of this 8-bit chunk;
                        // the mask keeps it to one byte. With offset 3, five bits come from this
                        // byte and three from the next.
                        value += ((Convert.ToUInt32(_buffer[cursorByte + 1])) << (8 - cursorBit)) & Convert.ToUInt32(0xff);
                    }
                }
                else
                {
                    // Byte-aligned, so the whole byte is used as it is.
                    value = _buffer[cursorByte];
                }

                if (bits < 8)
                {
                    // A byte is 8 bits, mask off any remaining bits
                    value = value & (Convert.ToUInt32(0xff) >> (8 - bits));

                    // Work out the bit offset for the next read
                    cursorBit += bits;

                    // Work out the next byte offset
                    if (cursorBit >= 8)
                    {
                        cursorByte++;
                        // With offset 5 and a 6-bit read, the offset becomes 11, so the cursor
                        // moves one byte on and the bit offset becomes 3.
                        cursorBit = cursorBit % 8;
                    }
                }
                else
                {
                    // The value fit entirely into the byte, move to the next byte                    
                    cursorByte++;
                }

                // Each chunk is shifted up by 8 more than the last, so the first byte read is the
                // least significant.
                output = output + (value << pos);

                bits -= 8;
                pos += 8;
            }

            // Update our internal pointer to indicate what we were able to consume from the buffer
            _cursorBit = cursorBit;
            // Cursors are only saved after a full read; if an EndOfStreamException is thrown, the
            // public cursor is left where it was.
            _cursorByte = cursorByte;

            return output;
        }

        /// <summary>
        /// Stores binary data in a buffer to be sent to the radio
        /// </summary>
        /// <param name="bits">The bits to store</param>
        /// <param name="count">The number of bits to be stored</param>
        public bool WriteBits(uint bits, int count)
        {
            int i = 0;

            // holds the result of an exponent calculation
            byte exponentResult = 0;

            // status of the write operation
            bool status = true;

            // Only the count is checked. The loop below reads Exponents.Exponent[i] for each bit,
            // so count is also limited by the size of that table.
            if (count > sizeof(UInt32) * 8)
            {
                throw new System.ArgumentException(String.Format("Bit fields have a maximum length of {0}", sizeof(UInt32) * 8));
            }

            for (i = 0; i <= (count - 1); i++)
            {
                // Weight of the current bit in the byte being built, so bits are packed starting
                // from the least significant bit.
                exponentResult = Convert.ToByte(Exponents.Exponent[_cursorBit]);

                // Tests bit i of the source value, so the source is also taken least significant
                // bit first.
                if ((Convert.ToUInt32(Exponents.Exponent[i]) & bits) != 0)
                {
                    _pendingWriteByte = (byte)(_pendingWriteByte + exponentResult);
                }

                // Writes the pending byte into _buffer once 8 bits are done; _buffer must be large
                // enough or an index error is thrown.
                IncrementWriteBit();
            }

            return status;
        }

        /// <summary>
        /// Stores multiple binary bytes in a buffer to be sent to the radio
        /// </summary>
        /// <param name="bytes">the set of bytes to store</param>
        /// <param name="count">the number of bytes in the set</param>
        public void WriteBytes(uint bytes, uint count)
        {
            uint i = 0;
            uint byteToWrite = 0;

            // count is unsigned, so count 0 makes count - 1 wrap to uint.MaxValue and the loop
            // does not stop at zero bytes; pass at least 1.
            for (i = 0; i <= count - Convert.ToUInt32(1); i++)
            {
                // Byte i of the value, lowest byte first; e.g. 0x1234 with count 2 writes 0x34
                // then 0x12.
                byteToWrite = bytes / Convert.ToUInt32(Math.Pow(256, i)) & Convert.ToUInt32(0xff);
                WriteBits(byteToWrite, 8);
            }
        }

        /// <summary>
        /// Reads binary data from the buffer 
        /// </summary>
        /// <param name="buffer">Array to store the read bytes</param>
        /// <param name="start">Offset into the array to start writing the values</param>
        /// <param name="length">Maximum number of bytes to copy</param>
        public void ReadBytes(byte[] buffer, int start, int length)
        {
            // Copies from the byte cursor and ignores any bit offset; reading past the end throws
            // IndexOutOfRangeException.
            for (int i = start; i <= start + length - 1; i++)
            {
                buffer[i] = _buffer[_cursorByte];
                _cursorByte++;
            }
        }

        /// <summary>
        /// adds bytes to end of buffer
        /// </summary>
        /// <param name="buffer">an array of bytes to add to buffer</param>
        /// <param name="start">start byte in the array to start from</param>
        /// <param name="length">number of bytes to add to buffer</param>
        public void WriteBytes(byte[] buffer, int start, int length)
        {
            // Writes at the byte cursor without checking bounds, and skips any pending partial
            // byte from WriteBits.
            for (int i = start; i <= start + length - 1; i++)
            {
                _buffer[_cursorByte] = buffer[i];
                _cursorByte++;
            }
        }

        /// <summary>
        /// This must be called to finish off a writing operation
        /// It'll finish off the partial last byte 
        /// (Because the write is handled byte by byte, there are cases where a partially written byte is left
        /// so we must pad the byte with zeros to finish it off)
        /// </summary>
        public void FinishWriting()
        {
            // Must run before Trim or Packet, or the last partial byte from WriteBits is never
            // stored in the buffer.
            PadToEndCurrentByte();            
        }

        /// <summary>
        /// Will terminate reading
        /// </summary>
        public void FinishReading()
        {
            _buffer = null;
        }

        /// <summary>
        /// Trims the packet to the actual amount of saved data if not empty
        /// <note>Call after reading all data and before storing data for pack function</note>
        /// </summary>
        public void Trim()
        {
            // Length becomes the bytes written or read so far; e.g. after writing 5 bytes into a
            // 64-byte buffer, Length is 5.
            _length = _cursorByte; // Trim the packet to the actual amount of data we have

            // If nothing was written, the array keeps its old size even though _length is now 0.
            if (_cursorByte != 0)
            {
                Array.Resize(ref _buffer, _length);
            }
        }

        /// <summary>
        /// Packages data in preparation for sending to the radio via the data provider interface
        /// Is called multiple times until all data is packaged depending on the data's length and the MaxPacketLength
        /// <see cref="ProjectGlobals.GetPackets(string, int, byte)"/> and <see cref="DataProvider.PackIndex"/>
        /// </summary>
        /// <param name="itemId"> The item number that is being addressed</param>
        /// <param name="sequence">Incrementing integer value that helps keep packets in sequence</param>
        /// <param name="maxPacketLength">Specifies the maximum amount of data to be packed in a single packet</param>
        /// <param name="result">Contains all the data to send to the radio interface</param>
        /// <param name="addCommand">Append packet with h to support control head radio configuration</param>
        /// <returns>True or false indicating if buffered data has pack data to output</returns>
        public bool Packet(int itemId, byte sequence, int maxPacketLength, ref byte[] result, bool addCommand = true)
        {
            int packetLength = 0;
            return Packet(itemId, sequence, maxPacketLength, ref result, out packetLength, addCommand);
        }

        /// <summary>
        /// Packages data in preparation for sending to the radio via the data provider interface
        /// Is called multiple times until all data is packaged depending on the data's length and the MaxPacketLength
        /// <see cref="ProjectGlobals.GetPackets(string, int, byte)"/> and <see cref="DataProvider.PackIndex"/>
        /// </summary>
        /// <param name="itemId"> The item number that is being addressed</param>
        /// <param name="sequence">Incrementing integer value that helps keep packets in sequence</param>
        /// <param name="maxPacketLength">Specifies the maximum amount of data to be packed in a single packet</param>
        /// <param name="result">Contains all the data to send to the radio interface</param>
        /// <param name="packetLength">The number of bytes packed</param>
        /// <param name="addCommand">Append packet with h to support control head radio configuration</param>
        /// <returns>True or false indicating if buffered data has pack data to output</returns>
        public bool Packet(int itemId, byte sequence, int maxPacketLength, ref byte[] result, out int packetLength, bool addCommand = true)
        {
            // determine the length of the packet
            int remainingData = _length - _cursorByte;
            // Each call takes at most maxPacketLength bytes of the data still unread.
            packetLength = remainingData > maxPacketLength ? maxPacketLength : remainingData;

            // Construct the header (used by Packetv1 but not Packetv2)
            byte[] head = { 0x89, (Byte)itemId, sequence, (Byte)packetLength };

            if (!addCommand)
            {
                // Without the command, the marker byte is dropped and the header starts with the
                // item byte.
                head = head.Skip(1).ToArray();
            }

            // With the command, the checksum skips the marker byte at index 0; without it, the
            // checksum starts at the item byte.
            return Packet(head, packetLength, ref result, addCommand == true ? 1 : 0);
        }

        /// <summary>
        /// Packet function contents; Results in packed data
        /// </summary>
        /// <param name="head">Array of bytes representing the header information</param>
        /// <param name="length">The length of the data within the buffer</param>
        /// <param name="result">Results in packed data if successful</param>
        /// <param name="checksumStartByte">The header byte that the checksum calculation should be calculated from.</param>
        /// If using h protocol then we only have one byte of header otherwise we have 4.</param>
        /// <returns>True or false indicating if there is more packed data to be retrieved</returns>
        public bool Packet(byte[] head, int length, ref byte[] result, int checksumStartByte = 1)
        {
            byte checksum;

            int packetLength = 0;

            // Returns false once all buffered data has been packed, which ends the caller's
            // packing loop.
            if (_cursorByte >= _length)
            {
                return false;
            }

            // Room for the header, the payload, the checksum byte and the trailing carriage
            // return.
            result = new Byte[head.Length + length + 2];

            for (int i = 0; i < head.Length; i++)
            {
                result[packetLength] = head[i];
                packetLength++;
            }

            // copy over the data
            for (int i = 0; i <= (length - 1); i++)
            {
                result[packetLength] = _buffer[_cursorByte];
                // Advances the shared cursor so the next call continues where this packet stopped.
                _cursorByte++;
                packetLength++;
            }

            // determine the checksum
            checksum = GenCheckSum(result, checksumStartByte, packetLength - 1);
            result[packetLength] = checksum;
            packetLength++;

            // Each packet ends with a carriage return (0x0d).
            result[packetLength] = 0x0d;

            return true;
        }

        /// <summary>
        /// Parse function contents
        /// Parses an item or slot from a packet
        /// </summary>
        /// <param name="data">The data to be parsed</param>
        /// <param name="itemNumber">The item number expected to be within the packet</param>
        /// <param name="errorMessage">Contains the error message if parsing fails</param>
        /// <param name="errorMessageParams">Contains the parameters for the error message if parsing fails</param>
        /// <returns>True or false indicating if parsing was successful</returns>
        public bool Parse(byte[] data, int itemNumber, ref string errorMessage, ref string[] errorMessageParams)
        {
            return Parse(data, itemNumber, ref errorMessage, ref errorMessageParams, _infoItem, false);
        }

        /// <summary>
        /// Parse function contents
        /// Parses a slot from a packet
        /// </summary>
        /// <param name="data">The data to be parsed</param>
        /// <param name="slotNumber">The slot number expected to be within the packet</param>
        /// <param name="errorMessage">Contains the error message if parsing fails</param>
        /// <param name="errorMessageParams">Contains the parameters for the error message if parsing fails</param>
        /// <returns>True or false indicating if parsing was successful</returns>
        public bool ParseSlot(byte[] data, int slotNumber, ref string errorMessage, ref string[] errorMessageParams)
        {
            return Parse(data, slotNumber, ref errorMessage, ref errorMessageParams, TerminalSupportSoftwareResources.Properties.Resources.Info_Slot, true);
        }

        private bool Parse(byte[] data, int itemNum, ref string error, ref string[] parameters, string itemType, bool parseSlot)
        {
            // index of last byte in the array
            int lastSrcByte = data.Length - 1;

            // counter used to iterate over the source array usually increments by 1, sometimes can increment by 2, jump back 1, remain the same or jump ahead by n
            int loopTrk = 0;

            byte checkSumStart = 0; // stat of the checksum

            int payLoadLength = 0; // the number of bytes in the payload

            int i = 0;

            PacketSegment currentSegment = PacketSegment.PacketHeader; // tracking segment we are on in the packet

            int startPacket = 0;  // start of the packet

            int endPacket = 0; // end of the packet

            bool parseSuccess = true;

            bool endOfPacketChecksumAck = false;

            // The buffer is sized to the whole raw input, which is larger than the payload; Trim
            // cuts it down once parsing succeeds.
            _length = data.Length;

            _buffer = new byte[_length];
            _cursorByte = 0;

            // Because __buffer is not zeroed out after each call, we only need to go through all bytes to make sure the ending packet is capped with a 0x3E
            for (loopTrk = 0; loopTrk < lastSrcByte; loopTrk++)
            {
                switch (currentSegment)
                {
                    case PacketSegment.PacketHeader:
                        // Every packet must start with 0xA1; anything else rejects the whole
                        // response.
                        if (data[loopTrk] != 0xA1)
                        {
                            error = TerminalSupportSoftwareResources.Properties.Resources.Info_PacketCorrupt;
                            parameters = new string[2] { itemType, itemNum.ToString() };
                            return false;
                        }

                        startPacket = loopTrk;
                        currentSegment = PacketSegment.Item;
                        break;
                    case PacketSegment.Item:
                        uint itemNumToCheck = data[loopTrk];

                        if (parseSlot)
                        {
                            // Slot numbers take two bytes with the high byte first; e.g. bytes
                            // 0x01 0x02 give slot 258.
                            itemNumToCheck = (itemNumToCheck << 8) + data[loopTrk + 1];
                            loopTrk++;
                        }

                        if (itemNumToCheck != itemNum)
                        {
                            error = TerminalSupportSoftwareResources.Properties.Resources.Info_PacketHeaderIncorrectItemNumber;
                            parameters = new string[2] { itemType, itemNum.ToString() };
                            return false;
                        }

                        currentSegment = PacketSegment.Sequence;
                        break;
                    case PacketSegment.Sequence:
                        // checkSumStart holds the expected sequence, starting at 0 and moving on
                        // for each packet.
                        if (data[loopTrk] != checkSumStart)
                        {
                            error = TerminalSupportSoftwareResources.Properties.Resources.Info_PacketSequenceNumberIncorrect;
                            parameters = new string[4] { itemType, itemNum.ToString(), checkSumStart.ToString(), data[loopTrk].ToString() };
                            return false;
                        }

                        currentSegment = PacketSegment.Length;
                        break;
                    case PacketSegment.Length:
                        // One byte, so a single packet holds at most 255 payload bytes.
                        payLoadLength = data[loopTrk];
                        currentSegment = PacketSegment.Payload;
                        break;
                    case PacketSegment.Payload:
                        for (i = 0; i <= payLoadLength - 1; i++)
                        {
                            // Whilst in the packet copy the payload data
                            _buffer[_cursorByte] = data[loopTrk];
                            loopTrk++;
                            _cursorByte++;
                        }

                        currentSegment = PacketSegment.Checksum;
                        // Steps back one, since the for loop also adds one, so the next pass lands
                        // on the checksum byte.
                        loopTrk--;
                        break;
                    case PacketSegment.Checksum:
                        // The checksum covers from the 0xA1 marker to the last payload byte.
                        endPacket = loopTrk - 1;

                        // Check the checksums
                        if (GenCheckSum(data, startPacket, endPacket) != data[loopTrk])
                        {
                            error = TerminalSupportSoftwareResources.Properties.Resources.Info_PacketChecksumInvalid;
                            parameters = new string[3] { itemType, itemNum.ToString(), checkSumStart.ToString() };
                            return false;
                        }

                        // Moves to the byte after the checksum, which must be a carriage return.
                        loopTrk++;

                        // Check packet end sequence number
                        if (data[loopTrk] != 0x0d)
                        {
                            error = TerminalSupportSoftwareResources.Properties.Resources.Info_PacketCorruptSequenceNumber;
                            parameters = new string[3] { itemType, itemNum.ToString(), checkSumStart.ToString() };
                            return false;
                        }

                        // Reset all the variables so we can process the next packet
                        checkSumStart = ProjectGlobals.IncrementSequence(checkSumStart);
                        currentSegment = PacketSegment.PacketHeader;
                        break;
                }
            }

            // Check we are in the correct valid place. The second last byte is the packet sequence byte
            if (parseSuccess)
            {
                // Ending anywhere other than the final byte means the input was cut short or has
                // extra bytes.
                if (loopTrk != data.Length - 1)
                {
                    error = TerminalSupportSoftwareResources.Properties.Resources.Info_PacketCorruptProccessPacketSequenceNumber;
                    parameters = new string[3] { itemType, itemNum.ToString(), checkSumStart.ToString() };
                    parseSuccess = false;
                }
                else
                {
                    // Check that the end of the packet is capped with an Ack
                    parseSuccess = data[loopTrk] == 0x3E;

                    if (parseSuccess)
                    {
                        // Value must be valid
                        endOfPacketChecksumAck = true;
                        // Cuts the buffer to the payload bytes only; e.g. two packets of 10
                        // payload bytes give a 20-byte buffer.
                        Trim();

                        // Reset cursor as the Trim function sets position index to the end of the buffer
                        _cursorByte = 0;
                    }
                    else
                    {
                        error = TerminalSupportSoftwareResources.Properties.Resources.Info_PacketCorruptProccessPacketSequenceNumber;
                        parameters = new string[3] { itemType, itemNum.ToString(), checkSumStart.ToString() };
                    }
                }
            }

            return parseSuccess && endOfPacketChecksumAck;
        }

        /// <summary>
        /// Reverses the byte ordering of a value within the buffer
        /// <note>Used for Endianess Manipulation This happens all over the place. Handling it in the binary data buffer is the correct way to handle it</note>
        /// </summary>
        public void SwapEndianess()
        {
            // Reverses the entire array, not a single value; e.g. 01 02 03 becomes 03 02 01. The
            // cursor is left unchanged.
            int j;
            int i = 0;
            int k = _buffer.Length - 1;
            byte[] transBuffer = new Byte[k + 1];

            j = k;
            for (i = 0; i <= k; i++)
            {
                transBuffer[j] = _buffer[i];
                j--;
            }

            _buffer = transBuffer;
        }


        /// <summary>
        /// Appends buffer with data from an ASCII representation
        /// </summary>
        /// <param name="ascii">String containing contents of the data to be appended to buffer</param>
        /// <param name="errorMessage">Error message if append fails</param>
        /// <returns>True or false indicating if append is successful</returns>
        public bool AppendAscii(string ascii, ref string errorMessage)
        {
            byte[] buffer = null;

            // length of the HEX coded string passed in
            int sourceLength = ascii.Length;

            // index into the buffer
            int destHead = 0;

            // length of output or binary buffer
            int destLength = sourceLength / 2; // two chars per byte

            int sequence = 0;

            try
            {
                buffer = new Byte[destLength];

                for (int i = 0; i < sourceLength; i += 2)
                {
                    // Input is in hex, take two bytes at a time and convert to a byte
                    buffer[destHead] = XpaCore.CommonGlobals.ConvertHexToByte(ascii.Substring(i, 2));
                    destHead++;
                }

                // Index 1 is the sequence since these packets have no marker byte; index 0 is the
                // item.
                sequence = buffer[1];

                // The length byte must match the decoded size minus item, sequence, length and
                // checksum.
                if (buffer[2] != (destLength - 4))
                {
                    errorMessage = TerminalSupportSoftwareResources.Properties.Resources.Info_DataLengthDoesNotMatchPacketHeader;
                    return false;
                }

                if (sequence < 128)
                {
                    // sequence number is the second byte in the packet whereas checksum is the last
                    if (GenCheckSum(buffer, 0, (destLength - 2)) != buffer[destLength - 1])
                    {
                        errorMessage = TerminalSupportSoftwareResources.Properties.Resources.Info_PacketChecksumIncorrect;
                        return false;
                    }
                }
                else
                {
                    // Bit 7 - Only used for destLength > 127 bytes. 0 - Source is control head, 1 - Source is not control head  
                    sequence = sequence - 128;
                }

                // Each packet must follow the last; a gap or repeat rejects the data.
                if (sequence != (_prevSequence + 1))
                {
                    errorMessage = TerminalSupportSoftwareResources.Properties.Resources.Info_InvalidPacketSequenceNumber;
                    return false;
                }

                _prevSequence = sequence;

                if (_prevSequence == 127)
                {
                    // After sequence 127 the stored value becomes 0, so the next packet must be
                    // numbered 1, not 0.
                    _prevSequence = 0; // start sequence number all over again
                }

                // Fourth byte onwards and before the checksum is payload data
                for (int i = 3; i <= (destLength - 2); i++)
                {
                    // Payload goes in at the cursor; the buffer must already be large enough, or
                    // the error is caught below as a general failure.
                    _buffer[_cursorByte] = buffer[i];
                    _cursorByte++;
                }

                return true;
            }
            catch (Exception)
            {
                // Any error, such as bad hex or a buffer too small, ends up in this single generic
                // message.
                errorMessage = TerminalSupportSoftwareResources.Properties.Resources.Info_UnexpectedErrorProcessingData;
                return false;
            }
        }

        /// <summary>
        /// Packages ASCII representation of data to buffer in preparation for sending to the radio via the data provider interface
        /// Is called multiple times until all data is packaged depending on the data's length and the MaxPacketLength
        /// <see cref="ProjectGlobals.GetPackets(string, int, byte)"/> and <see cref="DataProvider.PackIndexAscii"/>
        /// </summary>
        /// <param name="itemId">The item number to be packaged</param>
        /// <param name="sequence">Incrementing integer to ensure packets are received in sequence</param>
        /// <param name="maxPacketLength">Specifies the maximum amount of data to be packed in a single packet</param>
        /// <param name="packet">Reference to output packaged data</param>
        /// <returns>Packaged data stored in output parameter 'packet'</returns>
        public bool PacketAscii(int itemId, byte sequence, int maxPacketLength, ref string packet)
        {
            byte[] result = null;

            // Because for the old style packet (packet version 1), the data provider is still doing the
            // processing we have to exclude the 'command' from the packet.
            packet = null;

            // Builds the packet without the marker byte, so the hex string starts at the item byte
            // as AppendAscii expects.
            if (Packet(itemId, sequence, maxPacketLength, ref result, false))
            {
                // Stops before the last byte so the trailing carriage return is left out of the
                // hex string.
                for (int i = 0; i < result.Length - 1; i++)
                {
                    string s = XpaCore.CommonGlobals.ToHex(result[i], 2);
                    packet += s;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Parses ASCII data and appends to buffer after conversion
        /// </summary>
        /// <param name="data">Data to be appended to buffer after converted from ASCII to binary</param>
        /// <param name="errorMessage">The error message if parsing fails</param>
        /// <returns>True or false indicating if parse is successful</returns>
        public bool ParseASCII(string data, ref string errorMessage)
        {
            // Each line is one hex packet; parsing stops at the first bad packet and leaves the
            // buffer partly filled.
            foreach (string s in XpaCore.CommonGlobals.SplitString(data, '\r'))
            {
                if (!AppendAscii(s, ref errorMessage))
                {
                    return false;
                }
            }

            // Cuts the buffer to the bytes appended so far; the cursor is left at the end, so
            // reset it before reading.
            Trim();

            return true;
        }

        /// <summary>
        /// Increments bit position
        /// </summary>
        /// <returns>True or false indicating if a carry operation needs to happen</returns>
        private bool IncrementBit()
        {
            bool carry = false;

            if (_cursorBit == 7)
            {
                this._cursorBit = 0;
                carry = true;
            }
            else
            {
                this._cursorBit = _cursorBit + 1;
            }

            return carry;
        }

        /// <summary>
        /// Increments the write location bit by bit
        /// </summary>
        private void IncrementWriteBit()
        {
            // if incrementing to the next byte
            if (IncrementBit() == true)
            {
                // The finished byte is saved only once all eight bits have been written.
                _buffer[_cursorByte] = _pendingWriteByte;
                _cursorByte++;
                _pendingWriteByte = 0;
            }
        }

        /// <summary>
        /// This will add out the remaining bits to the last byte so that we can finish off writing to the byte stream
        /// </summary>
        private void PadToEndCurrentByte()
        {
            // When the cursor is already on a byte boundary there is nothing pending and nothing
            // is written.
            if (_cursorBit != 0)
            {
                _buffer[_cursorByte] = _pendingWriteByte;
                _cursorByte++;
                _pendingWriteByte = 0;
                _cursorBit = 0;
            }
        }

        /// <summary>
        /// Fletcher checksum implementation for the return control protocol
        /// </summary>
        /// <param name="packet">byte array of the packet we are to generate the checksum for</param>
        /// <param name="start">start byte in the byte array to start from</param>
        /// <param name="end">end byte in the byte array to stop</param>
        /// <returns>checksum for the packet</returns>
        private byte GenCheckSum(byte[] packet, int start, int end)
        {
            int temp = 0;
            int i = 0;

            for (i = start; i <= end; i++)
            {
                temp = temp + Convert.ToInt32(packet[i]);
            }

            // Two's complement of the byte sum, so the covered bytes plus the checksum add up to 0
            // mod 256; e.g. sum 0x1F4 gives 0x0C.
            temp = temp % 256;

            // Now negate it
            temp = 256 - temp;

            // A sum of zero mod 256 gives 256, which does not fit in a byte, so 0 is returned.
            if (temp > 255)
            {
                // 0x00
                return 0x00;
            }
            else
            {
                return Convert.ToByte(temp);
            }
        }

        /// <summary>
        /// Determines the number of bytes required for a given bit number
        /// </summary>
        /// <param name="numberOfBits">number of bits we wish to determine the number of bytes for</param>
        /// <returns>number of bytes required</returns>
        public int GetNumberOfBytes(int numberOfBits)
        {
            // Sizes round up to 1, 2 or 4 bytes; e.g. 20 bits needs 4 bytes, and 0 or more than 32
            // bits gives 0.
            if ((numberOfBits > 0) && (numberOfBits <= 8))
            {
                return 1;
            }
            else if ((numberOfBits >= 9) && (numberOfBits <= 16))
            {
                return 2;
            }
            else if ((numberOfBits >= 17) && (numberOfBits <= 32))
            {
                return 4;
            }
            else
            {
                return 0;
            }
        }
    }
}

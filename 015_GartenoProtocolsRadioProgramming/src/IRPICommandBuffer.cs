using System;
using System.Collections.Generic;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    /// <summary>
    /// This interfaces defines how to convert RPI Commands into RPI Code.
    /// </summary>
    public interface IRPICommandBuffer
    {
        /// <summary>
        /// Appends an RPI buffer on the end of this one.
        /// </summary>
        /// <param name="buffer">Some RPI Buffer</param>
        void Append(IRPICommandBuffer buffer);

        /// <summary>
        /// Clears the current RPI buffer and Writes the start of programming command.
        /// </summary>
        void BeginProgramming();

        /// <summary>
        /// Adds the Checksum command onto the RPI Buffer.
        /// </summary>
        /// <param name="data">An array of bytes of the RPI Code to Checksum</param>
        void CalculateChecksum(IEnumerable<byte> data);

        /// <summary>
        /// Adds a Copy remaining except bit mask command onto the RPI Buffer.
        /// </summary>
        /// <param name="bitMaskLength">The length of the bitmask</param>
        /// <param name="bitMask">The bits that should be copied</param>
        void CopyRemainingExcept(byte bitMaskLength, IEnumerable<byte> bitMask);

        /// <summary>
        /// Adds a copy rows command onto the RPI Buffer.
        /// </summary>
        /// <param name="data">An array of bytes containing the command data</param>
        void CopyRows(IEnumerable<byte> data);
        /// <summary>
        /// Adds a copy selected command onto the RPI Buffer.
        /// </summary>
        /// <param name="item">The current item that is being written</param>
        /// <param name="record">The record that is being written</param>
        /// <param name="field">The field that is being written</param>
        void CopySelected(byte item, ushort record, byte field);

        /// <summary>
        /// Adds a copy table command onto the RPI Buffer.
        /// </summary>
        /// <param name="data">An array of bytes containing the command data</param>
        void CopyTable(IEnumerable<byte> data);

        /// <summary>
        /// Adds the End of Programming command onto the RPI Buffer.
        /// </summary>
        void EndProgramming();

        /// <summary>
        /// This function returns all of the packet present in the RPI buffer.
        /// </summary>
        /// <returns>Outputs an enumerable data set of bytes containing all the RPI packets that are stored in the buffer.</returns>
        IEnumerable<byte> GetAllPackets();

        /// <summary>
        /// Resizes the RPI Buffer on a RPI Write Item command.
        /// This method must be called after the SelectDevice and SelectPartition methods have been called, but before any Write or WriteSelected methods.
        /// The initialised methods defines the format of the WriteItem command sent.
        /// </summary>
        /// <param name="maxItem">The byte that is used as the maximum Item.</param> 
        void Initialise(byte maxItem);

        /// <summary>
        /// This property returns the number of bytes that have been stored in the RPI Command Buffers.
        /// This property is reset be calling Initialise or BeginProgramming
        /// </summary>
        int Length { get; }

        /// <summary>
        /// Adds the renumber table command onto the RPI Buffer.
        /// </summary>
        /// <param name="data">An array of the data bytes that are to be re-numbered</param>
        void RenumberTable(IEnumerable<byte> data);

        /// <summary>
        /// Adds the Select command onto the RPI Buffer.
        /// </summary>
        /// <param name="item">The item that is to be selected</param>
        /// <param name="firstRecord">The first record that is to be selected</param>
        /// <param name="lastRecord">The last record that is to be selected</param>
        /// <param name="firstField">The first field that is to be selected</param>
        /// <param name="lastField">The last field that is to be selected</param>
        void Select(byte item, ushort firstRecord, ushort lastRecord, byte firstField, byte lastField);

        /// <summary>
        /// Adds the Select command onto the RPI Buffer.
        /// </summary>
        /// <param name="data">An array of bytes containing the command to be written</param>
        void Select(IEnumerable<byte> data);

        /// <summary>
        /// Adds the select device command onto the RPI buffer.
        /// </summary>
        /// <param name="device">The byte that is to be used as the device</param>
        void SelectDevice(byte device);

        /// <summary>
        /// Adds the select partition command onto the RPI buffer.
        /// </summary>
        /// <param name="partition">The byte that is to be used as the partition</param>
        void SelectPartition(byte partition);

        /// <summary>
        /// Adds the set advanced system key command onto the RPI buffer.
        /// </summary>
        /// <param name="data">An array of bytes used as the key</param>
        void SetGartenoAdvancedSystemKey(IEnumerable<byte> data);

        /// <summary>
        /// Adds the software feature enabler command onto the RPI buffer.
        /// </summary>
        /// <param name="data">An array of bytes containing the command to be added to the buffer</param>
        void SoftwareFeatureEnabler(IEnumerable<byte> data);
        /// <summary>
        /// Adds the voice annunciation erase slot command onto the RPI command buffer.
        /// </summary>
        /// <param name="slotNumber">The number of the slot to write.</param>
        void VoiceAnnunciationEraseSlot(ushort slotNumber);

        /// <summary>
        /// Adds the voice annunciation sequence finished command onto the RPI command buffer.
        /// </summary>
        /// <param name="slotNumber">The number of the slot to write.</param>
        void VoiceAnnunciationSequenceFinished(ushort slotNumber);

        /// <summary>
        /// Adds the voice annunication verify slot command onto the RPI command buffer.
        /// </summary>
        /// <param name="slotNumber">The number of the slot to write.</param>
        void VoiceAnnunciationVerifySlot(ushort slotNumber);

        /// <summary>
        /// Adds the voice annunication write slot command onto the RPI command buffer.
        /// </summary>
        /// <param name="slotNumber">The number of the slot to write.</param>
        /// <param name="data">The data to write to the slot.</param>
        void VoiceAnnunciationWriteSlot(ushort slotNumber, IEnumerable<byte> data);

        /// <summary>
        /// Adds the write command onto the RPI buffer.
        /// </summary>
        /// <param name="itemNumber">The number of the item that is to be written</param>
        /// <param name="data">An array of bytes to be written into the command</param>
        void Write(byte itemNumber, IEnumerable<byte> data);

        /// <summary>
        /// Adds the write selected command onto the RPI buffer.
        /// </summary>
        /// <param name="data">An array of bytes containing the data to be written into the command</param>
        void WriteSelected(IEnumerable<byte> data);
    }
}

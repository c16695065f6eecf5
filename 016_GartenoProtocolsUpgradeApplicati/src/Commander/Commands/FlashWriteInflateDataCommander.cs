/*
 * Writes zlib-compressed image data. FlashWrite compresses the whole input first and then passes
 * it to the base class, which splits it into FlashWriteInflateData packets. Compress and
 * Decompress are static helpers that pass data through an in-memory zlib stream.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;

  using Ionic.Zlib;

  using log4net;

  using Garteno.Protocols.UpgradeApplication.Packets.Commands;

  public class FlashWriteInflateDataCommander : FlashWriterCommander
  {
    public FlashWriteInflateDataCommander(ILog log, ITransactor transactor) : base(log, transactor)
    {
    }

    protected FlashWriteInflateDataCommander()
    {
    }

    protected override FlashWriter CreateFlashWriter(IEnumerable<byte> data)
    {
      return new FlashWriteInflateData(data);
    }

    public override bool FlashWrite(IEnumerable<byte> data)
    {
      var compressedData = Compress(data);
      return base.FlashWrite(compressedData);
    }

    public static IEnumerable<byte> Compress(IEnumerable<byte> data)
    {
      var stream = new MemoryStream();
      Stream compressedData = new ZlibStream(stream, CompressionMode.Compress, true);
      compressedData.Write(data.ToArray(), 0, data.Count());
      compressedData.Flush();
      // Closing the zlib stream writes its final block and trailer; the leaveOpen argument of true
      // keeps the MemoryStream readable afterwards.
      compressedData.Close();

      // Pads the result to an even length, so a 7-byte result gains one zero byte and becomes 8.
      if ((stream.Length % 2) != 0)
      {
        stream.WriteByte(0);
      }

      return stream.ToArray();
    }

    public static IEnumerable<byte> Decompress(IEnumerable<byte> data)
    {
      var zlibStream = new ZlibStream(new MemoryStream(data.ToArray()), CompressionMode.Decompress, true);
      return ReadEntireStream(zlibStream);
    }

    /// <summary>
    /// Copies the stream in reads of up to 1024 bytes until Read returns 0, so input of any length
    /// is collected.
    /// </summary>
    private static IEnumerable<byte> ReadEntireStream(Stream stream)
    {
      var memoryStream = new MemoryStream();
      var buffer = new byte[1024];
      var readCount = stream.Read(buffer, 0, buffer.Length);
      while (readCount > 0)
      {
        memoryStream.Write(buffer, 0, readCount);
        readCount = stream.Read(buffer, 0, buffer.Length);
      }

      memoryStream.Flush();

      return memoryStream.ToArray();
    }
  }
}

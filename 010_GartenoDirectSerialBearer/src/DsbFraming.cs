using System.Collections.Generic;

namespace Garteno.DirectSerialBearer
{
	/// <summary>
	/// Byte framing of DSB messages on the serial line. A message (protocol byte, body, CRC-16) is
	/// sent with every EndOfFrame and Escape byte replaced by Escape followed by the byte XOR
	/// EscapeMask, then one EndOfFrame byte closes the frame.
	/// </summary>
	public static class DsbFraming
	{
		/// <summary>
		/// Closes every frame; a radio entering DSB answers the log-on with a frame, so its reply
		/// ends with this byte.
		/// </summary>
		public const byte EndOfFrame = 0x7E;

		public const byte Escape = 0x7D;

		public const byte EscapeMask = 0x20;

		/// <summary>
		/// Returns the bytes to write for one message.
		/// </summary>
		public static byte[] Encode(byte[] message)
		{
			var frame = new List<byte>(message.Length + 8);
			foreach (var b in message)
			{
				if (b == EndOfFrame || b == Escape)
				{
					frame.Add(Escape);
					frame.Add((byte)(b ^ EscapeMask));
				}
				else
				{
					frame.Add(b);
				}
			}

			frame.Add(EndOfFrame);
			return frame.ToArray();
		}
	}

	/// <summary>
	/// Collects received bytes and hands back each complete message (escapes removed, end byte
	/// dropped). Empty frames, such as two end bytes in a row, are skipped.
	/// </summary>
	public class DsbFrameDecoder
	{
		private readonly List<byte> _current = new List<byte>();
		private bool _escaped;

		public IList<byte[]> Add(byte[] data, int offset, int count)
		{
			var frames = new List<byte[]>();
			for (var i = offset; i < offset + count; i++)
			{
				var b = data[i];
				if (b == DsbFraming.EndOfFrame)
				{
					if (_current.Count > 0 && !_escaped)
					{
						frames.Add(_current.ToArray());
					}

					_current.Clear();
					_escaped = false;
				}
				else if (b == DsbFraming.Escape)
				{
					_escaped = true;
				}
				else if (_escaped)
				{
					_current.Add((byte)(b ^ DsbFraming.EscapeMask));
					_escaped = false;
				}
				else
				{
					_current.Add(b);
				}
			}

			return frames;
		}

		/// <summary>
		/// Drops a partly received frame.
		/// </summary>
		public void Reset()
		{
			_current.Clear();
			_escaped = false;
		}
	}
}

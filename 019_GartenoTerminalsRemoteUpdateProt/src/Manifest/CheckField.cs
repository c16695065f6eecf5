/*
 * Base class for one manifest check entry. Its constructor appends a one-byte field holding the
 * check type, so every subclass field is appended after that tag byte.
 */
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest
{
	public abstract class CheckField : CompositeField
	{
		protected CheckField(CheckType checkType)
		{
			var typeOfCheck = new NumberField()
			                  {
				                  Length = 1,
				                  Name = "Type of check",
				                  Value = (byte) checkType
			                  };

			AppendField(typeOfCheck);
		}
	}
}

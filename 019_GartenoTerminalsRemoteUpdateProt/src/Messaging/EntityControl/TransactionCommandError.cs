/*
 * Parses a transaction command error: an error-code byte, then an authentication challenge and a
 * four-byte SUFI, each present only for certain error codes. Both optional parts decide their size
 * through delegates that read Error. Error is added first because the later fields depend on it.
 * Logging hides whichever optional parts are absent.
 */
using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
	public class TransactionCommandError : EntityRemoteUpdateProtocolPacket
	{
		private readonly EnumField<TransactionErrorCode> _errorField;
		private readonly NumberField _sufiField;

		public TransactionCommandError()
			: base(null, MessageCode.TransactionCommandError)
		{
			_errorField = new EnumField<TransactionErrorCode>() {BitLength = 8, Name = "Error"};
			// The length delegate makes the SUFI four bytes for SufiMismatch and zero bytes
			// otherwise.
			_sufiField = new NumberField(GetSufiLength) {Name = "SUFI"};
			// The challenge fields appear only when the error is AuthenticationRequired or
			// AuthenticationFailed (whose challenge the transaction tasks answer).
			Authentication = new AuthenticationChallengeFields(IsAuthenticationPresent);

			// Order matters: the error byte must be read before the challenge and SUFI delegates
			// consult Error.
			this.Fields.Add(_errorField);
			this.Fields.Add(Authentication);
			this.Fields.Add(_sufiField);
		}

		private byte GetSufiLength()
		{
			// For example, a SufiMismatch code reads four SUFI bytes after the error byte, and the
			// challenge stays absent.
			return (byte)((Error == TransactionErrorCode.SufiMismatch) ? 4 : 0);
		}

		private bool IsAuthenticationPresent()
		{
			return Error == TransactionErrorCode.AuthenticationRequired || Error == TransactionErrorCode.AuthenticationFailed;
		}

		public virtual TransactionErrorCode Error
		{
			get { return _errorField.EnumValue; }
		}

		public uint Sufi
		{
			get { return _sufiField.Value; }
		}

		public AuthenticationChallengeFields Authentication { get; }

		/// <summary>
		/// Adds the zero-length SUFI and the absent challenge to the base exclusions, so the log
		/// shows only fields that were on the wire.
		/// </summary>
		protected override IEnumerable<Field> FieldsToExcludeFromLog()
		{
			var ret = new List<Field>(base.FieldsToExcludeFromLog());

			if (GetSufiLength() == 0)
			{
				ret.Add(_sufiField);
			}

			if (!IsAuthenticationPresent())
			{
				ret.Add(Authentication);
			}

			return ret;
		}
	}
}

using Types;

namespace Tiers.TxDmr
{
	/// <summary>
	/// Handler for calling tier specific trigger methods.
	/// </summary>
	static class TxDmrTrigger
	{
		/// <summary>
		/// Selects and executes the correct trigger for the current tier and mode.
		/// </summary>
		/// <param name="provider">The provider interface for library access.</param>
		/// <param name="recordNumber">The index of the database record to access.</param>
		/// <param name="triggerId">A string identifying which trigger to call.</param>
		/// <param name="arguments">Some triggers require general parameters. These can be passed here.</param>
		/// <returns>True if a trigger was executed, otherwise false.</returns>
		public static bool ExecuteByTriggerId(IProvider provider, int recordNumber, string triggerId, params object[] arguments)
		{
			// Trigger names are matched without regard to case, so "CustomFile" and "CUSTOMFILE"
			// select the same branch.
			switch (triggerId.ToUpperInvariant())
			{
				case "GENERATEDMRENCRYPTIONKEY":
					// Needs at least one argument; with none, arguments[0] throws
					// IndexOutOfRangeException, and a null first argument throws
					// NullReferenceException on ToString.
					TierSupportHelpers.Support(provider).DmrEncryption.GenerateDmrKeyData(provider, recordNumber, arguments[0].ToString());
					return true;
				case "CUSTOMFILE":
					// Same precondition as above: the first argument is required and is passed on
					// as text.
					TierSupportHelpers.Support(provider).CustomFiles.LoadCustomFile(provider, recordNumber, arguments[0].ToString());
					// The page is redrawn to show the file's text, which the schema row sets
					// without updating it.
					provider.Messenger.RefreshCurrentForm();
					return true;

				// The button trigger is claimed but does nothing here, so it returns true without
				// running any work.
				case "GENERATEDMRENCRYPTIONKEYBUTTON":
					return true;
			}

			// Unknown trigger names fall through to false so another handler can try them.
			return false;
		}
	}
}

using Types;

namespace Tiers.T8100
{
	/// <summary>
	/// The indexed form of the programmable IO definitions that the legacy definitions are written
	/// in. The definitions are lists filled in the order of the calls, so each entry takes the
	/// next index; the legacy definitions set the indexes in order from 0.
	/// </summary>
	internal static class ProgrammableIODefinitionsLegacyExtensions
	{
		/// <summary>
		/// Sizes the pin, input action and output action tables. The list-based tables grow as
		/// entries are set, so no space needs reserving.
		/// </summary>
		public static void ClassConstruct(this ProgrammableIODefinitions definitions, int pinCount, int inputCount, int outputCount)
		{
		}

		public static void SetPinData(this ProgrammableIODefinitions definitions, int index, int pinId, string name, string interfaceName, bool inputPin, bool outputPin)
		{
			definitions.AddPinData((byte)pinId, name, interfaceName, inputPin, outputPin);
		}

		public static void SetActionData(this ProgrammableIODefinitions definitions, int index, bool inputAction, int actionId, string key, string name, bool deactivationState)
		{
			definitions.AddActionData(inputAction, (byte)actionId, key, name, deactivationState);
		}
	}
}

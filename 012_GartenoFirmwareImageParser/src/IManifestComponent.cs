using System.IO;

namespace Garteno.FirmwareImageParser
{
	/// <summary>
	/// The serializable version of the component (eg before the component is built from the running application). This object can be loaded from a serialized component and saved to a file
	/// </summary>
	public interface IManifestComponent : IExtendedComponent
	{
		/// <summary>
		/// Gets the file system path of the component.
		/// </summary>
		string Path { get; }

		/// <summary>
		/// Implements IComponent serialization.
		/// </summary>
		/// <param name="stream">The stream to write to.</param>
		void Serialize(StreamWriter stream);
	}
}

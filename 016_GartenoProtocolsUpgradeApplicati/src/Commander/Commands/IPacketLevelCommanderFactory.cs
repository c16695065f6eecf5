using System;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
	/// <summary>
	/// Defines a factory for all packet level commanders.
	/// </summary>
	public interface IPacketLevelCommanderFactory : IDisposable
	{
		/// <summary>
		/// Builds the specified commander.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <returns></returns>
		T Build<T>() where T : class, IPacketLevelCommander;
	}
}

using System;

namespace Garteno.Protocols.UpgradeApplication.Serial
{
	/// <summary>
	/// A serial worker that owns its serial wrapper and releases it when disposed.
	/// </summary>
	public interface IDisposableSerialWorker : ISerialWorker, IDisposable
	{
	}
}

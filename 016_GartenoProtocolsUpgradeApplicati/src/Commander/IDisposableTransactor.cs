using System;

namespace Garteno.Protocols.UpgradeApplication.Commander
{
	/// <summary>
	/// A transactor that owns its upper layer and releases it when disposed.
	/// </summary>
	public interface IDisposableTransactor : ITransactor, IDisposable
	{
	}
}

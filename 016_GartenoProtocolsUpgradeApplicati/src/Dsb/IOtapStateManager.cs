using System;
using System.Collections.Generic;
using Garteno.FirmwareImageParser;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.StateManagement;


namespace Garteno.Protocols.UpgradeApplication.Dsb
{
	/// <summary>
	/// For a state manager specific to OTAP.
	/// </summary>
	public interface IOtapStateManager : IStateManager, IDisposable
	{
		/// <summary>
		/// Gets the entity id the manager is tracking transactions for.
		/// </summary>
		uint EntityId { get; }

		/// <summary>
		/// Whether or not the remote entity supports OTAP version 2.
		/// </summary>
		bool OtapCapabilityLevelSupported { get; }

		/// <summary>
		/// The current transaction status.
		/// </summary>
		ResponseType? TransactionState { get; }

		/// <summary>
		/// Occurs when requesting encryption key.
		/// </summary>
		event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey;

		/// <summary>
		/// Halts execution for a set time or until registered, whichever comes first.
		/// </summary>
		/// <param name="millisecondsTimeout">The milliseconds timeout.</param>
		/// <returns>
		///   <c>true</c> if registered; otherwise <c>false</c>.
		/// </returns>
		bool WaitForRegistration(int millisecondsTimeout);

		/// <summary>
		/// Halts execution for a set time or until the current transaction has completed, whichever comes first.
		/// </summary>
		/// <param name="millisecondsTimeout">The milliseconds timeout.</param>
		/// <returns><c>true</c> if transaction has completed; otherwise <c>false</c>.</returns>
		bool WaitForTransaction(int millisecondsTimeout);

		/// <summary>
		/// Resolves the OTAP capability level.
		/// </summary>
		/// <returns></returns>
		byte? ResolveOtapCapabilityLevel();

		/// <summary>
		/// Adds the tasks for connected devices.
		/// </summary>
		/// <param name="report">The report.</param>
		/// <param name="archive">The archive.</param>
		/// <param name="replace">if set to <c>true</c> [replace].</param>
		/// <returns>Whether or not tasks were added.</returns>
		bool AddTasksForConnectedDevices(SystemConfigurationReport report, IFirmwareArchive archive, bool replace);

		/// <summary>
		/// Adds the tasks for options.
		/// </summary>
		/// <param name="report">The report.</param>
		/// <param name="options">The options.</param>
		void AddTasksForOptions(SystemConfigurationReport report, IEnumerable<ManifestOptionField> options);

		/// <summary>
		/// Adds the get status task.
		/// </summary>
		void AddGetStatusTask();

		/// <summary>
		/// Clears the tasks.
		/// </summary>
		void ClearTasks();
	}
}

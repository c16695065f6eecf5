/*
 * Satisfies ICrossJobService without doing any cross-job work: four of its five methods throw
 * NotSupportedException, and the session-log lookup always reports that no log exists.
 */
using System;
using Microsoft.Extensions.Logging;
using Garteno.Terminals.RemoteUpdate.StateManagement;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
	public class CrossJobService : ICrossJobService
	{
		public void ForceJobSubmission(int entityId)
		{
			throw new NotSupportedException();
		}

		public void LinkTorsoToUVe(int entityId, int torsoContentSUFI)
		{
			throw new NotSupportedException();
		}

		public bool TryGetSessionLog(int entityId, out ILogger sessionLog)
		{
			// The out logger is always null, so callers must check the false result before writing
			// to it.
			sessionLog = null;
			return false;
		}

		public UpdateTorsoJobStateResult UpdateTorsoStateForUVe(int entityId, int torsoContentSUFI, TorsoJobState torsoJobState)
		{
			throw new NotSupportedException();
		}

		public void RecordActivation(int entityId, int manifestSufi)
		{
			throw new NotSupportedException();
		}
	}
}

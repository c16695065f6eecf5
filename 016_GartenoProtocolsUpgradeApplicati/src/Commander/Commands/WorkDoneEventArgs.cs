/*
 * Progress data for a long operation: the task being done and how far it has got, given as a
 * percentage.
 */
using System;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    public class WorkDoneEventArgs : EventArgs
    {
        public WorkDoneEventArgs(string task, int percentageWorkDone)
        {
            Task = task;
            PercentageWorkDone = percentageWorkDone;
        }
        #region Properties

        public string Task { get; private set; }

        public int PercentageWorkDone { get; private set; }

        #endregion
    }
}

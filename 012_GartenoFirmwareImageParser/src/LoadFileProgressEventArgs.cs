/*
 * Event arguments holding a task label and a percentage, both fixed at construction; the
 * percentage is stored without any range check.
 */
using System;

namespace Garteno.FirmwareImageParser
{

    public class LoadFileProgressEventArgs : EventArgs
    {
        public LoadFileProgressEventArgs(String task, Int32 percentageWorkDone)
        {
            Task = task;
            PercentageWorkDone = percentageWorkDone;
        }

        public String Task { get; private set; }

        public Int32 PercentageWorkDone { get; private set; }
    }

}

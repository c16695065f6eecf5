using Garteno.Utilities;

namespace CommandLineInterface.Tasks
{
    /// <summary>
    /// A task that works on the loaded data only, so it needs no COM port.
    /// </summary>
    internal abstract class DataTask : ITask
    {
        public bool RequiresComPort
        {
            get { return false; }
        }

        public abstract ValidationResult Execute(ITransformerFacade transformer);
    }
}

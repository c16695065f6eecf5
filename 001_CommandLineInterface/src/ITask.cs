using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// <para>Represents an action that can be performed by the Command Line Interface.</para>
    /// </summary>
    /// <remarks><para>The task defines a property that indicates if the CLI should open a COM port before the task is executed.</para>
    /// <para>The task's execute method is used to encapsulate the details of performing the task and calling the transformer.</para>
    /// </remarks>
    internal interface ITask
    {
        /// <summary>
        /// This property controls whether or not the CLI should establish a connection to the radio via a COM port before executing the task.
        /// </summary>
        bool RequiresComPort { get; }

        /// <summary>
        /// This method is called by the CLI to allow the task to invoke a task on the transformer.
        /// </summary>
        /// <param name="transformer">This is the transformer that the task's Execute can use to perform its task</param>
        /// <returns></returns>
        ValidationResult Execute(ITransformerFacade transformer);
    }

    /// <summary>
    /// Represents a task that reads or programs a Garteno radio and optionally resets the radio after reading or programming. 
    /// </summary>
    internal interface IResetTask : ITask
    {
        /// <summary>
        /// Returns true if read or programming reset is on. Is false if the task is intended to run with reset off
        /// </summary>
        bool ResetRadio { get; set; }
    }
}

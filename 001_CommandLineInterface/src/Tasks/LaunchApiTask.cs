using Garteno.Utilities;

namespace CommandLineInterface.Tasks
{
    internal class LaunchApiTask : DataTask
    {
        private readonly int _port;

        internal LaunchApiTask(int port)
        {
            _port = port;
        }

        public override ValidationResult Execute(ITransformerFacade transformer)
        {
            // The cast assumes the transformer implements the Garteno.XpaPublicInterface facade;
            // any other implementation throws InvalidCastException here.
            WebApi.Startup.StartServer(_port, (Garteno.XpaPublicInterface.ITransformerFacade)transformer);
            // Success is reported once StartServer returns.
            return ValidationResult.Success();
        }
    }
}

/*
 * Prints the record count the transformer reports for the stored UIID, as "UIID:<id> Record
 * Count:<n>", on the console. It always returns success after the call.
 */
using System;
using Garteno.Digital.Applications.MPT3.DataProvider;
using Garteno.Embedded.Software.TerminalSupport.Transformer;
using Garteno.Utilities;

namespace CommandLineInterface.Tasks
{
    internal class GetRecordCountTask : DataTask
    {
        private readonly string _uiid;

        internal GetRecordCountTask(string uiid)
        {
            _uiid = uiid;
        }

        public override ValidationResult Execute(ITransformerFacade transformer)
        {
            Console.WriteLine($"UIID:{_uiid} Record Count:{transformer.GetRecordCount(_uiid)}");
            return ValidationResult.Success();
        }
    }
}

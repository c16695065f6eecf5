using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common.MptDmrTrunking
{
    /// <summary>An MPT/DMR dialled identity split into its fleet and its number in the fleet.</summary>
    public class FleetNumber
    {
        public FleetNumber(int fleet, int number)
        {
            Fleet = fleet;
            Number = number;
        }

        public int Fleet { get; }

        public int Number { get; }
    }
}

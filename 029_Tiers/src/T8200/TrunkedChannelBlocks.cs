using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Common;
using Tiers.Common.MptDmrTrunking;

namespace Tiers.T8200
{
    public class TrunkedChannelBlocks : MptDmrTrunkedChannels
    {
        // Members still to write from the tier files that call them (see the issue 5 report).
    }
}

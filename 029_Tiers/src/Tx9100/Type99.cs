using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Common;

namespace Tiers.Tx9100
{
    public class Type99 : T8200.Type99Base
    {
        // Members still to write from the tier files that call them (see the issue 5 report).
    }
}

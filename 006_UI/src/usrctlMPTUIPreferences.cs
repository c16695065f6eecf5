using System.Windows.Forms;
using Transformer;
using Types;
using XpaCore;

namespace UI
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [GeneratedCode("TSS GUI Editor", "3.4.0.8")]
    internal partial class usrctlMPTUIPreferences : XPAUserControlBase
    {
    }
}

/*
 * Constructor runs the designer setup, which places seventeen checkbox fields inside one frame.
 */
using System.Diagnostics;

namespace UI
{
    partial class usrctlMPTDiagnostics
    {
        [DebuggerNonUserCode]
        public usrctlMPTDiagnostics()
        {
            InitializeComponent();
        }
    }
}

using System.Reflection;
using System.Runtime.InteropServices;
using Tiers;
using Types;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyFileVersion("3.5.0.19")]
[assembly: AssemblyTitle("Tx9400")]
[assembly: AssemblyDescription("Tx9400 - " + nameof(TierType.Tx9000) + " plugin")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Garteno Communications")]
[assembly: AssemblyProduct("Tx9400Group")]
[assembly: AssemblyCopyright("Copyright ©Garteno Communications 2018")]
[assembly: AssemblyTrademark("GARTENO")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("3.5.0.19")]

// The following attributes specify the key for the sign of your assembly. See the
// .NET Framework documentation for more information about signing.
// This is not required, if you don't want signing let these attributes like they're.
[assembly: AssemblyDelaySign(false)]
// The key file ../../../Main/Tx9400.snk is not in the tree: the assembly is built unsigned.
[assembly: AssemblyKeyFile("")]
[assembly: AssemblyKeyName("")]

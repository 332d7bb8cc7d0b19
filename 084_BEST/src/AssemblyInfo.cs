using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

[assembly: System.Reflection.AssemblyTitleAttribute("BEST.Alarms")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: System.Reflection.AssemblyVersionAttribute("2.17.19.0")]

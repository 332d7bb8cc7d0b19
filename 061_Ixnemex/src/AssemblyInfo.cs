using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;
using Ixnemex.LMC311;

// Information about this assembly is defined by the following attributes. 
// Change them to the values specific to your project.

[assembly: AssemblyVersion("2.17.19.0")]
#if DEBUG
[assembly: AssemblyFileVersion("2.17.19.4")]
[assembly: AssemblyConfiguration("-dev-Debug")]
[assembly: AssemblyInfo("-dev-Debug")]
#else
[assembly: AssemblyFileVersion("2.17.19.4")]
[assembly: AssemblyConfiguration("-dev-Release")]
[assembly: AssemblyInfo("-dev-Release")]
#endif

[assembly: NeutralResourcesLanguage("")]

using Ixnemex.Best.LFC201;
using System.Reflection;
using System.Runtime.CompilerServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Ixnemex.Best.LFC201")]
[assembly: AssemblyCompany("Ixnemex Electronics A/S")]
[assembly: AssemblyProduct("Ixnemex.Best.LFC201")]
[assembly: AssemblyCopyright("Copyright © Ixnemex Electronics A/S 2022")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyInfo(ProductDescriptor.BestVersion)]
[assembly: InternalsVisibleTo("Test.Ixnemex.Best.LFC201")]

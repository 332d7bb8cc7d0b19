using System;
using System.Reflection;



[assembly: AssemblyTitle("Ixnemex.Envelope")]           // Optional, visible in Resource Browser, modifiable in Resource Editor
[assembly: AssemblyDescription("Hüllkurvenpolygon")]  // Optional, visible in Resource Browser, modifiable in Resource Editor
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("2.17.19.0")]
[assembly: AssemblyFileVersion("2.17.19.0")]


namespace Support
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}

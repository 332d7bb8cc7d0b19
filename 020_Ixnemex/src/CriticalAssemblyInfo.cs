using System.ComponentModel.Composition;
using System.Reflection;

[assembly: AssemblyTitle("BEST.VarispeedDeviceHelper")]
[assembly: ComponentGuid("BC18ACCA-7D35-47AB-B578-C60A79C6E2F5")]

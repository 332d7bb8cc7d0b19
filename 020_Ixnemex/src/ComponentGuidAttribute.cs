using System;

namespace System.ComponentModel.Composition
{
    /// <summary>
    /// Names the component (plug-in) an assembly is; the value is kept for whoever reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    internal sealed class ComponentGuidAttribute : Attribute
    {
        public ComponentGuidAttribute(string guid)
        {
            Guid = new Guid(guid);
        }

        public Guid Guid { get; }
    }
}

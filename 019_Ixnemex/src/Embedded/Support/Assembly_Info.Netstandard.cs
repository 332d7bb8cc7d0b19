using System;

namespace Embedded.Support
{
    #pragma warning disable 414
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(String str)
        {
        }
    }
}

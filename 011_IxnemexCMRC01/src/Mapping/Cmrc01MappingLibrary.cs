using Ixnemex.ICP.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.CM_RC_01.Mapping
{
    /// <summary>
    /// Base of the CM-RC-01 mapping libraries generated from the LeLoc device mapping; it adds
    /// nothing to the ICP base but the product's own name.
    /// </summary>
    public class Cmrc01MappingLibrary : IcpMappingLibrary
    {
        public Cmrc01MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }
    }
}
